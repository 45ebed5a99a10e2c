// Stand-in for the ad SDK's Java side (an ad service: plain, no network). Ads count as cached once
// a publisher key is set; showing one opens the ad screen over the activity. Errors are log lines
// "AdBuddiz: <ERROR NAME>" unless the log level is Silent.
using Android.App;
using Android.Util;

namespace com.evnera.adbuddiz.sdk
{
    public static class AdBuddiz
    {
        static string publisherKey;
        static AdBuddizLogLevel logLevel = AdBuddizLogLevel.Error;
        static bool adsCached;

        public static void setPublisherKey(string key)
        {
            publisherKey = key;
        }

        public static void setLogLevel(AdBuddizLogLevel level)
        {
            logLevel = level;
        }

        public static void cacheAds(Activity activity)
        {
            if (string.IsNullOrEmpty(publisherKey))
                report(AdBuddizError.MISSING_PUBLISHER_KEY);
            else
                adsCached = true;
        }

        public static void showAd(Activity activity)
        {
            if (!adsCached)
            {
                report(AdBuddizError.NO_MORE_AVAILABLE_CACHED_ADS);
                return;
            }
            activity.StartActivity(typeof(AdBuddizActivity));
            if (logLevel == AdBuddizLogLevel.Info)
                Log.Info("AdBuddiz", "ad shown");
        }

        static void report(AdBuddizError error)
        {
            if (logLevel != AdBuddizLogLevel.Silent)
                Log.Error("AdBuddiz", error.name());
        }
    }

    /// <summary>
    /// The ad screen.
    /// </summary>
    [Activity(Label = "Ad")]
    public class AdBuddizActivity : Activity
    {
    }

    public interface AdBuddizDelegate
    {
        void didCacheAd();
        void didClick();
        void didFailToShowAd(AdBuddizError error);
        void didHideAd();
        void didShowAd();
    }

    public sealed class AdBuddizError : java.lang.Enum<AdBuddizError>
    {
        public static readonly AdBuddizError NO_NETWORK_AVAILABLE = new AdBuddizError("NO_NETWORK_AVAILABLE");
        public static readonly AdBuddizError NO_MORE_AVAILABLE_ADS = new AdBuddizError("NO_MORE_AVAILABLE_ADS");
        public static readonly AdBuddizError NO_MORE_AVAILABLE_CACHED_ADS = new AdBuddizError("NO_MORE_AVAILABLE_CACHED_ADS");
        public static readonly AdBuddizError CONFIG_EXPIRED = new AdBuddizError("CONFIG_EXPIRED");
        public static readonly AdBuddizError CONFIG_NOT_READY = new AdBuddizError("CONFIG_NOT_READY");
        public static readonly AdBuddizError MISSING_PUBLISHER_KEY = new AdBuddizError("MISSING_PUBLISHER_KEY");
        public static readonly AdBuddizError INVALID_PUBLISHER_KEY = new AdBuddizError("INVALID_PUBLISHER_KEY");
        public static readonly AdBuddizError MISSING_INTERNET_PERMISSION_IN_MANIFEST = new AdBuddizError("MISSING_INTERNET_PERMISSION_IN_MANIFEST");
        public static readonly AdBuddizError MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST = new AdBuddizError("MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST");
        public static readonly AdBuddizError UNKNOWN_EXCEPTION_RAISED = new AdBuddizError("UNKNOWN_EXCEPTION_RAISED");
        public static readonly AdBuddizError ACTIVITY_PARAMETER_IS_NULL = new AdBuddizError("ACTIVITY_PARAMETER_IS_NULL");
        public static readonly AdBuddizError PLACEMENT_BLOCKED = new AdBuddizError("PLACEMENT_BLOCKED");
        public static readonly AdBuddizError SHOW_AD_CALLS_TOO_CLOSE = new AdBuddizError("SHOW_AD_CALLS_TOO_CLOSE");
        public static readonly AdBuddizError UNSUPPORTED_ANDROID_SDK = new AdBuddizError("UNSUPPORTED_ANDROID_SDK");

        AdBuddizError(string name)
            : base(name)
        {
        }
    }

    public sealed class AdBuddizLogLevel : java.lang.Enum<AdBuddizLogLevel>
    {
        public static readonly AdBuddizLogLevel Error = new AdBuddizLogLevel("Error");
        public static readonly AdBuddizLogLevel Info = new AdBuddizLogLevel("Info");
        public static readonly AdBuddizLogLevel Silent = new AdBuddizLogLevel("Silent");

        AdBuddizLogLevel(string name)
            : base(name)
        {
        }
    }
}
