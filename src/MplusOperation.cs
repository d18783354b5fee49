using System;
using System.Collections.Generic;

namespace MySimpleCalculator
{
	/// <summary>
	/// Stores the current entry in memory, replacing any earlier value instead of adding to it.
	/// </summary>
	public class MplusOperation : DirectOperation
	{
        public MplusOperation(Calculator calculator)
			: base(calculator)
		{
		}

        override public string DisplayValue
		{
			get
			{
				return "m+";
			}
		}

        override public void DirectAction()
        {
            if (this.Calculator.HasError)
            {
                return;
            }
            // Copies the characters as they are, so memory does not follow later edits of the entry.
            this.Calculator.Memory.SetStream(this.Calculator.CurrentInputStream);
            this.Calculator.OnPropertyChanged("Memory");
        }
	}
}
