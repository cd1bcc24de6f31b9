/*
 * These members connect the activity's device-event callbacks to Java through JNI, in two
 * directions. The public virtual methods call the Java method of the same name on this object's
 * peer. They look up and cache a method ID, pack the arguments into a JValue buffer, and then make
 * either a virtual or a non-virtual call. The static Get…Handler methods build a delegate once and
 * cache it in a cb_ field; the Register attributes name these methods. Each delegate wraps a
 * static n_ marshaler, which turns raw JNI handles into managed wrappers and calls the virtual
 * method. Array parameters are copied in both directions, so element changes made on either side
 * reach the caller.
 */
using System;
using Android.Runtime;

namespace Com.Calnenex.Android.Sdkwrapibscan
{
    public partial class IBScanCaptureActivity : global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity, global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanListener
    {

        /// <summary>
        /// The Register attribute ties this method to the Java method deviceAcquisitionBegun, its
        /// JNI signature (two object parameters, void return) and the name of its connector method.
        /// Renaming any of these three strings breaks the link between the Java method and this
        /// override.
        /// </summary>
        [global::Android.Runtime.Register("deviceAcquisitionBegun", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)V", "GetDeviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Handler")]
        public virtual unsafe void DeviceAcquisitionBegun (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1)
        {
            // The method ID is looked up on class_ref only on the first call and then reused from
            // the id_ field. IntPtr.Zero means it has not been resolved yet.
            if (id_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ == IntPtr.Zero)
                id_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ = JNIEnv.GetMethodID (class_ref, "deviceAcquisitionBegun", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)V");

			// The JNI call needs the arguments as a contiguous JValue array. stackalloc places it
			// on the stack, so it needs no freeing, and its size must match the parameter count in
			// the signature (two here).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// When the runtime type is exactly ThresholdType, an ordinary virtual call is made
			// with the cached ID. For a managed subclass, the code calls ThresholdClass's
			// implementation non-virtually instead. A virtual call would dispatch to the
			// subclass's Java override, which calls back into the managed override and could
			// recurse. That branch resolves a fresh method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceAcquisitionBegun", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)V"), __args);
			// KeepAlive keeps the argument wrappers reachable until the JNI call has returned.
			// Without it they could be collected, and their Java references released, while their
			// handles are still held in __args.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// This connector is named in the Register attribute of DeviceAcquisitionCompleted. The
		/// delegate is created once and cached in the cb_ field, so every later lookup returns the
		/// same instance. The Action type has four IntPtrs: the JNI environment, the Java 'this',
		/// and one for each of the two Java parameters.
		/// </summary>
		static Delegate GetDeviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Handler ()
		{
			if (cb_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ == null)
				cb_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_);
			return cb_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
		}

		/// <summary>
		/// This is the entry point reached from Java. It maps the raw handles to managed objects,
		/// then calls the virtual method, so any managed override receives the event.
		/// </summary>
		static void n_DeviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer means the wrapper does not take ownership of the incoming reference.
			// The handles passed in stay owned by the JNI call that supplied them.
			var __this = global::Java.Lang.Object.GetObject<IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A managed subclass that overrides DeviceAcquisitionCompleted and calls base ends up
			// in the method below. That method forwards to the Java implementation.
			__this.DeviceAcquisitionCompleted (p0, p1);
		}

		/// <summary>
		/// This link works the same way as the one for deviceAcquisitionBegun, with its own
		/// connector name.
		/// </summary>
		[global::Android.Runtime.Register ("deviceAcquisitionCompleted", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)V", "GetDeviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Handler")]
		public virtual unsafe void DeviceAcquisitionCompleted (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1)
		{
			if (id_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ == IntPtr.Zero)
				id_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ = JNIEnv.GetMethodID (class_ref, "deviceAcquisitionCompleted", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// This branch makes the same choice between a virtual and a non-virtual call as in
			// DeviceAcquisitionBegun, for the same reason.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deviceAcquisitionCompleted_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceAcquisitionCompleted", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;)V"), __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// deviceCommunicationBroken takes a single device argument, so the delegate has three
		/// IntPtrs: environment, this, and the device.
		/// </summary>
		static Delegate GetDeviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_Handler ()
		{
			if (cb_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_ == null)
				cb_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_);
			return cb_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_;
		}

		/// <summary>
		/// This method marshals the one device handle and passes it to the virtual
		/// DeviceCommunicationBroken.
		/// </summary>
		static void n_DeviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceCommunicationBroken (p0);
		}

		[global::Android.Runtime.Register ("deviceCommunicationBroken", "(Lcom/quarobex/ibscanultimate/IBScanDevice;)V", "GetDeviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_Handler")]
		public virtual unsafe void DeviceCommunicationBroken (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0)
		{
			if (id_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_ == IntPtr.Zero)
				id_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_ = JNIEnv.GetMethodID (class_ref, "deviceCommunicationBroken", "(Lcom/quarobex/ibscanultimate/IBScanDevice;)V");

			// The buffer has one slot, matching the single-parameter signature
			// "(Lcom/quarobex/ibscanultimate/IBScanDevice;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deviceCommunicationBroken_Lcom_quarobex_ibscanultimate_IBScanDevice_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceCommunicationBroken", "(Lcom/quarobex/ibscanultimate/IBScanDevice;)V"), __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// This is the connector for deviceFingerCountChanged. Its delegate is created on first use
		/// and cached in the cb_ field.
		/// </summary>
		static Delegate GetDeviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_Handler ()
		{
			if (cb_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_ == null)
				cb_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_);
			return cb_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_;
		}

		/// <summary>
		/// The second handle is wrapped as a FingerCountState object, not as an array or a
		/// primitive. This matches the L…$FingerCountState; entry in the JNI signature.
		/// </summary>
		static void n_DeviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerCountState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeviceFingerCountChanged (p0, p1);
		}

