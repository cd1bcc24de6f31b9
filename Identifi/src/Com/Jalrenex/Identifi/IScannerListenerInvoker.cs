/*
 * Lets managed code call a Java object that implements the scanner listener interface. It also
 * lets calls arriving through JNI reach whichever managed listener is bound to a Java reference.
 * Each callback has two halves. The public method looks up its Java method ID once per instance
 * against the wrapped object's class, packs the arguments into stack-allocated JValues and calls
 * through JNI. The static n_ method takes a JNI environment pointer and a Java this reference,
 * finds the managed listener and forwards the call to the matching interface method. The
 * constructor must run before any public callback, because it sets class_ref, which every
 * method-ID lookup reads and Dispose later releases.
 */
using Android.Runtime;
using System;

namespace Com.Jalrenex.Identifi {
	/// <summary>
	/// Binds the Java interface com.jalrenex.identifi.scannerListener. DoNotGenerateAcw means no
	/// Java callable wrapper is generated for this type: it only wraps a Java object that already
	/// implements the interface, so managed code can call into it.
	/// </summary>
	[Register ("com/jalrenex/identifi/scannerListener", DoNotGenerateAcw=true)]
	internal class IScannerListenerInvoker : global::Java.Lang.Object, IScannerListener {

		/// <summary>
		/// Peer-member table keyed by the Java type name of the interface. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it, so this name must stay identical to
		/// the one in the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalrenex/identifi/scannerListener", typeof (IScannerListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class, read through
		/// _members each time it is used; Validate tests incoming instances against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared peer-member table to the base Java object machinery. The two attributes
		/// hide it from the debugger and from editor completion lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, the concrete runtime class of the wrapped instance captured in the
		/// constructor, rather than the interface class. It reads as zero once Dispose has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type stored in _members, which is this invoker type as passed to the
		/// XAPeerMembers constructor above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. Every id_ field is
		/// resolved against it through GetMethodID, so it must be non-zero whenever a public
		/// callback method first runs. It is owned by this instance and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IScannerListener for a raw JNI handle through the base
		/// Java.Lang.Object lookup. transfer states whether the caller's reference is handed over
		/// with the call or stays with the caller.
		/// </summary>
		public static IScannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScannerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) argument, so the check happens before the base
		/// object takes the handle. Example: a handle to an object whose class does not implement
		/// the interface makes IsInstanceOf false, and the exception message names that object's
		/// class. Otherwise the same handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.jalrenex.identifi.scannerListener'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: the zero check plus the reset to zero
		/// let a second Dispose skip DeleteGlobalRef. base.Dispose runs last, after class_ref is
		/// gone, so no method-ID lookup can use it past this point.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only within the current JNI
		/// frame. Promoting it to a global reference lets later calls use class_ref after this
		/// constructor returns. Deleting the local one straight away keeps the local reference
		/// table from filling when many invokers are created.
		/// </summary>
		public IScannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static  Delegate cb_onCancelFpCapture;
		static  Delegate cb_onCancelIrisCapture;
		static  Delegate cb_onConnection;
		static  Delegate cb_onConnectionTimeOut;
		static  Delegate cb_onDisconnection;
		static  Delegate cb_onFpCaptureStatus_I;
		static  Delegate cb_onGetBatteryPercentage_I;
		static  Delegate cb_onGetDeviceSerialNumber_Ljava_lang_String_;
		static  Delegate cb_onGetFirmwareVersion_Ljava_lang_String_;
		static  Delegate cb_onGetFpPowerStatus_I;
		static  Delegate cb_onGetIrisPowerStatus_I;
		static  Delegate cb_onGetModelNumber_Ljava_lang_String_;
		static  Delegate cb_onGetNfiqScore_II;
		static  Delegate cb_onGetPowerOffMode_I;
		static  Delegate cb_onGetReaderDescription_Ljava_lang_String_;
		static  Delegate cb_onGetSegmentedFpImage_RAW_arrayBI;
		static  Delegate cb_onGetWSQEncodedFpImage_arrayBI;
		static  Delegate cb_onIrisCaptureStatus_I;
		static  Delegate cb_onLastFrame_Landroid_graphics_Bitmap_I;
		static  Delegate cb_onLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIII;
		static  Delegate cb_onLastFrameRolledFp_Landroid_graphics_Bitmap_I;
		static  Delegate cb_onLastFrameRolledFp_RAW_arrayBI;
		static  Delegate cb_onLastFrame_RAW_arrayBI;
		static  Delegate cb_onSavedFpImagesCleared;
		static  Delegate cb_onSetFpPowerOff;
		static  Delegate cb_onSetFpPowerOn_I;
		static  Delegate cb_onSetIrisPowerOff;
		static  Delegate cb_onSetIrisPowerOn_I;
		static  Delegate cb_onSetPowerOffMode_I;
		static  Delegate cb_onStreaming_Landroid_graphics_Bitmap_;
		static  Delegate cb_onStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		static  Delegate cb_onStreamingRolledFp_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only while the field is null; later calls return the same instance.
		/// The cast picks a delegate type whose parameters match n_OnCancelFpCapture exactly, an
		/// environment pointer and a this pointer with a void result, which CreateDelegate then
		/// wraps.
		/// </summary>
		static Delegate GetOnCancelFpCaptureHandler ()
		{
			if (cb_onCancelFpCapture == null)
				cb_onCancelFpCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelFpCapture);
			return cb_onCancelFpCapture;
		}

		/// <summary>
		/// Resolves the managed listener bound to the Java this reference. DoNotTransfer leaves
		/// that reference owned by the caller, so nothing is released here. Dispatch goes through
		/// the interface, so it reaches whichever object is bound, which may be a managed
		/// implementation rather than an invoker.
		/// </summary>
		static void n_OnCancelFpCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelFpCapture ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache; zero means not yet looked up. Since it is resolved against
		/// this object's own class_ref, two invokers wrapping different classes keep separate IDs.
		/// </summary>
		IntPtr id_onCancelFpCapture;
		/// <summary>
		/// Signature ()V is no arguments and a void result, so the call needs no argument array.
		/// </summary>
		public void OnCancelFpCapture ()
		{
			if (id_onCancelFpCapture == IntPtr.Zero)
				id_onCancelFpCapture = JNIEnv.GetMethodID (class_ref, "onCancelFpCapture", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCancelFpCapture);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetOnCancelFpCaptureHandler, with the same parameterless delegate
		/// type.
		/// </summary>
		static Delegate GetOnCancelIrisCaptureHandler ()
		{
			if (cb_onCancelIrisCapture == null)
				cb_onCancelIrisCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelIrisCapture);
			return cb_onCancelIrisCapture;
		}

		/// <summary>
		/// Same resolution as n_OnCancelFpCapture, then forwards to the iris cancel callback.
		/// </summary>
		static void n_OnCancelIrisCapture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelIrisCapture ();
		}
