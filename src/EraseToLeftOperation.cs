/*
 * Erases the last character of the current entry; this key has no symbol of its own, so
 * DisplayValue is empty.
 */
using System.Linq;

namespace MySimpleCalculator
{
	internal class EraseToLeftOperation : DirectOperation
	{
        public EraseToLeftOperation(Calculator calculator)
			: base(calculator)
		{
		}

        override public string DisplayValue
		{
			get
			{
				return string.Empty;
			}
		}

        override public void DirectAction()
		{
            // An empty entry is left as it is, so RemoveAt never gets an index of -1.
            if (this.Calculator.CurrentInputStream.Any())
            {
                this.Calculator.CurrentInputStream.RemoveAt(this.Calculator.CurrentInputStream.Count - 1);
            }
		}
	}
}
