/*
 * Replaces the current entry with its reciprocal, so 4 becomes 0.25. The result is locked, so the
 * next digit starts a new number instead of extending the result.
 */
using System.Collections.Generic;

namespace MySimpleCalculator
{
	public class InverseOperation : DirectOperation
	{
        public InverseOperation(Calculator calculator)
			: base(calculator)
		{
		}

        override public string DisplayValue
		{
			get
			{
				return "1/x";
			}
		}

        override public void DirectAction()
		{

            // Nothing changes while the calculator is in error.
            if (this.Calculator.HasError)
            {
                return;
            }
            // Assigned through the setter, so 1/0, which is infinity, turns into the NaN error state.
            var currentNumber = this.Calculator.CurrentInputStream.ToDouble();
            this.Calculator.CurrentInputStream = (1/currentNumber).ToInputStream(this.Calculator);
            this.Calculator.CurrentInputStream.Locked = true;
		}
	}
}