		[global::Android.Runtime.Register ("deviceFingerCountChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;)V", "GetDeviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_Handler")]
		public virtual unsafe void DeviceFingerCountChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerCountState p1)
		{
			if (id_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_ == IntPtr.Zero)
				id_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_ = JNIEnv.GetMethodID (class_ref, "deviceFingerCountChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deviceFingerCountChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_FingerCountState_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceFingerCountChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$FingerCountState;)V"), __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// This is the connector for the callback whose second parameter is an array. The "array"
		/// in its name matches the '[' in the JNI signature.
		/// </summary>
		static Delegate GetDeviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_Handler ()
		{
			if (cb_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_ == null)
				cb_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_);
			return cb_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_;
		}

		/// <summary>
		/// Unlike the single-object callbacks, this marshaler copies the array in both directions
		/// around the managed call.
		/// </summary>
		static void n_DeviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a new managed FingerQualityState[] from the Java array. Changes made
			// by the handler land in this copy, not in the Java array.
			var p1 = (global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState));
			__this.DeviceFingerQualityChanged (p0, p1);
			// After the handler returns, any changed elements are written back into the Java
			// array, so the Java caller sees them. A null Java array yields a null p1, and the
			// copy is skipped. For example, if the handler replaces the third of three elements,
			// only the Java array's element at index 2 changes.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// The '[' before the element type in this signature marks the second parameter as a Java
		/// array of FingerQualityState.
		/// </summary>
		[global::Android.Runtime.Register ("deviceFingerQualityChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;[Lcom/quarobex/ibscanultimate/IBScanDevice$FingerQualityState;)V", "GetDeviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_Handler")]
		public virtual unsafe void DeviceFingerQualityChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState[] p1)
		{
			if (id_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_ == IntPtr.Zero)
				id_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_ = JNIEnv.GetMethodID (class_ref, "deviceFingerQualityChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;[Lcom/quarobex/ibscanultimate/IBScanDevice$FingerQualityState;)V");
			// A Java array is built from the managed array and passed as the second argument. The
			// resulting local reference is the one that must be released afterwards.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The try/finally makes sure the copy-back and the release of the local reference
			// happen even if the JNI call throws.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deviceFingerQualityChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_arrayLcom_quarobex_ibscanultimate_IBScanDevice_FingerQualityState_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceFingerQualityChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;[Lcom/quarobex/ibscanultimate/IBScanDevice$FingerQualityState;)V"), __args);
			} finally {
				if (p1 != null) {
					// Elements the Java side changed are copied back into the managed array the
					// caller passed in. For example, a four-element p1 gets all four slots
					// overwritten from the Java array after the call.
					JNIEnv.CopyArray (native_p1, p1);
					// The local reference created by NewArray is deleted here. The JVM limits how
					// many local references one native frame can hold, so a reference that is
					// never released stays counted for as long as that frame lasts.
					JNIEnv.DeleteLocalRef (native_p1);
				}

				// Both arguments are kept alive until the whole call, including the copy-back, has
				// finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This is the connector for deviceImagePreviewAvailable. It is cached the same way as the
		/// other cb_ fields.
		/// </summary>
		static Delegate GetDeviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler ()
		{
			if (cb_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == null)
				cb_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_);
			return cb_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		}

		/// <summary>
		/// The ImageData argument is wrapped as a single Java object. No array copying is done
		/// here.
		/// </summary>
		static void n_DeviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeviceImagePreviewAvailable (p0, p1);
		}

		/// <summary>
		/// The signature has two object parameters: the device and one ImageData.
		/// </summary>
		[global::Android.Runtime.Register ("deviceImagePreviewAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V", "GetDeviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler")]
		public virtual unsafe void DeviceImagePreviewAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1)
		{
			if (id_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == IntPtr.Zero)
				id_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNIEnv.GetMethodID (class_ref, "deviceImagePreviewAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// This is the same choice between ThresholdType and ThresholdClass as in the other
			// invokers in this file.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deviceImagePreviewAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceImagePreviewAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V"), __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// deviceImageResultAvailable has four Java parameters, so the delegate type takes six
		/// IntPtrs: environment, this, device, image, image type and the ImageData array.
		/// </summary>
		static Delegate GetDeviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler ()
		{
			if (cb_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == null)
				cb_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_);
			return cb_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		}

		/// <summary>
		/// Three of the arguments become object wrappers. The fourth is an array and is copied to a
		/// managed ImageData[] and back.
		/// </summary>
		static void n_DeviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The ImageData[] is a managed copy of the Java array. Replacing its elements in the
			// handler does not touch the Java array until the copy-back below.
			var p3 = (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData));
			__this.DeviceImageResultAvailable (p0, p1, p2, p3);
			// When the array is not null, the managed elements are written back into the Java
			// array after the handler returns. This is the same round trip used for the
			// FingerQualityState array.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
	}
}
