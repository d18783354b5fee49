using static System.Math;

namespace MySimpleCalculator
{
    public class SquareRootOperation : DirectOperation
    {
        public SquareRootOperation(Calculator calculator) : base(calculator)
        {
        }

        public override string DisplayValue => "√(";

        public override void DirectAction()
        {
            if (Calculator.HasError)
                return;

            var operand1 = Calculator.CurrentInputStream.ToDouble();
            // Math.Sqrt returns NaN for a negative operand rather than throwing, and the setter
            // turns that NaN into the error state.
            var result = Sqrt(operand1);

            Calculator.CurrentInputStream = result.ToInputStream(Calculator);
            // The result is locked so typed digits do not append to the computed root.
            Calculator.CurrentInputStream.Locked = true;
        }
    }
}
