/*
 * Binds a Java callback interface to .NET in both directions. IAdBuddizDelegate declares five
 * callbacks, and each Register attribute names a Get...Handler method on the invoker. That method
 * builds a delegate around an n_ static method the first time it is asked for. When Java fires a
 * callback on a managed implementation, the n_ method finds the managed object for the JNI handle
 * and calls the interface method. IAdBuddizDelegateInvoker goes the other way: it wraps a Java
 * object that implements the interface, checks its class when constructed, keeps a global
 * reference to that class, and forwards each C# call to Java through a method ID looked up on
 * first use.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace AdBuddizDroid
{
	/// <summary>
	/// DoNotGenerateAcw stops a Java-side wrapper class from being made for this type, because it
	/// only wraps objects that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/AdBuddizDelegate", DoNotGenerateAcw=true)]
	internal class IAdBuddizDelegateInvoker : global::Java.Lang.Object, global::AdBuddizDroid.IAdBuddizDelegate {

		/// <summary>
		/// Looked up once, when the type is initialized, and used only by Validate for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/evnera/adbuddiz/sdk/AdBuddizDelegate");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface. Method
		/// IDs are resolved against it and it serves as ThresholdClass. It stays valid until
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a JNI handle. transfer says whether the caller's
		/// reference to the handle passes to the wrapper.
		/// </summary>
		public static global::AdBuddizDroid.IAdBuddizDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AdBuddizDroid.IAdBuddizDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evnera.adbuddiz.sdk.AdBuddizDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after deletion, so a second Dispose call skips
			// DeleteGlobalRef instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdBuddizDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference and the local one is deleted at once, so
			// it does not use up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type calls on this wrapper
		/// are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdBuddizDelegateInvoker); }
		}

		#region Methods

		/// <summary>
		/// Shared by every instance. It starts null and is filled on the first request, when the
		/// runtime registers the native callback.
		/// </summary>
		static Delegate cb_didCacheAd;

		private static Delegate GetDidCacheAdHandler ()
		{
			if (cb_didCacheAd == null)
				cb_didCacheAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidCacheAd);
			return cb_didCacheAd;
		}

		static void n_DidCacheAd (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this-handle belongs to the Java caller and must
			// not be freed by the managed side.
			global::AdBuddizDroid.IAdBuddizDelegate __this = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.IAdBuddizDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidCacheAd ();
		}
		/// <summary>
		/// Per-instance cache of the method ID. It is zero until the first DidCacheAd call.
		/// </summary>
		IntPtr id_didCacheAd;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']/method[@name='didCacheAd' and count(parameter)=0]"
		public void DidCacheAd ()
		{
			// Each call-through method fetches its "()V" method ID only once, against class_ref,
			// then invokes it on Handle.
			if (id_didCacheAd == IntPtr.Zero)
				id_didCacheAd = JNIEnv.GetMethodID (class_ref, "didCacheAd", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_didCacheAd);
		}

		static Delegate cb_didClick;

		private static Delegate GetDidClickHandler ()
		{
			if (cb_didClick == null)
				cb_didClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidClick);
			return cb_didClick;
		}

		static void n_DidClick (IntPtr jnienv, IntPtr native__this)
		{
			global::AdBuddizDroid.IAdBuddizDelegate __this = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.IAdBuddizDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidClick ();
		}
		IntPtr id_didClick;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']/method[@name='didClick' and count(parameter)=0]"
		public void DidClick ()
		{
			if (id_didClick == IntPtr.Zero)
				id_didClick = JNIEnv.GetMethodID (class_ref, "didClick", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_didClick);
		}

		static Delegate cb_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_;

		private static Delegate GetDidFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_Handler ()
		{
			if (cb_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_ == null)
				cb_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_);
			return cb_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_;
		}

		/// <summary>
		/// Both the receiver and the error argument are wrapped with DoNotTransfer, since Java
		/// still owns both references during the callback.
		/// </summary>
		static void n_DidFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AdBuddizDroid.IAdBuddizDelegate __this = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.IAdBuddizDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AdBuddizDroid.AdBuddizError p0 = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.AdBuddizError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidFailToShowAd (p0);
		}
		IntPtr id_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']/method[@name='didFailToShowAd' and count(parameter)=1 and parameter[1][@type='com.evnera.adbuddiz.sdk.AdBuddizError']]"
		public void DidFailToShowAd (global::AdBuddizDroid.AdBuddizError p0)
		{
			if (id_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_ == IntPtr.Zero)
				id_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_ = JNIEnv.GetMethodID (class_ref, "didFailToShowAd", "(Lcom/evnera/adbuddiz/sdk/AdBuddizError;)V");
			// JValue carries p0's Java handle as the single object argument that matches the
			// AdBuddizError signature.
			JNIEnv.CallVoidMethod  (Handle, id_didFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_, new JValue (p0));
		}

		static Delegate cb_didHideAd;

		private static Delegate GetDidHideAdHandler ()
		{
			if (cb_didHideAd == null)
				cb_didHideAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidHideAd);
			return cb_didHideAd;
		}

		static void n_DidHideAd (IntPtr jnienv, IntPtr native__this)
		{
			global::AdBuddizDroid.IAdBuddizDelegate __this = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.IAdBuddizDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidHideAd ();
		}
		IntPtr id_didHideAd;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']/method[@name='didHideAd' and count(parameter)=0]"
		public void DidHideAd ()
		{
			if (id_didHideAd == IntPtr.Zero)
				id_didHideAd = JNIEnv.GetMethodID (class_ref, "didHideAd", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_didHideAd);
		}

		static Delegate cb_didShowAd;

		private static Delegate GetDidShowAdHandler ()
		{
			if (cb_didShowAd == null)
				cb_didShowAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidShowAd);
			return cb_didShowAd;
		}

		static void n_DidShowAd (IntPtr jnienv, IntPtr native__this)
		{
			global::AdBuddizDroid.IAdBuddizDelegate __this = global::Java.Lang.Object.GetObject<global::AdBuddizDroid.IAdBuddizDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidShowAd ();
		}
		IntPtr id_didShowAd;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.adbuddiz.sdk']/interface[@name='AdBuddizDelegate']/method[@name='didShowAd' and count(parameter)=0]"
		public void DidShowAd ()
		{
			if (id_didShowAd == IntPtr.Zero)
				id_didShowAd = JNIEnv.GetMethodID (class_ref, "didShowAd", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_didShowAd);
		}

		#endregion
	}

	/// <summary>
	/// The third argument names the invoker type that the runtime uses to wrap a Java object
	/// implementing this interface when no managed object exists for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evnera/adbuddiz/sdk/AdBuddizDelegate", "", "AdBuddizDroid.IAdBuddizDelegateInvoker")]
	public interface IAdBuddizDelegate : IJavaObject, IDisposable {

		/// <summary>
		/// The third argument pairs the handler method with its assembly-qualified type, so a
		/// managed class implementing DidCacheAd can be called from Java.
		/// </summary>
		[global::Android.Runtime.Register ("didCacheAd", "()V", "GetDidCacheAdHandler:AdBuddizDroid.IAdBuddizDelegateInvoker, AdBuddizDroid")]
		void DidCacheAd ();

		[global::Android.Runtime.Register ("didClick", "()V", "GetDidClickHandler:AdBuddizDroid.IAdBuddizDelegateInvoker, AdBuddizDroid")]
		void DidClick ();

		[global::Android.Runtime.Register ("didFailToShowAd", "(Lcom/evnera/adbuddiz/sdk/AdBuddizError;)V", "GetDidFailToShowAd_Lcom_evnera_adbuddiz_sdk_AdBuddizError_Handler:AdBuddizDroid.IAdBuddizDelegateInvoker, AdBuddizDroid")]
		void DidFailToShowAd (global::AdBuddizDroid.AdBuddizError p0);

		[global::Android.Runtime.Register ("didHideAd", "()V", "GetDidHideAdHandler:AdBuddizDroid.IAdBuddizDelegateInvoker, AdBuddizDroid")]
		void DidHideAd ();

		[global::Android.Runtime.Register ("didShowAd", "()V", "GetDidShowAdHandler:AdBuddizDroid.IAdBuddizDelegateInvoker, AdBuddizDroid")]
		void DidShowAd ();
	}
}
