/*
 * Declares an input that shows display text and performs Apply.
 */
namespace MySimpleCalculator
{
    public interface IInput
    {
        string DisplayValue { get; }

        void Apply();
    }
}
