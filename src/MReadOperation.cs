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
                // The memory stream itself becomes the current entry, so editing it afterwards
                // also changes memory.
                this.Calculator.CurrentInputStream = this.Calculator.Memory;
                // Notifies the memory name, which refreshes the memory label.
                this.Calculator.OnPropertyChanged("Memory");
            }
        }
	}
}
