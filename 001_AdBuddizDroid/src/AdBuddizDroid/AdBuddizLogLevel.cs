/*
 * Mirrors the Java enum class com/evnera/adbuddiz/sdk/AdBuddizLogLevel in C# through JNI, with
 * static properties Error, Info and Silent backed by the Java class's static fields. It follows
 * the same pattern as AdBuddizError. class_ref resolves the class, and each member caches its JNI
 * field or method ID on first use. GetObject wraps Java results and takes over their local
 * references, while references the code creates itself are deleted in finally blocks.
 */
using System;

using Android.Runtime;

namespace AdBuddizDroid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizLogLevel']"
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/AdBuddizLogLevel", DoNotGenerateAcw=true)]
	public sealed class AdBuddizLogLevel : global::Java.Lang.Enum {


		/// <summary>
		/// The Java fields here have mixed-case names (Error, Info, Silent), so the strings given
		/// to GetStaticFieldID must keep that case, unlike the upper-case names in AdBuddizError.
		/// </summary>
		static IntPtr Error_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizLogLevel']/field[@name='Error']"
		[Register ("Error")]
		public static AdBuddizLogLevel Error {
			get {
				if (Error_jfieldId == IntPtr.Zero)
					Error_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Error", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
				// Each read goes back to the Java static field; only its ID is cached, and
				// GetObject takes over the returned local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Error_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizLogLevel>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Error_jfieldId == IntPtr.Zero)
					Error_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Error", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
// The setter owns this local reference and deletes it in finally, even when SetStaticField throws.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, Error_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// Field ID cache for Info, filled by whichever of its accessors runs first.
		/// </summary>
		static IntPtr Info_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizLogLevel']/field[@name='Info']"
		[Register ("Info")]
		public static AdBuddizLogLevel Info {
			get {
				if (Info_jfieldId == IntPtr.Zero)
					Info_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Info", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Info_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizLogLevel>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Info_jfieldId == IntPtr.Zero)
					Info_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Info", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, Info_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// Field ID cache for Silent, following the same lazy pattern.
		/// </summary>
		static IntPtr Silent_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizLogLevel']/field[@name='Silent']"
		[Register ("Silent")]
		public static AdBuddizLogLevel Silent {
			get {
				if (Silent_jfieldId == IntPtr.Zero)
					Silent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Silent", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Silent_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizLogLevel>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Silent_jfieldId == IntPtr.Zero)
					Silent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Silent", "Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, Silent_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

			/// <summary>
			/// Holds the class handle that FindClass stores by ref on first use and returns on
			/// later calls.
			/// </summary>
			internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// A slash-separated JNI class path; every ID lookup in this class depends on it
				// resolving.
				return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/AdBuddizLogLevel", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base reads these two overrides to learn the Java class and the managed type this
		/// wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdBuddizLogLevel); }
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizLogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;", "")]
		public static AdBuddizLogLevel ValueOf (string p0)
		{
			// ValueOf("Info") returns the Info constant, but ValueOf("INFO") matches nothing,
			// because Java compares the names case-sensitively and throws.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
			// The Java string made here must be released by this method, which its finally does
			// after the call, whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::AdBuddizDroid.AdBuddizLogLevel __ret = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.AdBuddizLogLevel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizLogLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;", "")]
		public static AdBuddizLogLevel[] Values ()
		{
			// "()[L...;" here means no arguments and an array of AdBuddizLogLevel as the result.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/adbuddiz/sdk/AdBuddizLogLevel;");
			// GetArray takes over the Java array reference and returns the constants as a managed
			// AdBuddizLogLevel array.
			return (AdBuddizLogLevel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AdBuddizLogLevel));
		}

		/// <summary>
		/// Wrapper constructor that GetObject can use; transfer states how the base should treat
		/// ownership of javaReference.
		/// </summary>
		internal AdBuddizLogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
