/*
 * Addition for the two-operand operations: it shows "+" as its symbol, and Process returns the sum
 * of the two operands it is given.
 */
namespace MySimpleCalculator
{
    public class AddOperation : TwoWayOperation
    {
        public AddOperation(Calculator calculator)
            : base(calculator)
        {

        }

        override public string DisplayValue
        {
            get
            {
                return "+";
            }
        }

        override public double Process(double operand1, double operand2)
        {
            return operand1 + operand2;
        }
    }
}
