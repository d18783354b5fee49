/*
 * One entered character: Apply appends it to the current entry, where the stream's insertion rules
 * decide its place, then refreshes the display; it does nothing in the error state.
 */
namespace MySimpleCalculator
{
	public class DigitInput : CalculatorInput
	{
		public override string DisplayValue
		{
			get
			{
				return Value.ToString ();
			}
		}

		public override void Apply ()
		{
			if (Calculator.HasError) {
				return;
			}
            this.Calculator.CurrentInputStream.Add(this);
			Calculator.UpdateDisplayText ();
		}

		public char Value { get; set; }
    
        public DigitInput(Calculator calculator, char value)
			: base(calculator)
		{
			Value = value;
		}
	}
}
