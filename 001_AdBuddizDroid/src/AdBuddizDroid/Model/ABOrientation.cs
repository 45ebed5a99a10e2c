/*
 * Exposes the Java enum constants BOTH, LAND and PORT, plus its static helpers, as a sealed .NET
 * class. The Java class is found lazily through class_ref and cached in java_class_handle. Each
 * property and method then caches its own JNI field or method ID on first use and reads, writes or
 * calls through it. Returned Java objects come back as local references, and ownership passes to
 * the managed wrapper via TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using AdBuddizDroid;


namespace AdBuddizDroid.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.model']/class[@name='ABOrientation']"
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/model/ABOrientation", DoNotGenerateAcw=true)]
	public sealed class ABOrientation : global::Java.Lang.Enum {

		/// <summary>
		/// The new modifier hides the base field. FindClass fills this handle on the first
		/// class_ref read and returns the cached value on later reads.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/model/ABOrientation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Internal, because instances are only made by the runtime from existing Java handles
		/// through GetObject.
		/// </summary>
		internal ABOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ABOrientation); }
		}

		/// <summary>
		/// Zero until first use; the getter and setter share this one cached field ID.
		/// </summary>
		static IntPtr BOTH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.model']/class[@name='ABOrientation']/field[@name='BOTH']"
		[Register ("BOTH")]
		public static global::AdBuddizDroid.Model.ABOrientation Both {
			get {
				if (BOTH_jfieldId == IntPtr.Zero)
					BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands it to
				// the wrapper, so the caller does not delete it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AdBuddizDroid.Model.ABOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (BOTH_jfieldId == IntPtr.Zero)
					BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				// ToLocalJniHandle makes a local reference for value. It is deleted right after
				// SetStaticField because the Java field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, BOTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr LAND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.model']/class[@name='ABOrientation']/field[@name='LAND']"
		[Register ("LAND")]
		public static global::AdBuddizDroid.Model.ABOrientation Land {
			get {
				if (LAND_jfieldId == IntPtr.Zero)
					LAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAND", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AdBuddizDroid.Model.ABOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LAND_jfieldId == IntPtr.Zero)
					LAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAND", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, LAND_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr PORT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.model']/class[@name='ABOrientation']/field[@name='PORT']"
		[Register ("PORT")]
		public static global::AdBuddizDroid.Model.ABOrientation Port {
			get {
				if (PORT_jfieldId == IntPtr.Zero)
					PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORT", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PORT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AdBuddizDroid.Model.ABOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PORT_jfieldId == IntPtr.Zero)
					PORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORT", "Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PORT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_otherOrientation_Lcom_evnera_adbuddiz_sdk_model_ABOrientation_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.model']/class[@name='ABOrientation']/method[@name='otherOrientation' and count(parameter)=1 and parameter[1][@type='com.evnera.adbuddiz.sdk.model.ABOrientation']]"
		[Register ("otherOrientation", "(Lcom/evnera/adbuddiz/sdk/model/ABOrientation;)Lcom/evnera/adbuddiz/sdk/model/ABOrientation;", "")]
		public static unsafe global::AdBuddizDroid.Model.ABOrientation OtherOrientation (global::AdBuddizDroid.Model.ABOrientation p0)
		{
			if (id_otherOrientation_Lcom_evnera_adbuddiz_sdk_model_ABOrientation_ == IntPtr.Zero)
				id_otherOrientation_Lcom_evnera_adbuddiz_sdk_model_ABOrientation_ = JNIEnv.GetStaticMethodID (class_ref, "otherOrientation", "(Lcom/evnera/adbuddiz/sdk/model/ABOrientation;)Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
			// p0's handle is passed through JValue, and the returned local reference is handed
			// over to the resulting wrapper.
			global::AdBuddizDroid.Model.ABOrientation __retval = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.Model.ABOrientation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_otherOrientation_Lcom_evnera_adbuddiz_sdk_model_ABOrientation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __retval;
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.model']/class[@name='ABOrientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/model/ABOrientation;", "")]
		public static unsafe global::AdBuddizDroid.Model.ABOrientation ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
			// The argument becomes a Java string held as a local reference. The finally block
			// frees it whether the call returns or throws, after the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::AdBuddizDroid.Model.ABOrientation __retval = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.Model.ABOrientation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.model']/class[@name='ABOrientation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evnera/adbuddiz/sdk/model/ABOrientation;", "")]
		public static unsafe global::AdBuddizDroid.Model.ABOrientation[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/adbuddiz/sdk/model/ABOrientation;");
			// GetArray copies the returned Java array into a managed ABOrientation array and takes
			// over the array's local reference. For a Java enum, values() lists the constants in
			// declaration order.
			return (global::AdBuddizDroid.Model.ABOrientation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::AdBuddizDroid.Model.ABOrientation));
		}

	}
}
