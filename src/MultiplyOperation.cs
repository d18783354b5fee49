/*
 * Multiplication for two-operand operations; its symbol is the letter "x", and Process returns the
 * product of the operands.
 */
namespace MySimpleCalculator
{
    public class MultiplyOperation : TwoWayOperation
	{
        public MultiplyOperation(Calculator calculator)
			: base(calculator)
		{
		}

        public override string DisplayValue
		{
			get
			{
				return "x";
			}
		}

        public override double Process(double operand1, double operand2)
        {
            return operand1 * operand2;
        }
	}
}
