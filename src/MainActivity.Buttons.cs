/*
 * Subscribes 28 buttons of the inflated layout, each found by its resource id, to a click handler
 * of MainActivity. FindViewById only finds these views once the layout has been set as the content
 * view, so this must run after SetContentView. Before that, or for an id the layout lacks,
 * FindViewById returns null and the += throws NullReferenceException.
 */
using Android.Widget;

namespace MySimpleCalculator
{
    public partial class MainActivity
    {
        /// <summary>
        /// Wires each button of the layout to its click handler.
        /// </summary>
        private void RegisterButtons()
        {
            // Each += adds a subscription rather than replacing one, so calling this method twice
            // would make every tap run its handler twice.
            FindViewById<Button>(Resource.Id.button_0).Click += OnDigit0Click;
            FindViewById<Button>(Resource.Id.button_1).Click += OnDigit1Click;
            FindViewById<Button>(Resource.Id.button_2).Click += OnDigit2Click;
            FindViewById<Button>(Resource.Id.button_3).Click += OnDigit3Click;
            FindViewById<Button>(Resource.Id.button_4).Click += OnDigit4Click;
            FindViewById<Button>(Resource.Id.button_5).Click += OnDigit5Click;
            FindViewById<Button>(Resource.Id.button_6).Click += OnDigit6Click;
            FindViewById<Button>(Resource.Id.button_7).Click += OnDigit7Click;
            FindViewById<Button>(Resource.Id.button_8).Click += OnDigit8Click;
            FindViewById<Button>(Resource.Id.button_9).Click += OnDigit9Click;
            FindViewById<Button>(Resource.Id.button_seperator).Click += OnSeperatorClick;
            FindViewById<Button>(Resource.Id.button_add).Click += OnAddClick;
            FindViewById<Button>(Resource.Id.button_division).Click += OnDivideClick;
            FindViewById<Button>(Resource.Id.button_multiply).Click += OnMultiplyClick;
            FindViewById<Button>(Resource.Id.button_subtract).Click += OnSubtractClick;
            FindViewById<Button>(Resource.Id.button_plusminus).Click += OnPlusMinusClick;
            FindViewById<Button>(Resource.Id.button_pi).Click += OnPiClick;
            FindViewById<Button>(Resource.Id.button_sqrt).Click += OnSquareRootClick;
            FindViewById<Button>(Resource.Id.button_sqr).Click += OnSquareClick;
            FindViewById<Button>(Resource.Id.button_inverse).Click += OnInverseClick;
            FindViewById<Button>(Resource.Id.button_percent).Click += OnPercentClick;
            FindViewById<Button>(Resource.Id.button_result).Click += OnResultClick;
            FindViewById<Button>(Resource.Id.button_clear).Click += OnClearClick;
            FindViewById<Button>(Resource.Id.button_eraseToLeft).Click += OnEraseToLeftClick;
            FindViewById<Button>(Resource.Id.button_mc).Click += OnMemoryClearClick;
            FindViewById<Button>(Resource.Id.button_mplus).Click += OnMemoryPlusClick;
            FindViewById<Button>(Resource.Id.button_mr).Click += OnMemoryReadClick;
            // The settings button id is wired to OnRateUsClick; because the id and the handler
            // name differ, search for both when tracing what this button does.
            FindViewById<Button>(Resource.Id.button_settings).Click += OnRateUsClick;
        }
    }
}
