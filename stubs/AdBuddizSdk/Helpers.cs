// Part of the stand-in for the ad SDK's Java side: its orientation model and screen helper. The
// screen helper answers from a Context's display metrics; six inches of diagonal make a tablet.
using System;

using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace com.evnera.adbuddiz.sdk.model
{
    public sealed class ABOrientation : java.lang.Enum<ABOrientation>
    {
        public static readonly ABOrientation BOTH = new ABOrientation("BOTH");
        public static readonly ABOrientation LAND = new ABOrientation("LAND");
        public static readonly ABOrientation PORT = new ABOrientation("PORT");

        ABOrientation(string name)
            : base(name)
        {
        }

        /// <summary>
        /// PORT and LAND swap; BOTH stays.
        /// </summary>
        public static ABOrientation otherOrientation(ABOrientation orientation)
        {
            return orientation == PORT ? LAND : orientation == LAND ? PORT : BOTH;
        }
    }
}

namespace com.evnera.adbuddiz.sdk.util.device
{
    public static class ABScreenHelper
    {
        public sealed class AssetType : java.lang.Enum<AssetType>
        {
            public static readonly AssetType PHONE = new AssetType("PHONE", "phone");
            public static readonly AssetType TABLET = new AssetType("TABLET", "tablet");

            readonly string code;

            AssetType(string name, string code)
                : base(name)
            {
                this.code = code;
            }

            public string getCode()
            {
                return code;
            }
        }

        /// <summary>
        /// TABLET or PHONE for the device's own screen.
        /// </summary>
        public static AssetType a()
        {
            return IsTablet(Resources.System.DisplayMetrics) ? AssetType.TABLET : AssetType.PHONE;
        }

        /// <summary>
        /// The screen's width in inches.
        /// </summary>
        public static float a(Context context)
        {
            return Width(context.Resources.DisplayMetrics);
        }

        public static bool b(Context context)
        {
            return IsTablet(context.Resources.DisplayMetrics);
        }

        /// <summary>
        /// The screen's height in inches.
        /// </summary>
        public static float c(Context context)
        {
            return Height(context.Resources.DisplayMetrics);
        }

        static float Width(DisplayMetrics metrics)
        {
            return metrics.WidthPixels / metrics.Xdpi;
        }

        static float Height(DisplayMetrics metrics)
        {
            return metrics.HeightPixels / metrics.Ydpi;
        }

        static bool IsTablet(DisplayMetrics metrics)
        {
            return Math.Sqrt(Width(metrics) * Width(metrics) + Height(metrics) * Height(metrics)) >= 6.0;
        }
    }
}
