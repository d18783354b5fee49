/*
 * A '-' entry character, which the stream's insertion rules handle specially.
 */
namespace MySimpleCalculator
{
    public class NegativeSignInput : DigitInput
	{
        public NegativeSignInput(Calculator calculator)
            : base(calculator, '-')
		{
		}
	}
}
