/*
 * Base for key inputs: it holds the calculator that it acts on, and subclasses supply a display
 * symbol and Apply.
 */
namespace MySimpleCalculator
{
	abstract public class CalculatorInput : IInput
	{
        abstract public string DisplayValue
		{
			get;
		}

		abstract public void Apply ();
	
        public CalculatorInput (Calculator calculator)
		{
            this.Calculator = calculator;
		}

        public Calculator Calculator { get; set; }
    }
}
