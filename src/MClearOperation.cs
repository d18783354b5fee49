/*
 * Empties the calculator's memory and raises a "Memory" change, which the activity answers by
 * blanking the memory label; nothing happens in the error state.
 */
using System;

namespace MySimpleCalculator
{
	public class MClearOperation : DirectOperation
	{
        public MClearOperation(Calculator calculator)
			: base(calculator)
		{

		}

        override public string DisplayValue
		{
			get
			{
				return "mc";
			}
		}

        override public void DirectAction()
        {
            if (this.Calculator.HasError)
            {
                return;
            }
            this.Calculator.Memory.Clear();
            this.Calculator.OnPropertyChanged("Memory");
        }
	}
}
