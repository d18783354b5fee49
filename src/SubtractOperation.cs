/*
 * Subtraction for the two-operand flow: Process returns operand1 minus operand2, so 7 and 2 give
 * 5.
 */
namespace MySimpleCalculator
{
    public class SubtractOperation : TwoWayOperation
    {
        public SubtractOperation(Calculator calculator) : base(calculator)
        {
        }

        public override string DisplayValue => "-";

        public override double Process(double operand1, double operand2)
        {
            return operand1 - operand2;
        }
    }
}
