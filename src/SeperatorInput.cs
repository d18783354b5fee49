/*
 * Decimal separator key, using the first character of the calculator culture's decimal separator.
 * It is added only to a non-empty entry that has no separator yet.
 */
using System.Globalization;
using System.Linq;

namespace MySimpleCalculator
{
    public class SeperatorInput : DigitInput
	{
        public SeperatorInput(Calculator calculator)
            : base(calculator, calculator.CultureInfo.NumberFormat.NumberDecimalSeparator.First())
		{
		}

        public override void Apply()
        {
            if (this.Calculator.CurrentInputStream.Any())
            {
                if (!this.Calculator.CurrentInputStream.Any(input => input is SeperatorInput))
                {
                    base.Apply();
                }
            }
        }
	}
}
