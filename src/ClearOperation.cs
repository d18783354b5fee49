namespace MySimpleCalculator
{
	public class ClearOperation : DirectOperation
	{
        public ClearOperation(Calculator calculator)
			: base(calculator)
		{
            
		}

        override public string DisplayValue
		{
			get
			{
				return "C";
			}
		}

        /// <summary>
        /// Resets the calculator to a single locked zero in the first operand, with no pending
        /// operation.
        /// </summary>
        override public void DirectAction()
		{
            // Clears the error flag first so later inputs are no longer ignored.
            this.Calculator.HasError = false;
            this.Calculator.TwoWayOperation = null;
            this.Calculator.Operand1Input.Clear();
            this.Calculator.Operand2Input.Clear();
            // Entry always restarts in the first operand after clear.
            this.Calculator.CurrentInputStream = this.Calculator.Operand1Input;
            this.Calculator.CurrentInputStream.Add(new DigitInput(this.Calculator, '0'));
            // Locking makes the next digit replace the zero instead of appending to it.
            this.Calculator.CurrentInputStream.Locked = true;
		}
	}
}
