/*
 * Base for keys that act at once: Apply runs the subclass's DirectAction, then refreshes the
 * calculator's display text.
 */
namespace MySimpleCalculator
{
    abstract public class DirectOperation : CalculatorInput
	{
        abstract public void DirectAction ();

        public DirectOperation(Calculator calculator)
			: base(calculator)
		{
		}

        public override void Apply ()
        {
            this.DirectAction();
            this.Calculator.UpdateDisplayText();
        }
	}
}
