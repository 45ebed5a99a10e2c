// Stand-in for the smaller parts of Mono.Android that the app and the ad SDK use: bundles, URIs,
// connectivity, drawables, display metrics and the log, backed by the device stand-in.
using AndroidHost;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>
    /// Has no active network while the device's network is off.
    /// </summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo
        {
            get { return Device.NetworkOn ? new NetworkInfo(true) : null; }
        }
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(bool connected)
        {
            IsConnected = connected;
        }

        public bool IsConnected { get; private set; }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        internal Drawable(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The name of the drawable resource it was loaded from.
        /// </summary>
        internal string Name { get; private set; }
    }
}

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Xdpi { get; set; }
        public float Ydpi { get; set; }
    }

    /// <summary>
    /// Log lines show on the device as "tag: message".
    /// </summary>
    public static class Log
    {
        public static int Error(string tag, string msg)
        {
            Device.Reports.Add(tag + ": " + msg);
            return 0;
        }

        public static int Info(string tag, string msg)
        {
            Device.Reports.Add(tag + ": " + msg);
            return 0;
        }
    }
}

// The app's files import these namespaces without using a type of them; each holds one type so
// that the imports compile.
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
    }
}

namespace Android.Text
{
    public enum InputTypes
    {
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
    }
}
