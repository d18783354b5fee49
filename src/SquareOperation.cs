/*
 * Squares the current input stream's value in place: nothing happens while the calculator has an
 * error, and the product replaces the stream and is locked.
 */
using static System.Math;

namespace MySimpleCalculator
{
    public class SquareOperation : DirectOperation
    {
        public SquareOperation(Calculator calculator) : base(calculator)
        {
        }

        public override string DisplayValue => "X²";

        public override void DirectAction()
        {
            if (Calculator.HasError)
                return;

            var operand1 = Calculator.CurrentInputStream.ToDouble();
            // For example, 3 gives 9, and -4 gives 16.
            var result = operand1 * operand1;

            Calculator.CurrentInputStream = result.ToInputStream(Calculator);
            Calculator.CurrentInputStream.Locked = true;
        }
    }
}
