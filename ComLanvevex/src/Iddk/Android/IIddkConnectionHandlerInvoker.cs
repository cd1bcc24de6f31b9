/*
 * Wraps a Java object that implements the IddkConnectionHandler interface, so C# code can call its
 * two callbacks, and also provides static entry points through which Java calls reach a managed
 * implementation. The constructor checks the handle against the interface class, then keeps the
 * object's own runtime class as a global reference; Dispose releases that reference. Going from C#
 * to Java, each call looks up its JNI method ID on first use and caches it per instance. It then
 * packs the arguments into a stack-allocated JValue array and calls into Java. Going from Java to
 * C#, the n_ methods wrap the raw handles as managed objects without taking ownership and forward
 * the call to the interface implementation.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android
{
	[global::Android.Runtime.RegisterAttribute ("com/lanvevex/iddk/android/IddkConnectionHandler", DoNotGenerateAcw=true)]
	internal class IIddkConnectionHandlerInvoker : global::Java.Lang.Object, IIddkConnectionHandler {
		/// <summary>
		/// Resolved once, when the type is first used, and used only by Validate to test incoming
		/// handles against the interface.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkConnectionHandler");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, used for method-ID
		/// lookups; it is IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IIddkConnectionHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Lanvevex.Iddk.Android.IIddkConnectionHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface fails with InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lanvevex.iddk.android.IddkConnectionHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose skip DeleteGlobalRef
			// instead of deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIddkConnectionHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the cached concrete class instead of the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IIddkConnectionHandlerInvoker); }
		}

		static Delegate cb_onDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_;
		IntPtr id_onDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_;
		/// <summary>
		/// The marshalling delegate is built on the first request and then reused from the static
		/// field.
		/// </summary>
		static Delegate GetOnDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_Handler ()
		{
			if (cb_onDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_ == null)
				cb_onDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_);
			return cb_onDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_;
		}

		/// <summary>
		/// Java-to-managed path: the handles are borrowed from the Java caller, so DoNotTransfer
		/// leaves their ownership with the caller.
		/// </summary>
		static void n_OnDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Lanvevex.Iddk.Android.IIddkConnectionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IIddkConnectionHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Lanvevex.Iddk.Android.IddkResult p0 = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IddkResult> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Lanvevex.Iddk.Android.HIRICAMM p1 = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.HIRICAMM> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceConnected (p0, p1);
		}

		public unsafe void OnDeviceConnected (global::Com.Lanvevex.Iddk.Android.IddkResult p0, global::Com.Lanvevex.Iddk.Android.HIRICAMM p1)
		{
			// The signature string must match the Java declaration exactly: two object parameters
			// in this order and a void return, or GetMethodID finds nothing.
			if (id_onDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_ == IntPtr.Zero)
				id_onDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_ = JNIEnv.GetMethodID (class_ref, "onDeviceConnected", "(Lcom/lanvevex/iddk/android/IddkResult;Lcom/lanvevex/iddk/android/HIRICAMM;)V");
			// Slot 0 holds p0 and slot 1 holds p1, matching the parameter positions in the
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onDeviceConnected_Lcom_lanvevex_iddk_android_IddkResult_Lcom_lanvevex_iddk_android_HIRICAMM_, __args);
		}

		static Delegate cb_onDeviceDisconnected_Landroid_app_Activity_;
		IntPtr id_onDeviceDisconnected_Landroid_app_Activity_;
		static Delegate GetOnDeviceDisconnected_Landroid_app_Activity_Handler ()
		{
			if (cb_onDeviceDisconnected_Landroid_app_Activity_ == null)
				cb_onDeviceDisconnected_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeviceDisconnected_Landroid_app_Activity_);
			return cb_onDeviceDisconnected_Landroid_app_Activity_;
		}

		/// <summary>
		/// Same pattern as the connected callback, with a single Activity argument.
		/// </summary>
		static void n_OnDeviceDisconnected_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanvevex.Iddk.Android.IIddkConnectionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Lanvevex.Iddk.Android.IIddkConnectionHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceDisconnected (p0);
		}

		public unsafe void OnDeviceDisconnected (global::Android.App.Activity p0)
		{
			// Cached per instance in the same way as the connected callback, against the same
			// class_ref.
			if (id_onDeviceDisconnected_Landroid_app_Activity_ == IntPtr.Zero)
				id_onDeviceDisconnected_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onDeviceDisconnected", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDeviceDisconnected_Landroid_app_Activity_, __args);
		}

	}

}
