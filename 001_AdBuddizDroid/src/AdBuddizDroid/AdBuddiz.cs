/*
 * Binds the Java class com/evnera/adbuddiz/sdk/AdBuddiz for C#. Each static wrapper looks up its
 * Java method ID once, keeps it in its own static field and calls the Java static void method,
 * with the argument wrapped in a JValue. Every call first goes through class_ref, whose FindClass
 * fills java_class_handle by reference. The constructor is internal and only wraps an existing
 * Java reference, so code outside this assembly cannot create instances.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace AdBuddizDroid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddiz']"
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/AdBuddiz", DoNotGenerateAcw=true)]
	public sealed class AdBuddiz : global::Java.Lang.Object {

		/// <summary>
		/// The JNI class handle, zero until FindClass stores it through the ref argument; class_ref
		/// reads it from then on.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/AdBuddiz", ref java_class_handle);
			}
		}

		internal AdBuddiz (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Gives the Mono.Android runtime the Java class and C# type this binding stands for.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdBuddiz); }
		}

		static IntPtr id_cacheAds_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddiz']/method[@name='cacheAds' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("cacheAds", "(Landroid/app/Activity;)V", "")]
		public static unsafe void CacheAds (global::Android.App.Activity p0)
		{
			// The lookup by name and JNI signature runs only while the cached ID is zero, so only
			// the first call pays for it.
			if (id_cacheAds_Landroid_app_Activity_ == IntPtr.Zero)
				id_cacheAds_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "cacheAds", "(Landroid/app/Activity;)V");
			// JValue passes the activity's Java reference, so the Java cacheAds gets the same
			// activity object.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_cacheAds_Landroid_app_Activity_, new JValue (p0));
		}

		static IntPtr id_setLogLevel_Lcom_evnera_adbuddiz_sdk_AdBuddizLogLevel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddiz']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='com.evnera.adbuddiz.sdk.AdBuddizLogLevel']]"
		[Register ("setLogLevel", "(Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;)V", "")]
		public static unsafe void SetLogLevel (global::AdBuddizDroid.AdBuddizLogLevel p0)
		{
			if (id_setLogLevel_Lcom_evnera_adbuddiz_sdk_AdBuddizLogLevel_ == IntPtr.Zero)
				id_setLogLevel_Lcom_evnera_adbuddiz_sdk_AdBuddizLogLevel_ = JNIEnv.GetStaticMethodID (class_ref, "setLogLevel", "(Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;)V");
			// The log level travels as its Java object reference, not as a number.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLogLevel_Lcom_evnera_adbuddiz_sdk_AdBuddizLogLevel_, new JValue (p0));
		}

		static IntPtr id_setPublisherKey_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddiz']/method[@name='setPublisherKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPublisherKey", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetPublisherKey (string p0)
		{
			if (id_setPublisherKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setPublisherKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setPublisherKey", "(Ljava/lang/String;)V");
			// NewString makes a Java local reference from the C# string, and the finally block
			// deletes it even when the Java call throws. Without that, each call would leave one
			// more local reference behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setPublisherKey_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_showAd_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddiz']/method[@name='showAd' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("showAd", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ShowAd (global::Android.App.Activity p0)
		{
			if (id_showAd_Landroid_app_Activity_ == IntPtr.Zero)
				id_showAd_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "showAd", "(Landroid/app/Activity;)V");
			// Like CacheAds, the ID is found on the first call and reused after it.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_showAd_Landroid_app_Activity_, new JValue (p0));
		}

	}
}
