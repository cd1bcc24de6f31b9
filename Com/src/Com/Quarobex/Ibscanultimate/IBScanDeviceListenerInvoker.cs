/*
 * Wraps a Java object that implements the device listener interface so managed code can call its
 * callbacks, and lets Java reach managed listener implementations through the same set of
 * callbacks. The constructor checks the handle against the interface class, then keeps a global
 * reference to the object's runtime class; every outgoing call resolves its JNI method ID against
 * that class on first use and caches it per instance. Each callback has two halves: a public
 * method that packs arguments into a stack-allocated JValue buffer and calls the Java method, and
 * a static n_ method, reached through a lazily built delegate, that turns raw JNI handles back
 * into managed wrappers and calls the managed listener. Array arguments are converted in both
 * directions and copied back after the call, so element changes made by the callee reach the
 * caller. Dispose releases the class reference, after which the cached method IDs must not be
 * used.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Hardware.Usb;
using Android.Runtime;
using Java.Interop;
namespace Com.Quarobex.Ibscanultimate {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quarobex.ibscanultimate']/interface[@name='IBScanDeviceListener']"
	[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanDeviceListener", DoNotGenerateAcw=true)]
	internal class IBScanDeviceListenerInvoker : global::Java.Lang.Object, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener {
		/// <summary>
		/// Resolved once, when the type is first initialized, and shared by every instance;
		/// Validate checks incoming handles against it, so it refers to the interface itself rather
		/// than to any implementing class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanDeviceListener");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose; every GetMethodID call below looks methods up on this class,
		/// and ThresholdClass reports it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle by deferring to
		/// Java.Lang.Object.GetObject; transfer tells it whether the caller's reference is handed
		/// over or left with the caller.
		/// </summary>
		public static global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument list, so a wrong handle is rejected before the
		/// base Java.Lang.Object ever wraps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the handle's actual Java class, which helps when a listener
			// of the wrong type is passed in.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quarobex.ibscanultimate.IBScanDeviceListener"));
			// The handle is passed through unchanged when it matches, so Validate adds no
			// reference of its own.
			return handle;
		}

		/// <summary>
		/// Frees the per-instance class reference before the base class drops the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check lets Dispose run more than once: after the first pass class_ref is
			// zero and no second DeleteGlobalRef is attempted.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field also makes later method ID lookups see a zero class rather than a
			// reference that has been deleted.
			this.class_ref = IntPtr.Zero;
			// The base call comes last so the object handle is still valid while the class
			// reference is released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate throws InvalidCastException before any JNI reference is taken, so a failed
		/// construction leaves nothing to release.
		/// </summary>
		public IBScanDeviceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the concrete class of the Java object, which may be any class
			// that implements the interface, not the interface itself.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A local reference lasts only until the current native frame returns, so it is
			// promoted to a global one that can be kept in a field across calls and threads.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is deleted right away, because each one holds a slot in the
			// thread's local reference table until the frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Base Java.Lang.Object members read this class when they need the JNI class for this
		/// wrapper; here it is the implementing class captured in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the managed type the base class associates with that JNI
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IBScanDeviceListenerInvoker); }
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed entry point of deviceAcquisitionBegun; created
		/// on first request and then reused.
		/// </summary>
		static Delegate cb_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only once; later calls return the stored instance, so the JNI layer
		/// always sees the same delegate object.
		/// </summary>
		static Delegate GetDeviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Handler ()
		{
			// The cast fixes the delegate shape: JNI environment, target object and two object
			// arguments, all as raw handles.
			if (cb_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ == null)
				cb_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_);
			return cb_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
		}

		/// <summary>
		/// Native entry point: jnienv and native__this identify the call, and native_p0 and
		/// native_p1 are the Java arguments as raw references.
		/// </summary>
		static void n_DeviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used throughout because these references belong to the JNI caller
			// for the length of the call; the wrappers must not take ownership of them or delete
			// them.
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed listener found for native__this; when that listener is
			// itself an instance of this class, the call goes straight back to Java through the
			// public method below.
			__this.DeviceAcquisitionBegun (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; it stays zero until the first call and is looked up
		/// against class_ref.
		/// </summary>
		IntPtr id_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
		/// <summary>
		/// Calls the Java deviceAcquisitionBegun on the wrapped object, passing both arguments as
		/// object references.
		/// </summary>
		public unsafe void DeviceAcquisitionBegun (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1)
		{
			// The lookup needs the exact JNI signature: two object parameters of the device and
			// image type classes and a void result.
			if (id_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ == IntPtr.Zero)
				id_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ = JNIEnv.GetMethodID (class_ref, "deviceAcquisitionBegun", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)V");
			// One JValue per Java parameter, in declaration order; the buffer lives on the stack
			// only for this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The call goes to the wrapped object's handle; as the method returns void, nothing is
			// converted back.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_, __args);
		}

		/// <summary>
		/// Same lazy delegate cache as the one above, here for deviceAcquisitionCompleted.
		/// </summary>
		static Delegate cb_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on first use around the static n_ method below.
		/// </summary>
		static Delegate GetDeviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Handler ()
		{
			if (cb_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ == null)
				cb_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_);
			return cb_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
		}

		/// <summary>
		/// Unpacks the device and image type handles into wrappers before forwarding; null Java
		/// references become null arguments for the listener.
		/// </summary>
		static void n_DeviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Any exception thrown by the listener surfaces here, inside the JNI callback.
			__this.DeviceAcquisitionCompleted (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, so a second invoker around another object repeats the lookup once
		/// for itself.
		/// </summary>
		IntPtr id_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
		/// <summary>
		/// Follows the same steps as DeviceAcquisitionBegun but targets deviceAcquisitionCompleted.
		/// </summary>
		public unsafe void DeviceAcquisitionCompleted (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1)
		{
			if (id_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ == IntPtr.Zero)
				id_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ = JNIEnv.GetMethodID (class_ref, "deviceAcquisitionCompleted", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both arguments travel as object references; no copy-back is needed because no array
			// is involved.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_, __args);
		}

		/// <summary>
		/// Delegate cache for deviceCommunicationBroken, the only callback here that takes just the
		/// device.
		/// </summary>
		static Delegate cb_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_;
#pragma warning disable 0169
		/// <summary>
		/// Created once and then returned as is on every later request.
		/// </summary>
		static Delegate GetDeviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_Handler ()
		{
			if (cb_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_ == null)
				cb_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_);
			return cb_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_;
		}

		/// <summary>
		/// Only three raw handles arrive here: the environment, the target and the single device
		/// argument.
		/// </summary>
		static void n_DeviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The device handle is wrapped without taking ownership, like every argument in this
			// class.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceCommunicationBroken (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-argument callback; zero means not yet resolved.
		/// </summary>
		IntPtr id_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_;
		/// <summary>
		/// Calls the Java deviceCommunicationBroken with the device as its sole argument.
		/// </summary>
		public unsafe void DeviceCommunicationBroken (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0)
		{
			if (id_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_ == IntPtr.Zero)
				id_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_ = JNIEnv.GetMethodID (class_ref, "deviceCommunicationBroken", "(Lcom/quarobex/ibscanultimate/IBScanDevice;)V");
			// A one-element buffer matches the single parameter in the JNI signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_, __args);
		}

		/// <summary>
		/// Delegate cache for deviceFingerCountChanged.
		/// </summary>
		static Delegate cb_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps the static n_ method below in a delegate and keeps it for reuse.
		/// </summary>
		static Delegate GetDeviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_Handler ()
		{
			if (cb_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_ == null)
				cb_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_);
			return cb_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_;
		}

		/// <summary>
		/// The second handle is a Java object of the finger count state type, unwrapped below.
		/// </summary>
		static void n_DeviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The state arrives as a Java object reference and is wrapped like any other object,
			// not converted to a number.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerCountState p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerCountState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeviceFingerCountChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the deviceFingerCountChanged method ID.
		/// </summary>
		IntPtr id_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_;
		/// <summary>
		/// Passes the device and finger count state to the Java callback.
		/// </summary>
		public unsafe void DeviceFingerCountChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerCountState p1)
		{
			if (id_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_ == IntPtr.Zero)
				id_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_ = JNIEnv.GetMethodID (class_ref, "deviceFingerCountChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_, __args);
		}

		/// <summary>
		/// Delegate cache for deviceFingerQualityChanged, the first callback whose second argument
		/// is a Java array.
		/// </summary>
		static Delegate cb_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request; the array still arrives as a single IntPtr in the
		/// delegate shape.
		/// </summary>
		static Delegate GetDeviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_Handler ()
		{
			if (cb_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_ == null)
				cb_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_);
			return cb_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_;
		}

		/// <summary>
		/// native_p1 is a Java array of finger quality state objects, so it is converted to a
		/// managed array rather than wrapped as one object.
		/// </summary>
		static void n_DeviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed array whose elements are wrappers for the Java elements;
			// the managed array is a separate object, which is why the copy-back below is needed.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState[] p1 = (global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState));
			// The listener may replace elements of p1 in place; those changes stay in the managed
			// array until written back.
			__this.DeviceFingerQualityChanged (p0, p1);
			// Writes the managed elements back into the Java array so the Java caller sees any
			// changes; a null array has nothing to copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the array-taking callback.
		/// </summary>
		IntPtr id_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_;
		/// <summary>
		/// Converts the managed array to a Java array, calls the Java callback, then copies the
		/// Java array back so changes made on the Java side show up in p1.
		/// </summary>
		public unsafe void DeviceFingerQualityChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState[] p1)
		{
			// The leading bracket in the parameter type marks an array of the finger quality state
			// class in this JNI signature.
			if (id_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_ == IntPtr.Zero)
				id_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_ = JNIEnv.GetMethodID (class_ref, "deviceFingerQualityChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;[Lcom/quarobex/ibscanultimate/IBScanDevice$FingerQualityState;)V");
			// NewArray creates a new Java array holding the elements of p1; the call receives this
			// array, not p1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_, __args);
			// When p1 is null both the copy-back and the delete are skipped.
			if (p1 != null) {
				// Element changes made by the Java callee are copied into the caller's managed
				// array, so p1 works as an in-out argument.
				JNIEnv.CopyArray (native_p1, p1);
				// The temporary Java array is a local reference and is freed here, once its
				// contents have been read back.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for deviceImagePreviewAvailable.
		/// </summary>
		static Delegate cb_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the stored delegate, creating it the first time it is asked for.
		/// </summary>
		static Delegate GetDeviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler ()
		{
			if (cb_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == null)
				cb_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_);
			return cb_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		}

		/// <summary>
		/// Receives the device and a single image data object; no array is involved, so nothing is
		/// copied back.
		/// </summary>
		static void n_DeviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Image data is wrapped by reference; its contents are not copied here.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeviceImagePreviewAvailable (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the deviceImagePreviewAvailable method ID.
		/// </summary>
		IntPtr id_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		/// <summary>
		/// Sends the device and image data to the Java callback as two object references.
		/// </summary>
		public unsafe void DeviceImagePreviewAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1)
		{
			if (id_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == IntPtr.Zero)
				id_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNIEnv.GetMethodID (class_ref, "deviceImagePreviewAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_, __args);
		}

		/// <summary>
		/// Delegate cache for deviceImageResultAvailable, which takes four arguments, the last one
		/// an array.
		/// </summary>
		static Delegate cb_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate with six IntPtr parameters: environment, target, and the four
		/// arguments.
		/// </summary>
		static Delegate GetDeviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler ()
		{
			// The delegate type lists six IntPtr parameters, which must match the n_ method's
			// parameter list exactly.
			if (cb_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == null)
				cb_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_);
			return cb_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		}

		/// <summary>
		/// Arguments are the device, one image data object, an image type, and an array of image
		/// data in native_p3.
		/// </summary>
		static void n_DeviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p2 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The array is materialized as a managed copy whose elements wrap the Java image data
			// objects.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p3 = (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData));
			__this.DeviceImageResultAvailable (p0, p1, p2, p3);
			// Only the array is copied back after the call; the single image data and image type
			// are references and need no copy.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for deviceImageResultAvailable.
		/// </summary>
		IntPtr id_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		/// <summary>
		/// Converts p3 to a Java array, calls the Java callback with all four arguments, then
		/// copies the array back.
		/// </summary>
		public unsafe void DeviceImageResultAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p2, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p3)
		{
			if (id_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == IntPtr.Zero)
				id_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNIEnv.GetMethodID (class_ref, "deviceImageResultAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V");
			// The array is built before the buffer is filled because slot 3 must hold the new Java
			// array's handle, not the managed array.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Slot 3 holds the temporary Java array; slots 0 to 2 hold the object arguments.
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_, __args);
			// As before, copy-back and release happen only for a non-null p3.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate cache for deviceImageResultExtendedAvailable, the widest callback here, mixing
		/// objects, an int and two arrays.
		/// </summary>
		static Delegate cb_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use from the nine-parameter static n_ method below.
		/// </summary>
		static Delegate GetDeviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_Handler ()
		{
			if (cb_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_ == null)
				cb_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DeviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_);
			return cb_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_;
		}

		/// <summary>
		/// p4 arrives as a plain int and needs no conversion; native_p5 and native_p6 are two
		/// separate Java arrays.
		/// </summary>
		static void n_DeviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The exception argument is a Java object and is wrapped like the others; it is handed
			// to the listener, not thrown.
			global::Com.Quarobex.Ibscanultimate.IBScanException p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanException> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p2 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p3 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p3, JniHandleOwnership.DoNotTransfer);
			// First array: image data elements wrapped into a managed copy.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p5 = (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData));
			// Second array: segment position elements, converted the same way but independent of
			// the first.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[] p6 = (global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[]) JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition));
			// Both arrays are live managed copies while the listener runs; the Java arrays still
			// hold the original elements.
			__this.DeviceImageResultExtendedAvailable (p0, p1, p2, p3, p4, p5, p6);
			// Each array is written back on its own, so a null first array does not stop the
			// second from being copied.
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
			// Segment positions changed by the listener are copied into the Java array the caller
			// passed.
			if (p6 != null)
				JNIEnv.CopyArray (p6, native_p6);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the extended result callback; its signature has seven parameters.
		/// </summary>
		IntPtr id_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_;
		/// <summary>
		/// Converts both managed arrays to Java arrays, calls the Java callback with all seven
		/// arguments, then copies each array back and frees it.
		/// </summary>
		public unsafe void DeviceImageResultExtendedAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanException p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p2, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p3, int p4, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p5, global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[] p6)
		{
			if (id_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_ == IntPtr.Zero)
				id_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_ = JNIEnv.GetMethodID (class_ref, "deviceImageResultExtendedAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;I[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;[Lcom/quarobex/ibscanultimate/IBScanDevice$SegmentPosition;)V");
			// Both Java arrays are created before the buffer is filled, since slots 5 and 6 take
			// their handles.
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			// Seven slots, one per parameter: for example p4 goes to index 4 as an int, and the
			// two arrays go to indexes 5 and 6.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The int is stored directly in the JValue; no reference is created for it.
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_, __args);
			// Copy-back and release of the first temporary array, skipped when p5 is null.
			if (p5 != null) {
				JNIEnv.CopyArray (native_p5, p5);
				JNIEnv.DeleteLocalRef (native_p5);
			}
			// Handled apart from the first array, so each null check decides for its own array
			// only.
			if (p6 != null) {
				JNIEnv.CopyArray (native_p6, p6);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Delegate cache for devicePlatenStateChanged.
		/// </summary>
		static Delegate cb_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, building it the first time.
		/// </summary>
		static Delegate GetDevicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_Handler ()
		{
			if (cb_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_ == null)
				cb_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DevicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_);
			return cb_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_;
		}

		/// <summary>
		/// Unwraps the device and the platen state object, then forwards both to the listener.
		/// </summary>
		static void n_DevicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DevicePlatenStateChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for devicePlatenStateChanged.
		/// </summary>
		IntPtr id_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_;
		/// <summary>
		/// Passes the device and platen state to the Java callback as object references.
		/// </summary>
		public unsafe void DevicePlatenStateChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState p1)
		{
			if (id_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_ == IntPtr.Zero)
				id_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_ = JNIEnv.GetMethodID (class_ref, "devicePlatenStateChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_, __args);
		}

		/// <summary>
		/// Delegate cache for devicePressedKeyButtons, whose second argument is a primitive int.
		/// </summary>
		static Delegate cb_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterward.
		/// </summary>
		static Delegate GetDevicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_IHandler ()
		{
			// The delegate shape ends with int rather than IntPtr, because the Java parameter is a
			// primitive.
			if (cb_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I == null)
				cb_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_DevicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I);
			return cb_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I;
		}

		/// <summary>
		/// p1 reaches managed code as a plain int, so only the device handle needs wrapping.
		/// </summary>
		static void n_DevicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int is forwarded unchanged; for example a value of 2 from Java reaches the
			// listener as 2.
			__this.DevicePressedKeyButtons (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the device-and-int callback.
		/// </summary>
		IntPtr id_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I;
		/// <summary>
		/// Calls the Java devicePressedKeyButtons with the device and an int.
		/// </summary>
		public unsafe void DevicePressedKeyButtons (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, int p1)
		{
			if (id_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I == IntPtr.Zero)
				id_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I = JNIEnv.GetMethodID (class_ref, "devicePressedKeyButtons", "(Lcom/quarobex/ibscanultimate/IBScanDevice;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I, __args);
		}

		/// <summary>
		/// Delegate cache for deviceWarningReceived.
		/// </summary>
		static Delegate cb_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on first use.
		/// </summary>
		static Delegate GetDeviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Handler ()
		{
			if (cb_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ == null)
				cb_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_);
			return cb_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_;
		}

		/// <summary>
		/// Wraps the device and the exception object, then hands both to the listener.
		/// </summary>
		static void n_DeviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The exception is only wrapped and passed on, never thrown, so a warning does not
			// unwind the JNI caller.
			global::Com.Quarobex.Ibscanultimate.IBScanException p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeviceWarningReceived (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for deviceWarningReceived.
		/// </summary>
		IntPtr id_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_;
		/// <summary>
		/// Sends the device and exception object to the Java callback as two object references.
		/// </summary>
		public unsafe void DeviceWarningReceived (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanException p1)
		{
			if (id_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ == IntPtr.Zero)
				id_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ = JNIEnv.GetMethodID (class_ref, "deviceWarningReceived", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Like every outgoing call here, this uses the wrapped object's handle and the method
			// ID resolved on class_ref, so it must not run after Dispose.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_, __args);
		}

	}
}
