/*
 * Handles a binary operator key. Pressed while the first operand is being entered, it switches
 * entry to a cleared second operand and becomes the pending operation. Pressed during the second
 * operand, it first calculates with any digits entered, which chains operations.
 */
using System.Linq;

namespace MySimpleCalculator
{
    public abstract class TwoWayOperation : CalculatorInput
    {
        public abstract double Process(double operand1, double operand2);

        public TwoWayOperation(Calculator calculator) : base(calculator)
        {
        }

        public override void Apply()
        {
            if (Calculator.HasError)
                return;

            if (Calculator.CurrentInputStream.Equals(Calculator.Operand1Input))
            {
                // A trailing separator is dropped so the first operand does not end in one.
                if (Calculator.CurrentInputStream.LastOrDefault() is SeperatorInput)
                    Calculator.CurrentInputStream.RemoveAt(Calculator.CurrentInputStream.Count - 1);

                Calculator.CurrentInputStream = Calculator.Operand2Input;
                Calculator.TwoWayOperation = this;
                Calculator.Operand2Input.Clear();
            }
            else if (Calculator.CurrentInputStream.Equals(Calculator.Operand2Input))
            {
                // With an empty second operand, the new operator replaces the pending one without
                // calculating.
                if(Calculator.Operand2Input.Any())
                    Calculator.Calculate();

                Calculator.CurrentInputStream = Calculator.Operand2Input;
                Calculator.TwoWayOperation = this;
                Calculator.Operand2Input.Clear();
            }
            Calculator.UpdateDisplayText();
        }
    }
}
