/*
 * Applies the percent key to the current entry and locks the result, so the next digit starts a
 * new number. On the first operand it divides by 100; on the second, its meaning follows the
 * pending operation.
 */
namespace MySimpleCalculator
{
	internal class PercentOperation : DirectOperation
	{
        public PercentOperation(Calculator calculator)
			: base(calculator)
		{
		}

        override public string DisplayValue
		{
			get
			{
				return "%";
			}
		}

        override public void DirectAction()
        {


            if (this.Calculator.HasError)
            {
                return;
            }

            if (this.Calculator.CurrentInputStream == this.Calculator.Operand1Input)
            {
                var number = this.Calculator.CurrentInputStream.ToDouble();
                this.Calculator.CurrentInputStream = (number / 100).ToInputStream(this.Calculator);
                



            }
            else if (this.Calculator.CurrentInputStream == this.Calculator.Operand2Input)
            {
                // Adding or subtracting a percent takes that share of the first operand: 200 + 10
                // % turns the second operand into 200 × 0.1 = 20.
                if (this.Calculator.TwoWayOperation is AddOperation || this.Calculator.TwoWayOperation is SubtractOperation)
                {
                    var op1 = this.Calculator.Operand1Input.ToDouble();
                    var op2 = this.Calculator.Operand2Input.ToDouble();

                    this.Calculator.CurrentInputStream = (op1 * (op2 / 100)).ToInputStream(this.Calculator);
                }
                else if (this.Calculator.TwoWayOperation is MultiplyOperation || this.Calculator.TwoWayOperation is DivideOperation)
                {
                    // For × and ÷ the second operand itself is divided by 100, so 50 becomes 0.5.
                    var op2 = this.Calculator.CurrentInputStream.ToDouble();
                    this.Calculator.CurrentInputStream = (op2 / 100).ToInputStream(this.Calculator);
                }
            }
            else
            {
                // An entry that is neither operand stays unchanged and unlocked.
                return;
            }
            this.Calculator.CurrentInputStream.Locked = true;
        }
	}
}
