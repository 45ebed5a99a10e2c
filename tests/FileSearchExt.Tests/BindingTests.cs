/*
 * Checks the C# bindings of the AdBuddiz SDK against its Java side in the device host: showing a
 * cached ad, log levels, the enum wrappers, screen helpers and the delegate invoker. The
 * constructor starts the app again for every test, because xUnit creates a new instance per test.
 * Wrappers are fetched by looking up Java classes and static fields through JNIEnv and passing the
 * handles to Java.Lang.Object.GetObject. RecordingDelegate implements the Java delegate interface
 * and stores each call in a static list that the test reads back.
 */
using System;

using AdBuddizDroid;
using AdBuddizDroid.Model;
using AdBuddizDroid.Util.Device;
using Android.Runtime;
using AndroidHost;
using Xunit;

namespace FileSearchExt.Tests
{
    /// <summary>
    /// Shares the "phone" collection, so these tests run one at a time with the app tests on the
    /// same device.
    /// </summary>
    [Collection("phone")]
    public class BindingTests
    {
        public BindingTests()
        {
            Phone.Start();
        }

        [Fact]
        public void CachedAdOpensTheAdScreenOverTheActivity()
        {
            // Kept so the test can check that back returns to this very activity object.
            var activity = Device.Top;
            AdBuddiz.SetPublisherKey("TEST_PUBLISHER_KEY");
            AdBuddiz.SetLogLevel(AdBuddizLogLevel.Info);
            // Ads are cached before ShowAd. The ad screen then opens on top of the activity and a
            // report line is written.
            AdBuddiz.CacheAds(activity);
            AdBuddiz.ShowAd(activity);
            Assert.Equal("com.evnera.adbuddiz.sdk.AdBuddizActivity", Device.Top.GetType().FullName);
            Assert.Contains("AdBuddiz: ad shown", Device.Reports);
            Device.Back();
            Assert.Same(activity, Device.Top);
        }

        [Fact]
        public void MissingPublisherKeyIsLoggedUnlessSilent()
        {
            // With a null key, CacheAds reports the missing-key error at Error level.
            AdBuddiz.SetPublisherKey(null);
            AdBuddiz.SetLogLevel(AdBuddizLogLevel.Error);
            AdBuddiz.CacheAds(Device.Top);
            Assert.Contains("AdBuddiz: MISSING_PUBLISHER_KEY", Device.Reports);
            // Reports are cleared so the Silent check sees only what the second CacheAds call
            // writes.
            Device.Reports.Clear();
            AdBuddiz.SetLogLevel(AdBuddizLogLevel.Silent);
            AdBuddiz.CacheAds(Device.Top);
            // At Silent, the same missing key writes nothing at all.
            Assert.Empty(Device.Reports);
        }

        [Fact]
        public void SdkEnumsGiveTheirConstants()
        {
            // Reading a Java enum constant gives back the same wrapper object each time.
            Assert.Same(AdBuddizLogLevel.Error, AdBuddizLogLevel.Error);
            // There are three log levels and 14 errors. ValueOf takes the Java constant name, such
            // as CONFIG_EXPIRED, and an unknown name throws ArgumentException or a subclass.
            Assert.Equal(3, AdBuddizLogLevel.Values().Length);
            Assert.Same(AdBuddizLogLevel.Silent, AdBuddizLogLevel.ValueOf("Silent"));
            Assert.Equal(14, AdBuddizError.Values().Length);
            Assert.Same(AdBuddizError.ConfigExpired, AdBuddizError.ValueOf("CONFIG_EXPIRED"));
            Assert.ThrowsAny<ArgumentException>(() => AdBuddizError.ValueOf("NO_SUCH_ERROR"));
        }

