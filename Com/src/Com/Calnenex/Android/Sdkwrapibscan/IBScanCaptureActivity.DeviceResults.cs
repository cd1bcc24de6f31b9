/*
 * Connects the capture activity's scanner callbacks and its onCreate hook between Java and .NET.
 * Each public virtual method packs its arguments into a JValue block and calls the matching Java
 * method through JNI. It makes a virtual call or a nonvirtual one depending on whether the runtime
 * type equals ThresholdType. In the other direction, each static n_ method receives raw JNI
 * handles from Java, wraps them as managed objects and calls the public virtual method, so a
 * managed override sees the event. The Get...Handler methods build those n_ delegates once, cache
 * them in static cb_ fields, and are named in each shown public method's Register attribute.
 */
using System;

using Android.Runtime;

namespace Com.Calnenex.Android.Sdkwrapibscan
{
	public partial class IBScanCaptureActivity : global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity, global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanListener
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/method[@name='deviceImageResultAvailable' and count(parameter)=4 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice'] and parameter[2][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageData'] and parameter[3][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageType'] and parameter[4][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageData[]']]"
		[Register ("deviceImageResultAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V", "GetDeviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler")]
		public unsafe virtual void DeviceImageResultAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p2, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p3)
		{
			// Looks up the JNI method ID only on first use and caches it in the static field. The
			// signature string must match the Register signature exactly, or the lookup finds no
			// method.
			if (id_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == IntPtr.Zero)
				id_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNIEnv.GetMethodID (class_ref, "deviceImageResultAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V");
			// JNI needs a Java array reference, so the managed array p3 is turned into one before
			// the call. The finally block releases it.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			// The try/finally makes the array write-back, the local-reference release and the
			// keep-alives run even when the Java call throws.
			try {
				// Holds one slot per Java parameter, in signature order. The block lives on the
				// stack, which is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [4];
				// Each wrapper is passed as its JNI handle. The slot index must equal the
				// parameter position, or Java receives arguments of the wrong type.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The fourth slot gets native_p3, the Java array handle, not the managed array.
				__args [3] = new JValue (native_p3);
				// If the object's type is exactly ThresholdType, a normal virtual call goes
				// through Java dispatch with the cached ID. A managed subclass takes the else
				// branch and calls ThresholdClass's own implementation nonvirtually. A virtual
				// call there would hit the subclass's Java override, which routes back into the
				// managed override and loops if that override calls base. The nonvirtual branch
				// looks up its method ID on every call instead of caching it.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceImageResultAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_arrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceImageResultAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V"), __args);
			} finally {
				// The write-back and the release happen only when p3 is non-null.
				if (p3 != null) {
					// Copies any element changes made on the Java side back into the managed p3,
					// so the caller sees them after the call.
					JNIEnv.CopyArray (native_p3, p3);
					// Frees the local reference right away instead of at the end of the JNI frame.
					// This keeps local references from piling up when callbacks arrive repeatedly.
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps each argument wrapper reachable until the Java call has returned, so its
				// handle stays valid the whole time Java uses it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Holds the delegate for the extended result callback. Because the field is static, the
		/// delegate is built once and stays referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DeviceImageResultExtendedAvailable names this method. The
		/// runtime calls it to get the delegate it binds to the Java native callback.
		/// </summary>
		static Delegate GetDeviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_Handler ()
		{
			// Builds the delegate only on the first request. Its Action type must match the n_
			// method's parameters in order: env, this, four object handles, the int, then two
			// array handles.
			if (cb_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_ == null)
				cb_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DeviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_);
			// Later requests return the same cached instance.
			return cb_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_;
		}

		/// <summary>
		/// Java enters managed code here. It passes the JNI environment, the Java this handle and
		/// one raw handle per object argument; p4 arrives as a plain int.
		/// </summary>
		static void n_DeviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6)
		{
			// Finds or creates the managed peer for the Java object. DoNotTransfer leaves
			// ownership of the reference with the Java caller, so the wrapper does not free it.
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each object argument is wrapped the same way, and ownership of every handle stays
			// with the caller.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanException p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanException> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p2 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p3 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Reads the Java array into a managed array of the given element type. The write-back
			// after the call keeps both sides in step.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p5 = (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData));
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[] p6 = (global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[]) JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition));
			// Calls the public method virtually, so a subclass override receives the callback with
			// the converted arguments and the int p4 unchanged.
			__this.DeviceImageResultExtendedAvailable (p0, p1, p2, p3, p4, p5, p6);
			// After the managed method returns, writes its changes to p5 back into the Java array
			// the caller passed. A null array is skipped.
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
			// Applies the same write-back to the segment position array, checked on its own so
			// that a null p5 does not stop it.
			if (p6 != null)
				JNIEnv.CopyArray (p6, native_p6);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/method[@name='deviceImageResultExtendedAvailable' and count(parameter)=7 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice'] and parameter[2][@type='com.quarobex.ibscanultimate.IBScanException'] and parameter[3][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageData'] and parameter[4][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageType'] and parameter[5][@type='int'] and parameter[6][@type='com.quarobex.ibscanultimate.IBScanDevice.ImageData[]'] and parameter[7][@type='com.quarobex.ibscanultimate.IBScanDevice.SegmentPosition[]']]"
		[Register ("deviceImageResultExtendedAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;I[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;[Lcom/quarobex/ibscanultimate/IBScanDevice$SegmentPosition;)V", "GetDeviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_Handler")]
		public unsafe virtual void DeviceImageResultExtendedAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanException p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p2, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p3, int p4, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p5, global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[] p6)
		{
			if (id_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_ == IntPtr.Zero)
				id_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_ = JNIEnv.GetMethodID (class_ref, "deviceImageResultExtendedAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;I[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;[Lcom/quarobex/ibscanultimate/IBScanDevice$SegmentPosition;)V");
			// Both Java arrays are created before the try, so the finally block can release
			// whichever ones exist.
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			// The segment position array gets its own Java array and its own local reference.
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			try {
				// Holds seven slots in signature order: four object handles, the int value, then
				// the two Java array handles.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The int goes into its slot by value; there is no handle to track or keep alive.
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				// Makes the same virtual or nonvirtual choice as DeviceImageResultAvailable, with
				// the same risk of recursion if the nonvirtual path were removed.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceImageResultExtendedAvailable_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_IarrayLcom_quarobex_ibscanultimate_IBScanDevice_ImageData_arrayLcom_quarobex_ibscanultimate_IBScanDevice_SegmentPosition_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceImageResultExtendedAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;I[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;[Lcom/quarobex/ibscanultimate/IBScanDevice$SegmentPosition;)V"), __args);
			} finally {
				// Each array is synced and released independently, so a null p5 does not skip
				// cleanup for p6.
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
				if (p6 != null) {
					JNIEnv.CopyArray (native_p6, p6);
					JNIEnv.DeleteLocalRef (native_p6);
				}
				// p4 is left out of the keep-alive list because an int has no managed wrapper.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p5);
				GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Holds the cached delegate for the platen-state callback, built at most once.
		/// </summary>
		static Delegate cb_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DevicePlatenStateChanged names this handler.
		/// </summary>
		static Delegate GetDevicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_Handler ()
		{
			// The delegate shape is env, this, device handle and platen state handle.
			if (cb_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_ == null)
				cb_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DevicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_);
			return cb_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_;
		}

		/// <summary>
		/// Both arguments are objects and neither is an array, so there is no write-back step.
		/// </summary>
		static void n_DevicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Wraps the Java this handle without taking ownership of the reference.
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A virtual call lets a subclass override handle platen changes.
			__this.DevicePlatenStateChanged (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/method[@name='devicePlatenStateChanged' and count(parameter)=2 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice'] and parameter[2][@type='com.quarobex.ibscanultimate.IBScanDevice.PlatenState']]"
		[Register ("devicePlatenStateChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;)V", "GetDevicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_Handler")]
		public unsafe virtual void DevicePlatenStateChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState p1)
		{
			// Caches the method ID for devicePlatenStateChanged on first use.
			if (id_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_ == IntPtr.Zero)
				id_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_ = JNIEnv.GetMethodID (class_ref, "devicePlatenStateChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;)V");
			// Uses no try/finally here, because no Java array local reference has to be released.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// If this is exactly ThresholdType, the call is virtual; otherwise it is a nonvirtual
			// call to ThresholdClass's implementation.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_devicePlatenStateChanged_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_PlatenState_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "devicePlatenStateChanged", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$PlatenState;)V"), __args);
			// Keeps the device and state wrappers alive until the call has returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Holds the cached delegate for the key-button callback.
		/// </summary>
		static Delegate cb_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DevicePressedKeyButtons names this handler.
		/// </summary>
		static Delegate GetDevicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_IHandler ()
		{
			// The last type parameter is int, so the button value travels as a raw integer and is
			// never wrapped.
			if (cb_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I == null)
				cb_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_DevicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I);
			return cb_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I;
		}

		/// <summary>
		/// Only the device arrives as a handle; p1 is already a managed int.
		/// </summary>
		static void n_DevicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes p1 on unchanged to the virtual method.
			__this.DevicePressedKeyButtons (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/method[@name='devicePressedKeyButtons' and count(parameter)=2 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice'] and parameter[2][@type='int']]"
		[Register ("devicePressedKeyButtons", "(Lcom/quarobex/ibscanultimate/IBScanDevice;I)V", "GetDevicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_IHandler")]
		public unsafe virtual void DevicePressedKeyButtons (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, int p1)
		{
			if (id_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I == IntPtr.Zero)
				id_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I = JNIEnv.GetMethodID (class_ref, "devicePressedKeyButtons", "(Lcom/quarobex/ibscanultimate/IBScanDevice;I)V");
			// Uses two slots: the device handle, then the int value.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Uses the same dispatch choice as the other invokers, so a subclass calling base does
			// not loop.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_devicePressedKeyButtons_Lcom_quarobex_ibscanultimate_IBScanDevice_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "devicePressedKeyButtons", "(Lcom/quarobex/ibscanultimate/IBScanDevice;I)V"), __args);
			// Only p0 needs keeping alive, because p1 is a value type.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Holds the cached delegate for the warning callback.
		/// </summary>
		static Delegate cb_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DeviceWarningReceived names this handler.
		/// </summary>
		static Delegate GetDeviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Handler ()
		{
			// The delegate shape is env, this, device handle and exception handle.
			if (cb_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ == null)
				cb_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_);
			return cb_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_;
		}

		/// <summary>
		/// Java calls this with the device and the exception object that carries the warning.
		/// </summary>
		static void n_DeviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The exception is wrapped as a managed object and passed as an argument, not thrown.
			global::Com.Quarobex.Ibscanultimate.IBScanException p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanException> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets an override react to the warning.
			__this.DeviceWarningReceived (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='IBScanCaptureActivity']/method[@name='deviceWarningReceived' and count(parameter)=2 and parameter[1][@type='com.quarobex.ibscanultimate.IBScanDevice'] and parameter[2][@type='com.quarobex.ibscanultimate.IBScanException']]"
		[Register ("deviceWarningReceived", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V", "GetDeviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Handler")]
		public unsafe virtual void DeviceWarningReceived (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanException p1)
		{
			// Caches the method ID for deviceWarningReceived on first use.
			if (id_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ == IntPtr.Zero)
				id_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ = JNIEnv.GetMethodID (class_ref, "deviceWarningReceived", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V");
			// Uses two slots: the device handle, then the exception handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Uses the same ThresholdType test to choose between a virtual and a nonvirtual call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deviceWarningReceived_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deviceWarningReceived", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V"), __args);
			// Keeps both wrappers reachable until the Java call is done.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Holds the cached delegate that routes Java's onCreate into managed code.
		/// </summary>
		static Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this delegate when it binds onCreate for this activity type.
		/// </summary>
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			// Builds the delegate once, with the shape env, this and Bundle handle.
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java's onCreate lifecycle call enters managed code here.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the saved-state Bundle handle without taking ownership of it.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls OnCreate virtually, so a subclass's override runs its setup.
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

	}
}