#pragma warning restore 0169

		IntPtr id_onCancelIrisCapture;
		/// <summary>
		/// ID looked up once with signature ()V; afterwards each call is a single JNI invocation on
		/// Handle.
		/// </summary>
		public void OnCancelIrisCapture ()
		{
			if (id_onCancelIrisCapture == IntPtr.Zero)
				id_onCancelIrisCapture = JNIEnv.GetMethodID (class_ref, "onCancelIrisCapture", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCancelIrisCapture);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the connection delegate; the field is checked only for null.
		/// </summary>
		static Delegate GetOnConnectionHandler ()
		{
			if (cb_onConnection == null)
				cb_onConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnection);
			return cb_onConnection;
		}

		/// <summary>
		/// Forwards a connection notification to the managed listener bound to native__this.
		/// </summary>
		static void n_OnConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnection ();
		}
#pragma warning restore 0169

		IntPtr id_onConnection;
		/// <summary>
		/// Parameterless Java call; the cached ID is reused on every call after the first.
		/// </summary>
		public void OnConnection ()
		{
			if (id_onConnection == IntPtr.Zero)
				id_onConnection = JNIEnv.GetMethodID (class_ref, "onConnection", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onConnection);
		}

#pragma warning disable 0169
		/// <summary>
		/// Parameterless delegate, created on first request and reused afterwards.
		/// </summary>
		static Delegate GetOnConnectionTimeOutHandler ()
		{
			if (cb_onConnectionTimeOut == null)
				cb_onConnectionTimeOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionTimeOut);
			return cb_onConnectionTimeOut;
		}

		/// <summary>
		/// Resolves the listener without taking ownership of native__this, then forwards the
		/// time-out notification.
		/// </summary>
		static void n_OnConnectionTimeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionTimeOut ();
		}
#pragma warning restore 0169

		IntPtr id_onConnectionTimeOut;
		/// <summary>
		/// Same ()V lookup and call pattern as the other parameterless callbacks.
		/// </summary>
		public void OnConnectionTimeOut ()
		{
			if (id_onConnectionTimeOut == IntPtr.Zero)
				id_onConnectionTimeOut = JNIEnv.GetMethodID (class_ref, "onConnectionTimeOut", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onConnectionTimeOut);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily caches the disconnection delegate in its static field.
		/// </summary>
		static Delegate GetOnDisconnectionHandler ()
		{
			if (cb_onDisconnection == null)
				cb_onDisconnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisconnection);
			return cb_onDisconnection;
		}

		/// <summary>
		/// Forwards the disconnection notification through the interface.
		/// </summary>
		static void n_OnDisconnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDisconnection ();
		}
