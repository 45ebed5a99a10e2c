/*
 * Exposes the constants of the Java enum class com/evnera/adbuddiz/sdk/AdBuddizError to C# through
 * JNI. Each constant is a static property that reads or writes the matching static field on the
 * Java class. Each accessor and static method resolves the class through class_ref, then looks up
 * its field or method ID when its cache is still zero and keeps it in a static IntPtr, so later
 * calls skip the lookup by name. Values returned by Java are local references that GetObject takes
 * over while wrapping them. References this code creates itself are deleted in finally blocks.
 * ValueOf and Values forward to the Java enum's own static methods.
 */
using System;

using Android.Runtime;

namespace AdBuddizDroid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']"
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/AdBuddizError", DoNotGenerateAcw=true)]
	public sealed class AdBuddizError : global::Java.Lang.Enum {


		/// <summary>
		/// Cached JNI field ID for NO_NETWORK_AVAILABLE, shared by the getter and the setter below.
		/// IntPtr.Zero means it has not been looked up yet. Whichever accessor runs first fills it,
		/// and later accesses reuse it.
		/// </summary>
		static IntPtr NO_NETWORK_AVAILABLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='NO_NETWORK_AVAILABLE']"
		[Register ("NO_NETWORK_AVAILABLE")]
		public static AdBuddizError NoNetworkAvailable {
			get {
				// The descriptor "Lcom/evnera/adbuddiz/sdk/AdBuddizError;" is JNI notation for an
				// object of this enum class: an L, the class path with slashes, then a semicolon.
				// Both the name and the descriptor must match the Java field exactly, or the
				// lookup fails.
				if (NO_NETWORK_AVAILABLE_jfieldId == IntPtr.Zero)
					NO_NETWORK_AVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_NETWORK_AVAILABLE", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				// GetStaticObjectField returns a new local reference to the Java constant. Passing
				// TransferLocalRef on the next line hands that reference to GetObject, which
				// releases it once the managed wrapper is made or found, so this getter deletes
				// nothing itself.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_NETWORK_AVAILABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy ID lookup because it may run before the getter has ever
			// filled the cache.
			set {
				if (NO_NETWORK_AVAILABLE_jfieldId == IntPtr.Zero)
					NO_NETWORK_AVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_NETWORK_AVAILABLE", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
// ToLocalJniHandle yields a local reference to the Java object behind value, and this setter owns
// it. The finally deletes it whether SetStaticField succeeds or throws, so repeated sets do not
// fill the JNI local reference table.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				// The write lands in the static field on the Java class itself. The getter keeps
				// no managed copy and reads the field again each time, so it sees whatever was
				// last stored there.
				JNIEnv.SetStaticField (class_ref, NO_NETWORK_AVAILABLE_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// Each constant below follows the NoNetworkAvailable pattern with its own cached field ID,
		/// so a wrong name or descriptor string breaks only that one property.
		/// </summary>
		static IntPtr NO_MORE_AVAILABLE_ADS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='NO_MORE_AVAILABLE_ADS']"
		[Register ("NO_MORE_AVAILABLE_ADS")]
		public static AdBuddizError NoMoreAvailableAds {
			get {
				if (NO_MORE_AVAILABLE_ADS_jfieldId == IntPtr.Zero)
					NO_MORE_AVAILABLE_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_ADS", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				// Only the field ID is cached, never the constant, so each read crosses into Java
				// again.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_MORE_AVAILABLE_ADS_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NO_MORE_AVAILABLE_ADS_jfieldId == IntPtr.Zero)
					NO_MORE_AVAILABLE_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_ADS", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, NO_MORE_AVAILABLE_ADS_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// The C# property name is free to differ. The string handed to GetStaticFieldID must spell
		/// the Java field exactly, here NO_MORE_AVAILABLE_CACHED_ADS in upper case with
		/// underscores.
		/// </summary>
		static IntPtr NO_MORE_AVAILABLE_CACHED_ADS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='NO_MORE_AVAILABLE_CACHED_ADS']"
		[Register ("NO_MORE_AVAILABLE_CACHED_ADS")]
		public static AdBuddizError NoMoreAvailableCachedAds {
			get {
				if (NO_MORE_AVAILABLE_CACHED_ADS_jfieldId == IntPtr.Zero)
					NO_MORE_AVAILABLE_CACHED_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_CACHED_ADS", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_MORE_AVAILABLE_CACHED_ADS_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NO_MORE_AVAILABLE_CACHED_ADS_jfieldId == IntPtr.Zero)
					NO_MORE_AVAILABLE_CACHED_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_CACHED_ADS", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, NO_MORE_AVAILABLE_CACHED_ADS_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// Field ID cache for CONFIG_EXPIRED. ValueOf("CONFIG_EXPIRED") reaches the same Java
		/// constant through the enum's valueOf instead of this field.
		/// </summary>
		static IntPtr CONFIG_EXPIRED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='CONFIG_EXPIRED']"
		[Register ("CONFIG_EXPIRED")]
		public static AdBuddizError ConfigExpired {
			get {
				if (CONFIG_EXPIRED_jfieldId == IntPtr.Zero)
					CONFIG_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_EXPIRED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONFIG_EXPIRED_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CONFIG_EXPIRED_jfieldId == IntPtr.Zero)
					CONFIG_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_EXPIRED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, CONFIG_EXPIRED_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// Same lazy-cache pattern for CONFIG_NOT_READY; the ID stays zero until either accessor
		/// first runs.
		/// </summary>
		static IntPtr CONFIG_NOT_READY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='CONFIG_NOT_READY']"
		[Register ("CONFIG_NOT_READY")]
		public static AdBuddizError ConfigNotReady {
			get {
				if (CONFIG_NOT_READY_jfieldId == IntPtr.Zero)
					CONFIG_NOT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_NOT_READY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONFIG_NOT_READY_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CONFIG_NOT_READY_jfieldId == IntPtr.Zero)
					CONFIG_NOT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_NOT_READY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, CONFIG_NOT_READY_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// Field ID cache for MISSING_PUBLISHER_KEY, separate from the one for
		/// INVALID_PUBLISHER_KEY below, since each Java field has its own ID.
		/// </summary>
		static IntPtr MISSING_PUBLISHER_KEY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='MISSING_PUBLISHER_KEY']"
		[Register ("MISSING_PUBLISHER_KEY")]
		public static AdBuddizError MissingPublisherKey {
			get {
				if (MISSING_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
					MISSING_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_PUBLISHER_KEY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MISSING_PUBLISHER_KEY_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MISSING_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
					MISSING_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_PUBLISHER_KEY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, MISSING_PUBLISHER_KEY_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		static IntPtr INVALID_PUBLISHER_KEY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='INVALID_PUBLISHER_KEY']"
		[Register ("INVALID_PUBLISHER_KEY")]
		public static AdBuddizError InvalidPublisherKey {
			get {
				if (INVALID_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
					INVALID_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PUBLISHER_KEY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_PUBLISHER_KEY_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (INVALID_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
					INVALID_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PUBLISHER_KEY", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, INVALID_PUBLISHER_KEY_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// The longest field name here; its getter and setter must both pass the identical string,
		/// as they share this one cached ID.
		/// </summary>
		static IntPtr MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='MISSING_INTERNET_PERMISSION_IN_MANIFEST']"
		[Register ("MISSING_INTERNET_PERMISSION_IN_MANIFEST")]
		public static AdBuddizError MissingInternetPermissionInManifest {
			get {
				if (MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId == IntPtr.Zero)
					MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_INTERNET_PERMISSION_IN_MANIFEST", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId == IntPtr.Zero)
					MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_INTERNET_PERMISSION_IN_MANIFEST", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		static IntPtr MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST']"
		[Register ("MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST")]
		public static AdBuddizError MissingAdbuddizActivityInManifest {
			get {
				if (MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId == IntPtr.Zero)
					MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId == IntPtr.Zero)
					MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, MISSING_ADBUDDIZ_ACTIVITY_IN_MANIFEST_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// Field ID cache for UNKNOWN_EXCEPTION_RAISED, filled on first access like the others.
		/// </summary>
		static IntPtr UNKNOWN_EXCEPTION_RAISED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='UNKNOWN_EXCEPTION_RAISED']"
		[Register ("UNKNOWN_EXCEPTION_RAISED")]
		public static AdBuddizError UnknownExceptionRaised {
			get {
				if (UNKNOWN_EXCEPTION_RAISED_jfieldId == IntPtr.Zero)
					UNKNOWN_EXCEPTION_RAISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_EXCEPTION_RAISED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_EXCEPTION_RAISED_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNKNOWN_EXCEPTION_RAISED_jfieldId == IntPtr.Zero)
					UNKNOWN_EXCEPTION_RAISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_EXCEPTION_RAISED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, UNKNOWN_EXCEPTION_RAISED_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		static IntPtr ACTIVITY_PARAMETER_IS_NULL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='ACTIVITY_PARAMETER_IS_NULL']"
		[Register ("ACTIVITY_PARAMETER_IS_NULL")]
		public static AdBuddizError ActivityParameterIsNull {
			get {
				if (ACTIVITY_PARAMETER_IS_NULL_jfieldId == IntPtr.Zero)
					ACTIVITY_PARAMETER_IS_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_PARAMETER_IS_NULL", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_PARAMETER_IS_NULL_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ACTIVITY_PARAMETER_IS_NULL_jfieldId == IntPtr.Zero)
					ACTIVITY_PARAMETER_IS_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_PARAMETER_IS_NULL", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, ACTIVITY_PARAMETER_IS_NULL_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// Field ID cache for PLACEMENT_BLOCKED.
		/// </summary>
		static IntPtr PLACEMENT_BLOCKED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='PLACEMENT_BLOCKED']"
		[Register ("PLACEMENT_BLOCKED")]
		public static AdBuddizError PlacementBlocked {
			get {
				if (PLACEMENT_BLOCKED_jfieldId == IntPtr.Zero)
					PLACEMENT_BLOCKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLACEMENT_BLOCKED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLACEMENT_BLOCKED_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PLACEMENT_BLOCKED_jfieldId == IntPtr.Zero)
					PLACEMENT_BLOCKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLACEMENT_BLOCKED", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, PLACEMENT_BLOCKED_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		static IntPtr SHOW_AD_CALLS_TOO_CLOSE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='SHOW_AD_CALLS_TOO_CLOSE']"
		[Register ("SHOW_AD_CALLS_TOO_CLOSE")]
		public static AdBuddizError ShowAdCallsTooClose {
			get {
				if (SHOW_AD_CALLS_TOO_CLOSE_jfieldId == IntPtr.Zero)
					SHOW_AD_CALLS_TOO_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW_AD_CALLS_TOO_CLOSE", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHOW_AD_CALLS_TOO_CLOSE_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SHOW_AD_CALLS_TOO_CLOSE_jfieldId == IntPtr.Zero)
					SHOW_AD_CALLS_TOO_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW_AD_CALLS_TOO_CLOSE", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, SHOW_AD_CALLS_TOO_CLOSE_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

		/// <summary>
		/// Field ID cache for UNSUPPORTED_ANDROID_SDK, the last constant property before the class
		/// handle and the static methods.
		/// </summary>
		static IntPtr UNSUPPORTED_ANDROID_SDK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/field[@name='UNSUPPORTED_ANDROID_SDK']"
		[Register ("UNSUPPORTED_ANDROID_SDK")]
		public static AdBuddizError UnsupportedAndroidSdk {
			get {
				if (UNSUPPORTED_ANDROID_SDK_jfieldId == IntPtr.Zero)
					UNSUPPORTED_ANDROID_SDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED_ANDROID_SDK", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNSUPPORTED_ANDROID_SDK_jfieldId);
				return global::Java.Lang.Object.GetObject<AdBuddizError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNSUPPORTED_ANDROID_SDK_jfieldId == IntPtr.Zero)
					UNSUPPORTED_ANDROID_SDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED_ANDROID_SDK", "Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetStaticField (class_ref, UNSUPPORTED_ANDROID_SDK_jfieldId, native_value);
} finally {
			JNIEnv.DeleteLocalRef (native_value);
}
			}
		}

			/// <summary>
			/// Holds the Java class handle for class_ref. FindClass receives it by ref, so it can
			/// store the handle there on the first call and return it on later ones.
			/// </summary>
			internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class passes through class_ref, so it resolves
		/// before any ID cache is filled. The class path uses slashes, as JNI requires, not dots.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/AdBuddizError", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads ThresholdClass and ThresholdType to learn which Java
		/// class and which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdBuddizError); }
		}

		/// <summary>
		/// Cached method ID for valueOf, zero until ValueOf first runs.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/AdBuddizError;", "")]
		public static AdBuddizError ValueOf (string p0)
		{
			// "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/AdBuddizError;" reads as one String
			// argument returning an AdBuddizError. This selects the one-argument valueOf that
			// every Java enum declares.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
			// NewString makes a Java string local reference that this method owns and must
			// release; the finally deletes it after the call, also when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// For p0 = "CONFIG_EXPIRED", Java returns its CONFIG_EXPIRED constant, the same
				// Java object the ConfigExpired getter reads. A name that matches no constant,
				// including one differing only in case, makes the Java call throw instead of
				// returning. The returned local reference goes to GetObject with TransferLocalRef,
				// as in the getters.
				global::AdBuddizDroid.AdBuddizError __ret = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.AdBuddizError> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for values, zero until Values first runs.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/class[@name='AdBuddizError']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evnera/adbuddiz/sdk/AdBuddizError;", "")]
		public static AdBuddizError[] Values ()
		{
			// "()[Lcom/evnera/adbuddiz/sdk/AdBuddizError;" means no arguments and an array of this
			// enum as the result; the leading [ marks the array.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/adbuddiz/sdk/AdBuddizError;");
			// GetArray takes over the returned array reference and builds a managed AdBuddizError
			// array from it. The elements come in the order Java's values() returns them, which is
			// the enum's declaration order.
			return (AdBuddizError[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AdBuddizError));
		}

		/// <summary>
		/// GetObject can use this constructor to build a wrapper around a Java reference. The
		/// transfer argument tells the base how to treat ownership of javaReference, for example
		/// TransferLocalRef as passed by the getters above.
		/// </summary>
		internal AdBuddizError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
