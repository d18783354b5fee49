// Stand-in of Android.Views, Android.Widget and Android.Text.Method (not the real Android API):
// views hold their state; nothing draws them. Tap() is what a finger does on the device.
using System;
using Android.Content;
using Android.Text.Method;

namespace Android.Views
{
    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() : base(null)
        {
        }

        public ContextThemeWrapper(Context @base, int themeResId) : base(@base)
        {
        }
    }

    public enum WindowFeatures
    {
        NoTitle = 1
    }

    [Flags]
    public enum WindowManagerFlags
    {
        Fullscreen = 1024
    }

    public class Window
    {
        public WindowManagerFlags Flags { get; private set; }

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask)
        {
            Flags = (Flags & ~mask) | (flags & mask);
        }
    }

    public class View
    {
        public int Id { get; set; }

        public int ScrollX { get; set; }

        public event EventHandler Click;

        public event EventHandler<TouchEventArgs> Touch;

        /// <summary>Raises Touch, then Click unless a touch handler marked the touch handled.</summary>
        public void Tap()
        {
            var touch = new TouchEventArgs(false);
            Touch?.Invoke(this, touch);
            if (!touch.Handled)
                Click?.Invoke(this, EventArgs.Empty);
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }
    }
}

namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
        public string Text { get; set; } = string.Empty;

        public ScrollingMovementMethod MovementMethod { get; set; }
    }

    public class Button : TextView
    {
    }
}

namespace Android.Text.Method
{
    public class ScrollingMovementMethod
    {
    }
}
