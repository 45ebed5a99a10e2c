/*
 * Binds the Java activity com/evnera/adbuddiz/sdk/AdBuddizActivity so that C# sees it as an
 * Android Activity. Like the AdBuddiz binding, it finds its Java class through a cached handle.
 * Its protected constructor only wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace AdBuddizDroid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizActivity']"
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/AdBuddizActivity", DoNotGenerateAcw=true)]
	public class AdBuddizActivity : global::Android.App.Activity {

		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/AdBuddizActivity", ref java_class_handle);
			}
		}

		protected AdBuddizActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdBuddizActivity); }
		}

	}
}
