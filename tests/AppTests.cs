using System;
using System.IO;
using System.Globalization;
using Android.App;
using Android.Text.Method;
using Android.Widget;
using MySimpleCalculator;
using Xunit;

namespace MySimpleCalculator.Tests
{
    /// <summary>
    /// Taps through MainActivity as the launcher starts it: one test a job of the app, then the
    /// rules that the jobs rest on.
    /// </summary>
    public class AppTests
    {
        readonly MainActivity _activity;

        public AppTests()
        {
            // Setting the invariant culture makes the comma grouping and point decimals in the
            // expected strings independent of the machine's culture.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            _activity = Device.Start();
        }

        TextView Display => _activity.FindViewById<TextView>(Resource.Id.displayText);

        string Memory => _activity.FindViewById<TextView>(Resource.Id.memText).Text;

        /// <summary>
        /// Splits on single spaces, so a dialog label that contains a space cannot be passed here.
        /// Any token that matches neither a dialog button nor a view id fails the test, with that
        /// token as the message. The result is the display text after the last tap.
        /// </summary>
        string Tap(string taps)
        {
            foreach (var tap in taps.Split(' '))
                Assert.True(Device.Tap(_activity, tap), tap);
            return Display.Text;
        }

        /// <summary>
        /// Restoring the previous writer in finally keeps the real console for later code, even
        /// when the action throws.
        /// </summary>
        static string Captured(Func<TextWriter> get, Action<TextWriter> set, Action action)
        {
            var before = get();
            var writer = new StringWriter();
            set(writer);
            try
            {
                action();
            }
            finally
            {
                set(before);
            }
            return writer.ToString();
        }

        [Fact]
        public void Start()
        {
            Assert.NotNull(_activity.FindViewById<TextView>(Resource.Id.memText));
            Assert.Equal("7", Tap("7"));
        }

        [Fact]
        public void Digits()
        {
            // Seven digits come out with invariant grouping: 1234567 is shown as 1,234,567.
            Assert.Equal("1,234,567", Tap("1 2 3 4 5 6 7"));
        }

        [Fact]
        public void DecimalPoint()
        {
            Assert.Equal("12.53", Tap("1 2 seperator 5 seperator 3"));
        }

        [Fact]
        public void Operations()
        {
            Assert.Equal("3+4", Tap("3 add 4"));
            Assert.Equal("7", Tap("result"));
            // A second result is expected to repeat the last operation: 7 + 4 = 11.
            Assert.Equal("11", Tap("result"));
            // The expected 27 means the operations are evaluated left to right, (7 + 2) × 3, not
            // with precedence (7 + 6 = 13).
            Assert.Equal("27", Tap("clear 7 add 2 multiply 3 result"));
        }

        [Fact]
        public void ErrorState()
        {
            Assert.Equal("NaN", Tap("5 division 0 result"));
            Assert.Equal("NaN", Tap("7"));
            Assert.Equal("7", Tap("clear 7"));
        }

        [Fact]
        public void PlusMinus()
        {
            Assert.Equal("-1,000", Tap("1 0 0 0 plusminus"));
            Assert.Equal("1,000", Tap("plusminus"));
        }

        [Fact]
        public void Pi()
        {
            Assert.Equal("3.1415926535", Tap("pi"));
        }

        [Fact]
        public void SquareRoot()
        {
            Assert.Equal("3", Tap("9 sqrt"));
        }

        [Fact]
        public void Square()
        {
            Assert.Equal("9", Tap("3 sqr"));
            // The results grow through exponent notation until the sixth square overflows.
            Assert.Equal("NaN", Tap("clear 9 9 9 9 9 9 sqr sqr sqr sqr sqr sqr 7"));
        }

        [Fact]
        public void Inverse()
        {
            // Inverse is expected to apply to the current operand only: 1/4 = 0.25, then 3 + 0.25
            // = 3.25.
            Assert.Equal("3.25", Tap("3 add 4 inverse result"));
            Assert.Equal("NaN", Tap("clear 0 inverse 7"));
        }

        [Fact]
        public void Percent()
        {
            // Percent is expected to turn 10 into 10% of the first operand: 200 × 0.10 = 20.
            Assert.Equal("200+20", Tap("2 0 0 add 1 0 percent"));
            Assert.Equal("220", Tap("result"));
        }

        [Fact]
        public void Clear()
        {
            Assert.Equal("0", Tap("3 add 4 clear"));
            Assert.Equal("5", Tap("5 result"));
        }

        [Fact]
        public void EraseToLeft()
        {
            Assert.Equal("12", Tap("1 2 3 eraseToLeft"));
            // After 12, the erases take it to 1, then to empty, and a third erase on empty leaves
            // it empty instead of showing 0.
            Assert.Equal(string.Empty, Tap("eraseToLeft eraseToLeft eraseToLeft"));
            // A lone minus sign counts as zero.
            Assert.Equal("3", Tap("clear 5 plusminus eraseToLeft add 3 result"));
        }

