// Stand-in of Android.App (not the real Android API): an activity that inflates the app's own
// layout file, and an alert dialog that the launcher can read and press.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Activity : ContextThemeWrapper
    {
        List<View> _views = new List<View>();

        public Window Window { get; } = new Window();

        /// <summary>What the device does first: hands the activity its base context.</summary>
        public void Attach(Context context)
        {
            AttachBaseContext(context);
        }

        /// <summary>What the device does next: creates the activity.</summary>
        public void PerformCreate(Bundle bundle)
        {
            OnCreate(bundle);
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        /// <summary>Granted; nothing draws a title here.</summary>
        public bool RequestWindowFeature(WindowFeatures featureId)
        {
            return true;
        }

        /// <summary>
        /// Inflates Resources/layout/NAME.axml, NAME being the field of the app's Resource.Layout
        /// that holds the id: a view for each element with an android:id, numbered from Resource.Id.
        /// </summary>
        public void SetContentView(int layoutResID)
        {
            var resource = GetType().Assembly.GetType(GetType().Namespace + ".Resource");
            var layout = resource.GetNestedType("Layout").GetFields().First(f => (int)f.GetValue(null) == layoutResID).Name;
            var ids = resource.GetNestedType("Id");
            XNamespace android = "http://schemas.android.com/apk/res/android";
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", "layout", layout + ".axml");
            _views = XDocument.Load(file).Descendants()
                .Where(element => element.Attribute(android + "id") != null)
                .Select(element =>
                {
                    var type = typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName) ?? typeof(View);
                    var view = (View)Activator.CreateInstance(type);
                    var name = element.Attribute(android + "id").Value.Split('/').Last();
                    view.Id = (int)ids.GetField(name).GetValue(null);
                    return view;
                })
                .ToList();
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)_views.FirstOrDefault(view => view.Id == id);
        }
    }

    public class AlertDialog
    {
        readonly List<(string Label, int Which, EventHandler<DialogClickEventArgs> Handler)> _buttons;

        AlertDialog(Builder builder)
        {
            Title = builder.Title;
            Message = builder.Message;
            _buttons = builder.Buttons;
        }

        /// <summary>The dialog on the screen, if any.</summary>
        public static AlertDialog Open { get; private set; }

        public string Title { get; }

        public string Message { get; }

        public IEnumerable<string> ButtonLabels => _buttons.Select(button => button.Label);

        public void Show()
        {
            Open = this;
        }

        /// <summary>A tap on the button with this label: the dialog closes and its handler runs.</summary>
        public void Press(string label)
        {
            var button = _buttons.First(b => b.Label == label);
            Open = null;
            button.Handler?.Invoke(this, new DialogClickEventArgs(button.Which));
        }

        public class Builder
        {
            internal string Title, Message;
            internal List<(string, int, EventHandler<DialogClickEventArgs>)> Buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)>();

            public Builder(Context context)
            {
            }

            public Builder SetTitle(string title)
            {
                Title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                Message = message;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                Buttons.Add((text, -1, handler));
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                Buttons.Add((text, -2, handler));
                return this;
            }

            public AlertDialog Create()
            {
                return new AlertDialog(this);
            }
        }
    }
}
