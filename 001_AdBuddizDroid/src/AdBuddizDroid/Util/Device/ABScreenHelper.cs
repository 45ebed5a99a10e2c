/*
 * Binds a Java helper class with static methods, most of them taking an Android Context. It also
 * binds the nested enum AssetType, which has PHONE and TABLET constants and a string code per
 * constant. Both classes resolve their Java class lazily through class_ref and cache each field or
 * method ID in a static field on first use. Only the first call to a member pays for the JNI
 * lookup; later calls reuse the ID. Results come back as local references that the wrappers take
 * over via TransferLocalRef. String arguments become Java strings that are freed in finally
 * blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AdBuddizDroid;


namespace AdBuddizDroid.Util.Device
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']"
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/util/device/ABScreenHelper", DoNotGenerateAcw=true)]
	public class ABScreenHelper : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base field. It caches the outer class separately from the nested enum's own
		/// java_class_handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/util/device/ABScreenHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Protected, so only subclasses or the runtime, holding an existing handle, create
		/// instances. No Java object is constructed here.
		/// </summary>
		protected ABScreenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ABScreenHelper); }
		}

		/// <summary>
		/// The Java name uses '$' for the nested class, and this name must match the JVM's binary
		/// name for FindClass to succeed.
		/// </summary>
		[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType", DoNotGenerateAcw=true)]
		public sealed class AssetType : global::Java.Lang.Enum {

			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType", ref java_class_handle);
				}
			}

			internal AssetType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AssetType); }
			}

			/// <summary>
			/// Shared by the PHONE getter and setter. It is zero until either one runs.
			/// </summary>
			static IntPtr PHONE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/class[@name='AssetType']/field[@name='PHONE']"
			[Register ("PHONE")]
			public static global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType Phone {
				get {
					if (PHONE_jfieldId == IntPtr.Zero)
						PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE", "Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PHONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (PHONE_jfieldId == IntPtr.Zero)
						PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE", "Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
					// The temporary local reference for value is released once the static field is
					// set.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, PHONE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr TABLET_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/class[@name='AssetType']/field[@name='TABLET']"
			[Register ("TABLET")]
			public static global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType Tablet {
				get {
					if (TABLET_jfieldId == IntPtr.Zero)
						TABLET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TABLET", "Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TABLET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TABLET_jfieldId == IntPtr.Zero)
						TABLET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TABLET", "Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TABLET_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static even though getCode is an instance method. A method ID is valid for the
			/// class, so one lookup serves every AssetType instance, and it is invoked on each
			/// instance's own Handle.
			/// </summary>
			static IntPtr id_getCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/class[@name='AssetType']/method[@name='getCode' and count(parameter)=0]"
			public string Code {
				[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
				get {
					if (id_getCode == IntPtr.Zero)
						id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
					// GetString converts the returned Java string to a .NET string and takes over
					// its local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/class[@name='AssetType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;", "")]
			public static unsafe global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
				// The Java string created for the name is deleted in the finally block even when
				// the valueOf call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType __retval = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					return __retval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/class[@name='AssetType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;", "")]
			public static unsafe global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
				// GetArray builds a managed AssetType array from the Java array and releases the
				// array reference it was given.
				return (global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType));
			}

		}

		/// <summary>
		/// The Java class has two static methods named "a" with different signatures. Each overload
		/// therefore keeps its own cached ID (id_a and id_a_Landroid_content_Context_), and the ID
		/// is resolved with the full signature.
		/// </summary>
		static IntPtr id_a;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;", "")]
		public static unsafe global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetStaticMethodID (class_ref, "a", "()Lcom/evnera/adbuddiz/sdk/util/device/ABScreenHelper$AssetType;");
			// The static "a" method takes no arguments; its object result is wrapped as AssetType,
			// taking the local reference.
			global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType __retval = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.Util.Device.ABScreenHelper.AssetType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_a), JniHandleOwnership.TransferLocalRef);
			return __retval;
		}

		static IntPtr id_a_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/method[@name='a' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("a", "(Landroid/content/Context;)F", "")]
		public static unsafe float A (global::Android.Content.Context p0)
		{
			if (id_a_Landroid_content_Context_ == IntPtr.Zero)
				id_a_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Landroid/content/Context;)F");
			// A float return needs no reference cleanup; CallStaticFloatMethod yields the value
			// directly, and p0's handle is passed through JValue.
			float __retval = JNIEnv.CallStaticFloatMethod  (class_ref, id_a_Landroid_content_Context_, new JValue (p0));
			return __retval;
		}

		static IntPtr id_b_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/method[@name='b' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("b", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool B (global::Android.Content.Context p0)
		{
			if (id_b_Landroid_content_Context_ == IntPtr.Zero)
				id_b_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "b", "(Landroid/content/Context;)Z");
			// The JNI "Z" return type comes back as a .NET bool from CallStaticBooleanMethod.
			bool __retval = JNIEnv.CallStaticBooleanMethod  (class_ref, id_b_Landroid_content_Context_, new JValue (p0));
			return __retval;
		}

		static IntPtr id_c_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk.util.device']/class[@name='ABScreenHelper']/method[@name='c' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("c", "(Landroid/content/Context;)F", "")]
		public static unsafe float C (global::Android.Content.Context p0)
		{
			// Same signature shape as A(Context) but a different Java method name, so the ID is
			// cached separately in id_c_Landroid_content_Context_.
			if (id_c_Landroid_content_Context_ == IntPtr.Zero)
				id_c_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "c", "(Landroid/content/Context;)F");
			float __retval = JNIEnv.CallStaticFloatMethod  (class_ref, id_c_Landroid_content_Context_, new JValue (p0));
			return __retval;
		}

	}
}
