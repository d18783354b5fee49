// Launcher: a stand-in for the Android device. It starts the real MainActivity as Android does,
// then reads one tap a line (a view id of the layout, the button_ prefix optional, or a button of
// the open dialog) and prints the display, with the memory label when it is not empty.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using MySimpleCalculator;

var activity = Device.Start();
AlertDialog shown = null;
for (string line; (line = Console.ReadLine()) != null;)
{
    var tap = line.Trim();
    if (tap.Length == 0)
        continue;
    if (!Device.Tap(activity, tap))
    {
        Console.WriteLine("no view " + tap + " in the layout");
        continue;
    }
    Console.WriteLine(Device.Screen(activity));
    if (AlertDialog.Open != null && AlertDialog.Open != shown)
    {
        Console.WriteLine(AlertDialog.Open.Title);
        Console.WriteLine(AlertDialog.Open.Message);
        Console.WriteLine("[" + string.Join("] [", AlertDialog.Open.ButtonLabels) + "]");
    }
    shown = AlertDialog.Open;
}

public static class Device
{
    /// <summary>As Android does: attaches the base context, then creates the activity.</summary>
    public static MainActivity Start()
    {
        var activity = new MainActivity();
        activity.Attach(new Context());
        activity.PerformCreate(null);
        return activity;
    }

    /// <summary>Taps a button of the open dialog, or else a view of the layout; false when there is none.</summary>
    public static bool Tap(Activity activity, string name)
    {
        if (AlertDialog.Open != null && AlertDialog.Open.ButtonLabels.Contains(name))
        {
            AlertDialog.Open.Press(name);
            return true;
        }
        var field = typeof(Resource.Id).GetField(name) ?? typeof(Resource.Id).GetField("button_" + name);
        var view = field == null ? null : activity.FindViewById<View>((int)field.GetValue(null));
        view?.Tap();
        return view != null;
    }

    public static string Screen(Activity activity)
    {
        var display = activity.FindViewById<TextView>(Resource.Id.displayText).Text;
        var memory = activity.FindViewById<TextView>(Resource.Id.memText).Text;
        return string.IsNullOrEmpty(memory) ? display : display + "    " + memory;
    }
}
