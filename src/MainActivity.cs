/*
 * Portrait, full-screen calculator screen. Each button handler vibrates briefly and applies a new
 * input or operation object to one shared Calculator, which keeps all the state. The calculator's
 * PropertyChanged events drive the views: "Memory" updates the memory label, and any other name
 * refreshes the display. A one-time touch handler makes the display scrollable, and a dialog
 * offers a store link for rating the app.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.ComponentModel;
using System.Globalization;
using Calligraphy;
using Android.Text.Method;
using Android.Net;
using Android.Content.PM;

namespace MySimpleCalculator
{
    [Activity(Label = "Calculator", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class MainActivity : Activity
    {
        /// <summary>
        /// The single calculator instance that every button handler acts on.
        /// </summary>
        private Calculator _calculator;
        private TextView _display;
        private TextView _memText;
        /// <summary>
        /// Horizontal scroll offset recorded at the first touch of the display; it stays zero until
        /// then.
        /// </summary>
        int _scrollXWorkaround;
        Vibrator _vibrator;


        /// <summary>
        /// Wraps the base context with Calligraphy before the activity uses it, so the library can
        /// apply its fonts to the views inflated later.
        /// </summary>
        protected override void AttachBaseContext(Context @base)
        {
            base.AttachBaseContext(CalligraphyContextWrapper.Wrap(@base));
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The title bar is removed before SetContentView, because Android rejects window
            // features that are requested after the content is set.
            RequestWindowFeature(WindowFeatures.NoTitle);
            Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
            _vibrator = (Vibrator)GetSystemService("vibrator");


            SetContentView(Resource.Layout.Main);
            _display = FindViewById<TextView>(Resource.Id.displayText);
            _display.Touch += displayScrollWorkaround;

            _memText = FindViewById<TextView>(Resource.Id.memText);
            var culture = CultureInfo.CurrentCulture;
            // The calculator is created after both text views are found, so the change handler
            // never runs while a view is still null.
            _calculator = new Calculator(culture);
            _calculator.PropertyChanged += _calculator_PropertyChanged;
            RegisterButtons();
        }

        /// <summary>
        /// Routes calculator changes: a "Memory" change only updates the memory label, and any
        /// other property name copies DisplayText into the display.
        /// </summary>
        void _calculator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName.Equals("Memory"))
            {
                if (_calculator.Memory.Count == 0)
                {
                    _memText.Text = string.Empty;
                }
                else
                {
                    // Shows memory as a parsed number, so a stored entry "12.50" reads
                    // "Memory=12.5".
                    _memText.Text = string.Concat("Memory=", _calculator.Memory.ToDouble());
                }

                return;
            }
            else
            {
                _display.Text = _calculator.DisplayText;
                // When the text shrinks to one character, such as "0" after clearing, the scroll
                // position saved at the first touch is put back.
                if (_scrollXWorkaround != 0 && _display.Text.Length == 1)
                {
                    _display.ScrollX = _scrollXWorkaround;
                }
            }
        }


        /// <summary>
        /// Runs on the first touch only: it records the current scroll offset, makes the display
        /// scrollable, then unsubscribes itself.
        /// </summary>
        private void displayScrollWorkaround(object sender, View.TouchEventArgs e)
        {

            _scrollXWorkaround = _display.ScrollX;

            _display.MovementMethod = new ScrollingMovementMethod();
            _display.Touch -= displayScrollWorkaround;
        }

        private void OpenRateUsDialog()
        {
            Android.Views.ContextThemeWrapper ctw;

            // Honeycomb and later get the Holo light dialog theme without an action bar; older
            // versions use a style given by its numeric id.
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb)
            {
                ctw = new Android.Views.ContextThemeWrapper(this, Android.Resource.Style.ThemeHoloLightDialogNoActionBar);
            }
            else
            {
                ctw = new Android.Views.ContextThemeWrapper(this, 16973837);


            }
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(ctw);
            alert.SetTitle("Please rate us.");
            alert.SetMessage("We are creating nice, simple and well designed apps for you in our free time. Please take a second and rate us!");
            // Opens the app's page in the store app; if no activity can handle the market link,
            // the same page opens through its web address.
            alert.SetPositiveButton("Rate Now", (senderAlert, args) =>
            {
                string appId = this.PackageName;
                try
                {
                    StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + appId)));
                }
                catch (Android.Content.ActivityNotFoundException)
                {
                    StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + appId)));
                }

            });
            // Nothing to do on cancel; the dialog closes by itself.
            alert.SetNegativeButton("Cancel", (senderAlert, args) =>
            {

            });
            alert.Create().Show();

        }

        private void OnRateUsClick(object sender, EventArgs e)
        {
            OpenRateUsDialog();
        }

        /// <summary>
        /// Each digit handler vibrates for 20 ms and applies a fresh DigitInput for its digit; the
        /// object is not kept, because all state lives in the calculator.
        /// </summary>
        private void OnDigit0Click(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DigitInput(_calculator, '0').Apply();
        }

        private void OnDigit1Click(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DigitInput(_calculator, '1').Apply();
        }

        private void OnDigit2Click(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DigitInput(_calculator, '2').Apply();
        }

        private void OnDigit3Click(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DigitInput(_calculator, '3').Apply();
        }

        private void OnDigit4Click(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DigitInput(_calculator, '4').Apply();
        }

        private void OnDigit5Click(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DigitInput(_calculator, '5').Apply();
        }

        private void OnDigit6Click(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DigitInput(_calculator, '6').Apply();
        }

        private void OnDigit7Click(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DigitInput(_calculator, '7').Apply();
        }

        private void OnDigit8Click(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DigitInput(_calculator, '8').Apply();
        }

        private void OnDigit9Click(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DigitInput(_calculator, '9').Apply();
        }

        /// <summary>
        /// Adds the decimal separator, which SeperatorInput ignores on an empty entry or on one
        /// that already has a separator.
        /// </summary>
        private void OnSeperatorClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new SeperatorInput(_calculator).Apply();
        }

        /// <summary>
        /// Each arithmetic key applies a new two-operand operation object that carries only its
        /// symbol and its Process rule.
        /// </summary>
        private void OnAddClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new AddOperation(_calculator).Apply();
        }

        private void OnDivideClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new DivideOperation(_calculator).Apply();
        }

        private void OnMultiplyClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new MultiplyOperation(_calculator).Apply();
        }

        private void OnSubtractClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new SubtractOperation(_calculator).Apply();
        }

        /// <summary>
        /// Adds or removes a leading minus on the current entry.
        /// </summary>
        private void OnPlusMinusClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new PlusMinusOperation(_calculator).Apply();
        }

        private void OnPiClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new PiOperation(_calculator).Apply();
        }

        private void OnSquareRootClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new SquareRootOperation(_calculator).Apply();
        }

        private void OnSquareClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new SquareOperation(_calculator).Apply();
        }

        /// <summary>
        /// Replaces the current entry with its reciprocal, or does nothing in the error state.
        /// </summary>
        private void OnInverseClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new InverseOperation(_calculator).Apply();
        }

        /// <summary>
        /// On the first operand this divides it by 100; on the second, the result depends on the
        /// pending operation.
        /// </summary>
        private void OnPercentClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new PercentOperation(_calculator).Apply();
        }

        /// <summary>
        /// Calls the calculator's Calculate unless it is in error.
        /// </summary>
        private void OnResultClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new ResultOperation(_calculator).Apply();
        }

        /// <summary>
        /// Clears everything, the error state included, and leaves a locked 0 in the first operand.
        /// </summary>
        private void OnClearClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new ClearOperation(_calculator).Apply();
        }

        private void OnEraseToLeftClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new EraseToLeftOperation(_calculator).Apply();
        }

        /// <summary>
        /// Memory keys: clear memory, store the current entry, or read memory back into the entry;
        /// each one is skipped in the error state.
        /// </summary>
        private void OnMemoryClearClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new MClearOperation(_calculator).Apply();
        }

        private void OnMemoryPlusClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new MplusOperation(_calculator).Apply();
        }

        private void OnMemoryReadClick(object sender, EventArgs e)
        {
            _vibrator.Vibrate(20);
            new MReadOperation(_calculator).Apply();
        }
    }
}
