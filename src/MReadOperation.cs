using System;
using System.Linq;

namespace MySimpleCalculator
{
    /// <summary>
    /// Recalls memory into the current entry.
    /// </summary>
    public class MReadOperation : DirectOperation
	{
        public MReadOperation(Calculator calculator)
			: base(calculator)
		{
		}

        public override string DisplayValue
		{
			get
			{
				return "mr";
			}
		}

        public override void DirectAction()
        {
            if (this.Calculator.HasError)
            {
                return;
            }
            if (this.Calculator.Memory.Any())
            {
                // The setter copies memory's digits into the current entry, so editing the entry
                // afterwards leaves memory as it is.
                this.Calculator.CurrentInputStream = this.Calculator.Memory;
                // Notifies the memory name, which refreshes the memory label.
                this.Calculator.OnPropertyChanged("Memory");
            }
        }
	}
}
