using System.Globalization;
using Android.Widget;
using MySimpleCalculator;
using Xunit;

namespace MySimpleCalculator.Tests
{
    /// <summary>
    /// Each job of the app, tapped through MainActivity as the launcher starts it.
    /// </summary>
    public class JobTests
    {
        readonly MainActivity _activity;

        public JobTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            _activity = Device.Start();
        }

        string Tap(string taps)
        {
            foreach (var tap in taps.Split(' '))
                Assert.True(Device.Tap(_activity, tap), tap);
            return _activity.FindViewById<TextView>(Resource.Id.displayText).Text;
        }

        [Fact]
        public void Start()
        {
            Assert.NotNull(_activity.FindViewById<TextView>(Resource.Id.memText));
            Assert.Equal("7", Tap("7"));
        }
    }
}
