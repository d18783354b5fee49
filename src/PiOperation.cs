/*
 * Puts pi into the current entry and locks it. The characters pass through the stream's insertion
 * rules, which keep at most 12 of them, giving for example 3.1415926535.
 */
using System;
using System.Collections.Generic;

namespace MySimpleCalculator
{
    public class PiOperation : DirectOperation
	{
        public PiOperation(Calculator calculator)
			: base(calculator)
		{
		}

        public override string DisplayValue
		{
			get
			{
				return "π)";
			}
		}

        public override void DirectAction()
        {
            if (this.Calculator.HasError)
            {
                return;
            }
            var currentInputStream = this.Calculator.CurrentInputStream;
            currentInputStream.Clear();
            currentInputStream.AddRange(Math.PI.ToInputStream(this.Calculator));
            currentInputStream.Locked = true;
        }
	}
}
