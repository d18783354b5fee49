/*
 * Toggles a leading minus sign on the current entry.
 */
using System.Linq;

namespace MySimpleCalculator
{
    public class PlusMinusOperation : DirectOperation
	{
        public PlusMinusOperation(Calculator calculator)
			: base(calculator)
		{
		}

        public override string DisplayValue
		{
			get
			{
				return "±";
			}
		}

        public override void DirectAction()
        {
            if (this.Calculator.HasError)
            {
                return;
            }
            var currentNumber = this.Calculator.CurrentInputStream;
            // Any() keeps an empty entry from being indexed at 0; an empty entry gets a lone
            // minus.
            if (currentNumber.Any() && currentNumber[0] is NegativeSignInput)
            {
                currentNumber.RemoveAt(0);
            }
            else
            {
                // A NegativeSignInput does not unlock a locked entry, so after toggling the sign
                // of a result the next digit still starts a new number.
                currentNumber.Insert(0, new NegativeSignInput(this.Calculator));
            }
        }
	}
}
