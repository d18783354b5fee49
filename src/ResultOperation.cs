/*
 * Equals key: unless the calculator is in error it calls Calculate, and the base Apply then
 * refreshes the display text.
 */
namespace MySimpleCalculator
{
    public class ResultOperation : DirectOperation
	{
        public ResultOperation(Calculator calculator)
			: base(calculator)
		{

		}

        public override void DirectAction()
        {
            if (this.Calculator.HasError)
            {
                return;
            }
            this.Calculator.Calculate();
        }

        public override string DisplayValue
		{
			get
			{
				return "=";
			}
		}
	}
}