#pragma warning restore 0169

		IntPtr id_onDisconnection;
		/// <summary>
		/// Looked up against class_ref, so it must not be called after Dispose has reset class_ref
		/// to zero.
		/// </summary>
		public void OnDisconnection ()
		{
			if (id_onDisconnection == IntPtr.Zero)
				id_onDisconnection = JNIEnv.GetMethodID (class_ref, "onDisconnection", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDisconnection);
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_V adds one int after the two pointers, matching n_OnFpCaptureStatus_I's
		/// environment, this and int parameters.
		/// </summary>
		static Delegate GetOnFpCaptureStatus_IHandler ()
		{
			if (cb_onFpCaptureStatus_I == null)
				cb_onFpCaptureStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnFpCaptureStatus_I);
			return cb_onFpCaptureStatus_I;
		}

		/// <summary>
		/// A Java int arrives as a plain C# int, so p0 is forwarded as is, with no conversion and
		/// no reference to release.
		/// </summary>
		static void n_OnFpCaptureStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFpCaptureStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFpCaptureStatus_I;
		/// <summary>
		/// Marked unsafe for the stack-allocated argument block. One JValue slot holds p0, and the
		/// pointer stays valid until this method returns, which is after CallVoidMethod finishes.
		/// Signature (I)V is one int and a void result.
		/// </summary>
		public unsafe void OnFpCaptureStatus (int p0)
		{
			if (id_onFpCaptureStatus_I == IntPtr.Zero)
				id_onFpCaptureStatus_I = JNIEnv.GetMethodID (class_ref, "onFpCaptureStatus", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onFpCaptureStatus_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same single-int delegate type as the capture status handler.
		/// </summary>
		static Delegate GetOnGetBatteryPercentage_IHandler ()
		{
			if (cb_onGetBatteryPercentage_I == null)
				cb_onGetBatteryPercentage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnGetBatteryPercentage_I);
			return cb_onGetBatteryPercentage_I;
		}

		/// <summary>
		/// Passes the int through unchanged; its range is whatever the Java side sends.
		/// </summary>
		static void n_OnGetBatteryPercentage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetBatteryPercentage (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetBatteryPercentage_I;
		/// <summary>
		/// One JValue slot built from p0, then a (I)V call. Example: OnGetBatteryPercentage(80)
		/// sends 80 in slot 0.
		/// </summary>
		public unsafe void OnGetBatteryPercentage (int p0)
		{
			if (id_onGetBatteryPercentage_I == IntPtr.Zero)
				id_onGetBatteryPercentage_I = JNIEnv.GetMethodID (class_ref, "onGetBatteryPercentage", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGetBatteryPercentage_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V adds one object reference, received as IntPtr, for the Java String
		/// argument.
		/// </summary>
		static Delegate GetOnGetDeviceSerialNumber_Ljava_lang_String_Handler ()
		{
			if (cb_onGetDeviceSerialNumber_Ljava_lang_String_ == null)
				cb_onGetDeviceSerialNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGetDeviceSerialNumber_Ljava_lang_String_);
			return cb_onGetDeviceSerialNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a new managed string. With DoNotTransfer, the
		/// incoming reference stays owned by the caller and is not deleted here.
		/// </summary>
		static void n_OnGetDeviceSerialNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetDeviceSerialNumber (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetDeviceSerialNumber_Ljava_lang_String_;
		/// <summary>
		/// NewString makes a Java string from p0 and returns a local reference. That reference is
		/// deleted right after the call, so repeated callbacks do not fill the local reference
		/// table; deleting it before the call would pass a dead reference. Signature
		/// (Ljava/lang/String;)V.
		/// </summary>
		public unsafe void OnGetDeviceSerialNumber (string p0)
		{
			if (id_onGetDeviceSerialNumber_Ljava_lang_String_ == IntPtr.Zero)
				id_onGetDeviceSerialNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetDeviceSerialNumber", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onGetDeviceSerialNumber_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same one-reference delegate type as the serial number handler.
		/// </summary>
		static Delegate GetOnGetFirmwareVersion_Ljava_lang_String_Handler ()
		{
			if (cb_onGetFirmwareVersion_Ljava_lang_String_ == null)
				cb_onGetFirmwareVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGetFirmwareVersion_Ljava_lang_String_);
			return cb_onGetFirmwareVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string before forwarding; the Java reference is
		/// not released.
		/// </summary>
		static void n_OnGetFirmwareVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetFirmwareVersion (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetFirmwareVersion_Ljava_lang_String_;
		/// <summary>
		/// Same create, call, delete order as OnGetDeviceSerialNumber.
		/// </summary>
		public unsafe void OnGetFirmwareVersion (string p0)
		{
			if (id_onGetFirmwareVersion_Ljava_lang_String_ == IntPtr.Zero)
				id_onGetFirmwareVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetFirmwareVersion", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onGetFirmwareVersion_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int delegate, cached on first use.
		/// </summary>
		static Delegate GetOnGetFpPowerStatus_IHandler ()
		{
			if (cb_onGetFpPowerStatus_I == null)
				cb_onGetFpPowerStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnGetFpPowerStatus_I);
			return cb_onGetFpPowerStatus_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the fingerprint power status callback.
		/// </summary>
		static void n_OnGetFpPowerStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetFpPowerStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetFpPowerStatus_I;
		/// <summary>
		/// One-slot (I)V call.
		/// </summary>
		public unsafe void OnGetFpPowerStatus (int p0)
		{
			if (id_onGetFpPowerStatus_I == IntPtr.Zero)
				id_onGetFpPowerStatus_I = JNIEnv.GetMethodID (class_ref, "onGetFpPowerStatus", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGetFpPowerStatus_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int delegate for the iris power status callback.
		/// </summary>
		static Delegate GetOnGetIrisPowerStatus_IHandler ()
		{
			if (cb_onGetIrisPowerStatus_I == null)
				cb_onGetIrisPowerStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnGetIrisPowerStatus_I);
			return cb_onGetIrisPowerStatus_I;
		}

		/// <summary>
		/// Forwards the int unchanged.
		/// </summary>
		static void n_OnGetIrisPowerStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetIrisPowerStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetIrisPowerStatus_I;
		/// <summary>
		/// One-slot (I)V call on the wrapped object.
		/// </summary>
		public unsafe void OnGetIrisPowerStatus (int p0)
		{
			if (id_onGetIrisPowerStatus_I == IntPtr.Zero)
				id_onGetIrisPowerStatus_I = JNIEnv.GetMethodID (class_ref, "onGetIrisPowerStatus", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGetIrisPowerStatus_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// One-reference delegate for a string argument.
		/// </summary>
		static Delegate GetOnGetModelNumber_Ljava_lang_String_Handler ()
		{
			if (cb_onGetModelNumber_Ljava_lang_String_ == null)
				cb_onGetModelNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGetModelNumber_Ljava_lang_String_);
			return cb_onGetModelNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// The string is copied and the incoming reference left with the caller.
		/// </summary>
		static void n_OnGetModelNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetModelNumber (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetModelNumber_Ljava_lang_String_;
		/// <summary>
		/// The local string reference is released only after CallVoidMethod returns.
		/// </summary>
		public unsafe void OnGetModelNumber (string p0)
		{
			if (id_onGetModelNumber_Ljava_lang_String_ == IntPtr.Zero)
				id_onGetModelNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetModelNumber", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onGetModelNumber_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPII_V carries two ints after the two pointers.
		/// </summary>
		static Delegate GetOnGetNfiqScore_IIHandler ()
		{
			if (cb_onGetNfiqScore_II == null)
				cb_onGetNfiqScore_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnGetNfiqScore_II);
			return cb_onGetNfiqScore_II;
		}

		/// <summary>
		/// Both ints are forwarded in the order received.
		/// </summary>
		static void n_OnGetNfiqScore_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetNfiqScore (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onGetNfiqScore_II;
		/// <summary>
		/// Two JValue slots filled in Java parameter order; (II)V is two ints. Example:
		/// OnGetNfiqScore(3, 1) puts 3 in slot 0 and 1 in slot 1, and swapping them would swap the
		/// arguments Java receives.
		/// </summary>
		public unsafe void OnGetNfiqScore (int p0, int p1)
		{
			if (id_onGetNfiqScore_II == IntPtr.Zero)
				id_onGetNfiqScore_II = JNIEnv.GetMethodID (class_ref, "onGetNfiqScore", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onGetNfiqScore_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int delegate for reading the power-off mode.
		/// </summary>
		static Delegate GetOnGetPowerOffMode_IHandler ()
		{
			if (cb_onGetPowerOffMode_I == null)
				cb_onGetPowerOffMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnGetPowerOffMode_I);
			return cb_onGetPowerOffMode_I;
		}

		/// <summary>
		/// Forwards the mode value unchanged.
		/// </summary>
		static void n_OnGetPowerOffMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetPowerOffMode (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetPowerOffMode_I;
		/// <summary>
		/// One-slot (I)V call.
		/// </summary>
		public unsafe void OnGetPowerOffMode (int p0)
		{
			if (id_onGetPowerOffMode_I == IntPtr.Zero)
				id_onGetPowerOffMode_I = JNIEnv.GetMethodID (class_ref, "onGetPowerOffMode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGetPowerOffMode_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// One-reference delegate for a string argument.
		/// </summary>
		static Delegate GetOnGetReaderDescription_Ljava_lang_String_Handler ()
		{
			if (cb_onGetReaderDescription_Ljava_lang_String_ == null)
				cb_onGetReaderDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGetReaderDescription_Ljava_lang_String_);
			return cb_onGetReaderDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the description string, leaving the Java reference with the caller.
		/// </summary>
		static void n_OnGetReaderDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetReaderDescription (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetReaderDescription_Ljava_lang_String_;
		/// <summary>
		/// Same create, call, delete sequence as the other string callbacks.
		/// </summary>
		public unsafe void OnGetReaderDescription (string p0)
		{
			if (id_onGetReaderDescription_Ljava_lang_String_ == IntPtr.Zero)
				id_onGetReaderDescription_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetReaderDescription", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onGetReaderDescription_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLI_V is one object reference, here a byte array, followed by an int.
		/// </summary>
		static Delegate GetOnGetSegmentedFpImage_RAW_arrayBIHandler ()
		{
			if (cb_onGetSegmentedFpImage_RAW_arrayBI == null)
				cb_onGetSegmentedFpImage_RAW_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnGetSegmentedFpImage_RAW_arrayBI);
			return cb_onGetSegmentedFpImage_RAW_arrayBI;
		}

		/// <summary>
		/// GetArray copies the Java byte array into a new managed byte[]. After the listener
		/// returns, CopyArray writes the managed contents back into the Java array, so changes the
		/// listener makes to p0 are visible to the Java caller. The copy-back is skipped when p0 is
		/// null.
		/// </summary>
		static void n_OnGetSegmentedFpImage_RAW_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnGetSegmentedFpImage_RAW (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetSegmentedFpImage_RAW_arrayBI;
		/// <summary>
		/// NewArray makes a Java byte array copied from p0 and returns a local reference. After the
		/// call, CopyArray copies the Java array back into p0, so edits made on the Java side reach
		/// the caller's array, and then the local reference is deleted. Example: a 4-byte p0 goes
		/// over as a 4-element Java array and its 4 bytes are read back. Both the copy-back and the
		/// delete sit inside the p0 != null branch. Signature ([BI)V.
		/// </summary>
		public unsafe void OnGetSegmentedFpImage_RAW (byte[] p0, int p1)
		{
			if (id_onGetSegmentedFpImage_RAW_arrayBI == IntPtr.Zero)
				id_onGetSegmentedFpImage_RAW_arrayBI = JNIEnv.GetMethodID (class_ref, "onGetSegmentedFpImage_RAW", "([BI)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onGetSegmentedFpImage_RAW_arrayBI, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same reference-plus-int delegate type as the segmented image handler.
		/// </summary>
		static Delegate GetOnGetWSQEncodedFpImage_arrayBIHandler ()
		{
			if (cb_onGetWSQEncodedFpImage_arrayBI == null)
				cb_onGetWSQEncodedFpImage_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnGetWSQEncodedFpImage_arrayBI);
			return cb_onGetWSQEncodedFpImage_arrayBI;
		}

		/// <summary>
		/// Copies the Java array in, calls the listener, then copies the managed array back out.
		/// </summary>
		static void n_OnGetWSQEncodedFpImage_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnGetWSQEncodedFpImage (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetWSQEncodedFpImage_arrayBI;
		/// <summary>
		/// Follows OnGetSegmentedFpImage_RAW: copy out, call, copy back, then delete the local
		/// reference.
		/// </summary>
		public unsafe void OnGetWSQEncodedFpImage (byte[] p0, int p1)
		{
			if (id_onGetWSQEncodedFpImage_arrayBI == IntPtr.Zero)
				id_onGetWSQEncodedFpImage_arrayBI = JNIEnv.GetMethodID (class_ref, "onGetWSQEncodedFpImage", "([BI)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onGetWSQEncodedFpImage_arrayBI, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int delegate for the iris capture status callback.
		/// </summary>
		static Delegate GetOnIrisCaptureStatus_IHandler ()
		{
			if (cb_onIrisCaptureStatus_I == null)
				cb_onIrisCaptureStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnIrisCaptureStatus_I);
			return cb_onIrisCaptureStatus_I;
		}

		/// <summary>
		/// Forwards the status int unchanged.
		/// </summary>
		static void n_OnIrisCaptureStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnIrisCaptureStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_onIrisCaptureStatus_I;
		/// <summary>
		/// One-slot (I)V call.
		/// </summary>
		public unsafe void OnIrisCaptureStatus (int p0)
		{
			if (id_onIrisCaptureStatus_I == IntPtr.Zero)
				id_onIrisCaptureStatus_I = JNIEnv.GetMethodID (class_ref, "onIrisCaptureStatus", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onIrisCaptureStatus_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Also _JniMarshal_PPLI_V: at this level a Bitmap and a byte array are both plain object
		/// references.
		/// </summary>
		static Delegate GetOnLastFrame_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_onLastFrame_Landroid_graphics_Bitmap_I == null)
				cb_onLastFrame_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnLastFrame_Landroid_graphics_Bitmap_I);
			return cb_onLastFrame_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// Wraps the Java Bitmap reference in a managed Bitmap through GetObject, leaving ownership
		/// with the caller. The ! operator only silences the nullable warning and does no check at
		/// run time.
		/// </summary>
		static void n_OnLastFrame_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLastFrame (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLastFrame_Landroid_graphics_Bitmap_I;
		/// <summary>
		/// Passes the bitmap's existing handle, or IntPtr.Zero for a null bitmap so Java receives
		/// null. No new reference is created, so unlike the string and array methods there is
		/// nothing to delete afterwards.
		/// </summary>
		public unsafe void OnLastFrame (global::Android.Graphics.Bitmap p0, int p1)
		{
			if (id_onLastFrame_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_onLastFrame_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "onLastFrame", "(Landroid/graphics/Bitmap;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onLastFrame_Landroid_graphics_Bitmap_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLIIII_V is two object references followed by four ints.
		/// </summary>
		static Delegate GetOnLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIIIHandler ()
		{
			if (cb_onLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIII == null)
				cb_onLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_V) n_OnLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIII);
			return cb_onLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIII;
		}

		/// <summary>
		/// Each bitmap reference is wrapped separately, and the four ints are forwarded in their
		/// original order.
		/// </summary>
		static void n_OnLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLastFrameIris (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_onLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIII;
		/// <summary>
		/// Six slots: 0 and 1 hold the two bitmap handles, zero for a null bitmap, and 2 to 5 hold
		/// the ints in order. This matches
		/// (Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;IIII)V.
		/// </summary>
		public unsafe void OnLastFrameIris (global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap p1, int p2, int p3, int p4, int p5)
		{
			if (id_onLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIII == IntPtr.Zero)
				id_onLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIII = JNIEnv.GetMethodID (class_ref, "onLastFrameIris", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;IIII)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_onLastFrameIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_IIII, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Reference-plus-int delegate for a bitmap argument.
		/// </summary>
		static Delegate GetOnLastFrameRolledFp_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_onLastFrameRolledFp_Landroid_graphics_Bitmap_I == null)
				cb_onLastFrameRolledFp_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnLastFrameRolledFp_Landroid_graphics_Bitmap_I);
			return cb_onLastFrameRolledFp_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// Wraps the bitmap without taking ownership, then forwards it with the int.
		/// </summary>
		static void n_OnLastFrameRolledFp_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLastFrameRolledFp (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLastFrameRolledFp_Landroid_graphics_Bitmap_I;
		/// <summary>
		/// Two slots: the bitmap handle, or zero for null, then the int.
		/// </summary>
		public unsafe void OnLastFrameRolledFp (global::Android.Graphics.Bitmap p0, int p1)
		{
			if (id_onLastFrameRolledFp_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_onLastFrameRolledFp_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "onLastFrameRolledFp", "(Landroid/graphics/Bitmap;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onLastFrameRolledFp_Landroid_graphics_Bitmap_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Reference-plus-int delegate for a raw byte array.
		/// </summary>
		static Delegate GetOnLastFrameRolledFp_RAW_arrayBIHandler ()
		{
			if (cb_onLastFrameRolledFp_RAW_arrayBI == null)
				cb_onLastFrameRolledFp_RAW_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnLastFrameRolledFp_RAW_arrayBI);
			return cb_onLastFrameRolledFp_RAW_arrayBI;
		}

		/// <summary>
		/// Copies the array in, and after the listener returns copies it back so Java sees any
		/// edits.
		/// </summary>
		static void n_OnLastFrameRolledFp_RAW_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnLastFrameRolledFp_RAW (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onLastFrameRolledFp_RAW_arrayBI;
		/// <summary>
		/// Same array round trip as the other _RAW callbacks: new Java array, call, copy back into
		/// p0, delete the local reference.
		/// </summary>
		public unsafe void OnLastFrameRolledFp_RAW (byte[] p0, int p1)
		{
			if (id_onLastFrameRolledFp_RAW_arrayBI == IntPtr.Zero)
				id_onLastFrameRolledFp_RAW_arrayBI = JNIEnv.GetMethodID (class_ref, "onLastFrameRolledFp_RAW", "([BI)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onLastFrameRolledFp_RAW_arrayBI, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Reference-plus-int delegate for the raw last-frame array.
		/// </summary>
		static Delegate GetOnLastFrame_RAW_arrayBIHandler ()
		{
			if (cb_onLastFrame_RAW_arrayBI == null)
				cb_onLastFrame_RAW_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnLastFrame_RAW_arrayBI);
			return cb_onLastFrame_RAW_arrayBI;
		}

		/// <summary>
		/// Copy-back runs only when GetArray produced a non-null array.
		/// </summary>
		static void n_OnLastFrame_RAW_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnLastFrame_RAW (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onLastFrame_RAW_arrayBI;
		/// <summary>
		/// Array is copied to Java before the call and back into p0 after it.
		/// </summary>
		public unsafe void OnLastFrame_RAW (byte[] p0, int p1)
		{
			if (id_onLastFrame_RAW_arrayBI == IntPtr.Zero)
				id_onLastFrame_RAW_arrayBI = JNIEnv.GetMethodID (class_ref, "onLastFrame_RAW", "([BI)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onLastFrame_RAW_arrayBI, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Parameterless delegate, created on first request.
		/// </summary>
		static Delegate GetOnSavedFpImagesClearedHandler ()
		{
			if (cb_onSavedFpImagesCleared == null)
				cb_onSavedFpImagesCleared = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSavedFpImagesCleared);
			return cb_onSavedFpImagesCleared;
		}

		/// <summary>
		/// Forwards the cleared notification to the bound listener.
		/// </summary>
		static void n_OnSavedFpImagesCleared (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSavedFpImagesCleared ();
		}
#pragma warning restore 0169

		IntPtr id_onSavedFpImagesCleared;
		/// <summary>
		/// ()V call with no argument block.
		/// </summary>
		public void OnSavedFpImagesCleared ()
		{
			if (id_onSavedFpImagesCleared == IntPtr.Zero)
				id_onSavedFpImagesCleared = JNIEnv.GetMethodID (class_ref, "onSavedFpImagesCleared", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSavedFpImagesCleared);
		}

#pragma warning disable 0169
		/// <summary>
		/// Parameterless delegate for the fingerprint power-off callback.
		/// </summary>
		static Delegate GetOnSetFpPowerOffHandler ()
		{
			if (cb_onSetFpPowerOff == null)
				cb_onSetFpPowerOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSetFpPowerOff);
			return cb_onSetFpPowerOff;
		}

		/// <summary>
		/// Forwards the notification without taking ownership of native__this.
		/// </summary>
		static void n_OnSetFpPowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetFpPowerOff ();
		}
#pragma warning restore 0169

		IntPtr id_onSetFpPowerOff;
		/// <summary>
		/// ()V call, with the ID cached after the first lookup.
		/// </summary>
		public void OnSetFpPowerOff ()
		{
			if (id_onSetFpPowerOff == IntPtr.Zero)
				id_onSetFpPowerOff = JNIEnv.GetMethodID (class_ref, "onSetFpPowerOff", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSetFpPowerOff);
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int delegate for the fingerprint power-on callback.
		/// </summary>
		static Delegate GetOnSetFpPowerOn_IHandler ()
		{
			if (cb_onSetFpPowerOn_I == null)
				cb_onSetFpPowerOn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnSetFpPowerOn_I);
			return cb_onSetFpPowerOn_I;
		}

		/// <summary>
		/// Forwards the int unchanged.
		/// </summary>
		static void n_OnSetFpPowerOn_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetFpPowerOn (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSetFpPowerOn_I;
		/// <summary>
		/// One-slot (I)V call.
		/// </summary>
		public unsafe void OnSetFpPowerOn (int p0)
		{
			if (id_onSetFpPowerOn_I == IntPtr.Zero)
				id_onSetFpPowerOn_I = JNIEnv.GetMethodID (class_ref, "onSetFpPowerOn", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSetFpPowerOn_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Parameterless delegate for the iris power-off callback.
		/// </summary>
		static Delegate GetOnSetIrisPowerOffHandler ()
		{
			if (cb_onSetIrisPowerOff == null)
				cb_onSetIrisPowerOff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSetIrisPowerOff);
			return cb_onSetIrisPowerOff;
		}

		/// <summary>
		/// Forwards the notification to the bound listener.
		/// </summary>
		static void n_OnSetIrisPowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetIrisPowerOff ();
		}
#pragma warning restore 0169

		IntPtr id_onSetIrisPowerOff;
		/// <summary>
		/// ()V call on the wrapped object.
		/// </summary>
		public void OnSetIrisPowerOff ()
		{
			if (id_onSetIrisPowerOff == IntPtr.Zero)
				id_onSetIrisPowerOff = JNIEnv.GetMethodID (class_ref, "onSetIrisPowerOff", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSetIrisPowerOff);
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int delegate for the iris power-on callback.
		/// </summary>
		static Delegate GetOnSetIrisPowerOn_IHandler ()
		{
			if (cb_onSetIrisPowerOn_I == null)
				cb_onSetIrisPowerOn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnSetIrisPowerOn_I);
			return cb_onSetIrisPowerOn_I;
		}

		/// <summary>
		/// Forwards the int unchanged.
		/// </summary>
		static void n_OnSetIrisPowerOn_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetIrisPowerOn (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSetIrisPowerOn_I;
		/// <summary>
		/// One-slot (I)V call.
		/// </summary>
		public unsafe void OnSetIrisPowerOn (int p0)
		{
			if (id_onSetIrisPowerOn_I == IntPtr.Zero)
				id_onSetIrisPowerOn_I = JNIEnv.GetMethodID (class_ref, "onSetIrisPowerOn", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSetIrisPowerOn_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Single-int delegate for setting the power-off mode.
		/// </summary>
		static Delegate GetOnSetPowerOffMode_IHandler ()
		{
			if (cb_onSetPowerOffMode_I == null)
				cb_onSetPowerOffMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnSetPowerOffMode_I);
			return cb_onSetPowerOffMode_I;
		}

		/// <summary>
		/// Forwards the int unchanged.
		/// </summary>
		static void n_OnSetPowerOffMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetPowerOffMode (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSetPowerOffMode_I;
		/// <summary>
		/// One-slot (I)V call.
		/// </summary>
		public unsafe void OnSetPowerOffMode (int p0)
		{
			if (id_onSetPowerOffMode_I == IntPtr.Zero)
				id_onSetPowerOffMode_I = JNIEnv.GetMethodID (class_ref, "onSetPowerOffMode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSetPowerOffMode_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// One-reference delegate whose reference is a Bitmap.
		/// </summary>
		static Delegate GetOnStreaming_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onStreaming_Landroid_graphics_Bitmap_ == null)
				cb_onStreaming_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStreaming_Landroid_graphics_Bitmap_);
			return cb_onStreaming_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the bitmap reference as a managed Bitmap without taking ownership.
		/// </summary>
		static void n_OnStreaming_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStreaming (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStreaming_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Single slot holding the bitmap handle, or zero for null; no reference to release
		/// afterwards.
		/// </summary>
		public unsafe void OnStreaming (global::Android.Graphics.Bitmap p0)
		{
			if (id_onStreaming_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onStreaming_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onStreaming", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onStreaming_Landroid_graphics_Bitmap_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_V is two object references, both bitmaps here.
		/// </summary>
		static Delegate GetOnStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == null)
				cb_onStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_);
			return cb_onStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps each bitmap separately and forwards them in order.
		/// </summary>
		static void n_OnStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStreamingIris (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Two slots in parameter order, each zero when its bitmap is null.
		/// </summary>
		public unsafe void OnStreamingIris (global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap p1)
		{
			if (id_onStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onStreamingIris", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onStreamingIris_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLII_V is one reference followed by two ints.
		/// </summary>
		static Delegate GetOnStreamingRolledFp_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_onStreamingRolledFp_Landroid_graphics_Bitmap_II == null)
				cb_onStreamingRolledFp_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnStreamingRolledFp_Landroid_graphics_Bitmap_II);
			return cb_onStreamingRolledFp_Landroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Wraps the bitmap, then forwards it with both ints in their received order.
		/// </summary>
		static void n_OnStreamingRolledFp_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Jalrenex.Identifi.IScannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Jalrenex.Identifi.IScannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStreamingRolledFp (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onStreamingRolledFp_Landroid_graphics_Bitmap_II;
		/// <summary>
		/// Three slots: the bitmap handle or zero, then p1 and p2. This matches
		/// (Landroid/graphics/Bitmap;II)V.
		/// </summary>
		public unsafe void OnStreamingRolledFp (global::Android.Graphics.Bitmap p0, int p1, int p2)
		{
			if (id_onStreamingRolledFp_Landroid_graphics_Bitmap_II == IntPtr.Zero)
				id_onStreamingRolledFp_Landroid_graphics_Bitmap_II = JNIEnv.GetMethodID (class_ref, "onStreamingRolledFp", "(Landroid/graphics/Bitmap;II)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onStreamingRolledFp_Landroid_graphics_Bitmap_II, __args);
		}

	}
}