        [Fact]
        public void MemoryKeys()
        {
            Tap("5 mplus");
            Assert.Equal("Memory=5", Memory);
            Assert.Equal("5", Tap("clear mr"));
            Tap("mc");
            Assert.Equal(string.Empty, Memory);
            Assert.Equal("-5", Tap("plusminus mplus clear mr"));
            Tap("clear 1 2 3 4 5 6 7 multiply result mplus");
            // Multiply followed directly by result is expected to square the operand: 1234567² =
            // 1524155677489. The memory label shows that value without grouping.
            Assert.Equal("Memory=1524155677489", Memory);
        }

        [Fact]
        public void RateUs()
        {
            var opened = Captured(() => Console.Out, Console.SetOut, () =>
            {
                Tap("settings");
                Assert.Equal("Please rate us.", AlertDialog.Open.Title);
                Assert.Equal(new[] { "Rate Now", "Cancel" }, AlertDialog.Open.ButtonLabels);
                Tap("Cancel");
                Assert.Null(AlertDialog.Open);
            });
            // Cancel only closes the dialog, so nothing is written to standard output.
            Assert.Equal(string.Empty, opened);

            opened = Captured(() => Console.Out, Console.SetOut, () =>
            {
                Tap("settings");
                // Device.Tap is called directly because the Tap helper would split "Rate Now" at
                // its space.
                Device.Tap(_activity, "Rate Now");
            });
            Assert.Null(AlertDialog.Open);
            // Trim drops the newline that Console.WriteLine appends.
            Assert.Equal("opens https://play.google.com/store/apps/details?id=com.mysimplecalculator", opened.Trim());
        }

        [Fact]
        public void DisplayScroll()
        {
            // The display is scrolled before the touch, so the offset-restoring check at the end
            // has a nonzero value to compare.
            Display.ScrollX = 40;
            Tap("displayText");
            Assert.IsType<ScrollingMovementMethod>(Display.MovementMethod);

            Display.MovementMethod = null;
            Display.ScrollX = 0;
            Tap("displayText");
            Assert.Null(Display.MovementMethod);
            // A one-character display gets back the offset of the first touch.
            Tap("7");
            Assert.Equal(40, Display.ScrollX);
        }

        [Fact]
        public void KeyFeedback()
        {
            var vibrations = Captured(() => Console.Error, Console.SetError, () => Tap("7 add"));
            // Two taps are expected to give two 20 ms vibrations, each ending in the newline from
            // Console.Error.WriteLine.
            Assert.Equal("vibrate 20 ms" + Environment.NewLine + "vibrate 20 ms" + Environment.NewLine, vibrations);
        }

        [Fact]
        public void LockedResultKeepsMinusSignButDigitStartsNewNumber()
        {
            // 3 squared is 9, negated to -9 while the result stays locked; a digit tapped next
            // replaces the result rather than appending to it.
            Assert.Equal("-9", Tap("3 sqr plusminus"));
            Assert.Equal("5", Tap("5"));
        }

        [Fact]
        public void EntryRules()
        {
            Assert.Equal("5", Tap("0 0 5"));
            Assert.Equal("0.5", Tap("clear seperator 5"));
            // Fourteen digits are tapped but only the first twelve are expected to be kept.
            Assert.Equal("123,456,789,012", Tap("clear 1 2 3 4 5 6 7 8 9 0 1 2 3 4"));
        }

        [Fact]
        public void GroupingWithMinusSignAndDecimals()
        {
            Assert.Equal("-100", Tap("1 0 0 plusminus"));
            Assert.Equal("-1,234.5678", Tap("clear 1 2 3 4 seperator 5 6 7 8 plusminus"));
        }

        [Fact]
        public void ErrorStateHoldsUntilClear()
        {
            Tap("5 mplus division 0 result");
            // Every key other than clear is expected to leave NaN showing, including mr; memory
            // keeps its value of 5.
            Assert.Equal("NaN", Tap("7 seperator add 1 result sqrt sqr inverse percent plusminus pi mc mr"));
            Assert.Equal("Memory=5", Memory);
            Assert.Equal("0", Tap("clear"));
            Assert.Equal("5", Tap("2 add 3 result"));
        }

        [Theory]
        [InlineData("5 0 percent", "0.5")]
        [InlineData("2 0 0 subtract 1 0 percent", "200-20")]
        [InlineData("2 0 0 division 1 0 percent", "200/0.1")]
        public void PercentCases(string taps, string display)
        {
            // With no operator, 50% gives 0.5. After subtract, 10% of 200 gives 20. After
            // division, 10% becomes the fraction 0.1.
            Assert.Equal(display, Tap(taps));
        }
    }
}
