// Stand-in of Android.OS, Android.Runtime and Android.Resource (not the real Android API).
using System;

namespace Android.OS
{
    public class Bundle
    {
    }

    /// <summary>There is no motor here: each vibration is a line on standard error.</summary>
    public class Vibrator
    {
        public void Vibrate(long milliseconds)
        {
            Console.Error.WriteLine("vibrate " + milliseconds + " ms");
        }
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>The stand-in device reports API level 33.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public enum BuildVersionCodes
    {
        Honeycomb = 11,
        Tiramisu = 33
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>The ids of Resource.Designer.cs are final here; there is nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android
{
    public class Resource
    {
        public class Style
        {
            public const int ThemeHoloLightDialogNoActionBar = 16973941;
        }
    }
}
