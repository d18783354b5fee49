// Stand-in of Android.Content and Android.Net (not the real Android API). The plain Context is
// the stand-in device: its package comes from the app's manifest, its vibrator writes to standard
// error, and it opens any intent but one for a store app, which it lacks.
using System;
using System.IO;
using System.Xml.Linq;
using Android.OS;

namespace Android.Content
{
    public class Context
    {
        public virtual string PackageName =>
            XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml")).Root.Attribute("package").Value;

        public virtual object GetSystemService(string name)
        {
            return name == "vibrator" ? new Vibrator() : null;
        }

        public virtual void StartActivity(Intent intent)
        {
            // Any market: link throws here, as on a device without a store app; Android throws
            // ActivityNotFoundException only when no installed activity handles the intent.
            if (intent.Data.Scheme == "market")
                throw new ActivityNotFoundException("No Activity found to handle " + intent.Data);
            Console.WriteLine("opens " + intent.Data);
        }
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper(Context @base)
        {
            BaseContext = @base;
        }

        public Context BaseContext { get; private set; }

        protected virtual void AttachBaseContext(Context @base)
        {
            BaseContext = @base;
        }

        public override string PackageName => BaseContext.PackageName;

        public override object GetSystemService(string name)
        {
            return BaseContext.GetSystemService(name);
        }

        public override void StartActivity(Intent intent)
        {
            BaseContext.StartActivity(intent);
        }
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; }

        public Android.Net.Uri Data { get; }
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string _text;

        Uri(string text)
        {
            _text = text;
        }

        /// <summary>
        /// A string without a colon gives an empty scheme here, whereas Android's Uri gives null.
        /// </summary>
        public string Scheme => _text.Substring(0, Math.Max(0, _text.IndexOf(':')));

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