        [Fact]
        public void OrientationAndScreenHelpersAnswer()
        {
            // OtherOrientation swaps Port and Land but leaves Both unchanged, and Values lists
            // Both, Land, Port in that order.
            Assert.Same(ABOrientation.Land, ABOrientation.OtherOrientation(ABOrientation.Port));
            Assert.Same(ABOrientation.Both, ABOrientation.OtherOrientation(ABOrientation.Both));
            Assert.Equal(new[] { ABOrientation.Both, ABOrientation.Land, ABOrientation.Port }, ABOrientation.Values());
            Assert.Same(ABOrientation.Port, ABOrientation.ValueOf("PORT"));

            Assert.False(ABScreenHelper.B(Device.Top));
            Assert.Same(ABScreenHelper.AssetType.Phone, ABScreenHelper.A());
            // After the display change the expected values are 1280/213 ≈ 6.009 and 800/213 ≈
            // 3.756, compared to three decimal places, and the asset type changes from Phone to
            // Tablet.
            Phone.Run("display 1280 800 213");
            Assert.True(ABScreenHelper.B(Device.Top));
            Assert.Equal(1280 / 213f, ABScreenHelper.A(Device.Top), 3);
            Assert.Equal(800 / 213f, ABScreenHelper.C(Device.Top), 3);
            Assert.Same(ABScreenHelper.AssetType.Tablet, ABScreenHelper.A());

            // The asset type's Code is lowercase, while ValueOf takes the uppercase Java name.
            Assert.Equal("tablet", ABScreenHelper.AssetType.Tablet.Code);
            Assert.Equal(2, ABScreenHelper.AssetType.Values().Length);
            Assert.Same(ABScreenHelper.AssetType.Phone, ABScreenHelper.AssetType.ValueOf("PHONE"));
        }

        [Fact]
        public void DelegateInvokerCallsTheJavaSideDelegate()
        {
            // Finds the Java class of RecordingDelegate and creates an instance with its
            // no-argument constructor. The result is a raw JNI local reference.
            IntPtr javaClass = JNIEnv.FindClass("FileSearchExt/Tests/RecordingDelegate");
            IntPtr handle = JNIEnv.NewObject(javaClass, JNIEnv.GetMethodID(javaClass, "<init>", "()V"));
            // TransferLocalRef hands that local reference to the returned IAdBuddizDelegate
            // wrapper, so the calls below go through JNI to the Java object.
            var adDelegate = Java.Lang.Object.GetObject<IAdBuddizDelegate>(handle, JniHandleOwnership.TransferLocalRef);
            adDelegate.DidShowAd();
            // The Java side records the Java name of the enum, which shows the managed constant
            // maps to NO_MORE_AVAILABLE_CACHED_ADS.
            adDelegate.DidFailToShowAd(AdBuddizError.NoMoreAvailableCachedAds);
            // Calls is static and never cleared, so this exact two-entry match needs the list to
            // be empty when the test starts.
            Assert.Equal(new[] { "didShowAd", "didFailToShowAd NO_MORE_AVAILABLE_CACHED_ADS" }, RecordingDelegate.Calls);
        }

        [Fact]
        public void JavaObjectsGetTheirRegisteredWrappers()
        {
            // The runtime type of each wrapped static field shows which C# class is registered for
            // that Java class, including the nested $AssetType class.
            Assert.IsType<AdBuddizError>(Wrapper("com/evnera/adbuddiz/sdk/AdBuddizError", "CONFIG_EXPIRED"));
            Assert.IsType<ABOrientation>(Wrapper("com/evnera/adbuddiz/sdk/model/ABOrientation", "LAND"));
            Assert.IsType<ABScreenHelper.AssetType>(Wrapper("com/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType", "TABLET"));
        }

        static Java.Lang.Object Wrapper(string javaClass, string field)
        {
            IntPtr classHandle = JNIEnv.FindClass(javaClass);
            // Each enum constant's field has its own class as its type, so the signature is built
            // as, for example, "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;".
            IntPtr value = JNIEnv.GetStaticObjectField(classHandle, JNIEnv.GetStaticFieldID(classHandle, field, "L" + javaClass + ";"));
            // Hands the local reference from GetStaticObjectField over to the wrapper.
            return Java.Lang.Object.GetObject<Java.Lang.Object>(value, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// A Java-side AdBuddizDelegate that records the calls it gets.
    /// </summary>
    public class RecordingDelegate : com.evnera.adbuddiz.sdk.AdBuddizDelegate
    {
        /// <summary>
        /// Static because the instance is created through JNI and the test never holds it as a C#
        /// object.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> Calls = new System.Collections.Generic.List<string>();

        public void didCacheAd() { Calls.Add("didCacheAd"); }
        public void didClick() { Calls.Add("didClick"); }
        /// <summary>
        /// Records name(), the Java constant name, not a C# property name.
        /// </summary>
        public void didFailToShowAd(com.evnera.adbuddiz.sdk.AdBuddizError error) { Calls.Add("didFailToShowAd " + error.name()); }
        public void didHideAd() { Calls.Add("didHideAd"); }
        public void didShowAd() { Calls.Add("didShowAd"); }
    }
}
