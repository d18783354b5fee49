/*
 * Division for two-operand operations, shown as "/"; under double rules a zero divisor gives
 * infinity or NaN instead of throwing.
 */
namespace MySimpleCalculator
{
    public class DivideOperation : TwoWayOperation
	{
        public DivideOperation(Calculator calculator)
			: base(calculator)
		{
		}

        public override string DisplayValue
		{
			get
			{
				return "/";
			}
		}

        public override double Process(double operand1, double operand2)
        {
            return operand1 / operand2;
        }
	}
}
