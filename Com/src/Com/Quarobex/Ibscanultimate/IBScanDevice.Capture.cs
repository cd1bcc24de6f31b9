/*
 * Exposes the Java device's capture calls to .NET and routes Java calls back into managed
 * overrides. Each Java method has three parts. A static connector builds a delegate once and
 * caches it. A static n_ entry point turns JNI handles into managed peers and calls the virtual
 * .NET method. The public method caches its JNI method id on first use and then invokes Java.
 * SavePngImage is the only method here that creates its own JNI references; it releases them in a
 * finally block and copies the byte array back.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate {

	/// <summary>
	/// The capture members of IBScanDevice that the app calls. Their cached id_ and cb_ fields are
	/// declared in IBScanDevice.cs; the methods follow the pattern of the other IBScanDevice files.
	/// </summary>
	public partial class IBScanDevice {

#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of the Register attribute on
		/// SetScanDeviceListener. The runtime asks for it when a managed subclass overrides that
		/// method. The delegate is created once and kept in the cb_ field, so later requests reuse
		/// it.
		/// </summary>
		static Delegate GetSetScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_Handler ()
		{
			if (cb_setScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_ == null)
				cb_setScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_);
			return cb_setScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_;
		}

		/// <summary>
		/// Entry point for calls from Java into a managed override. Both handles stay owned by the
		/// Java caller (DoNotTransfer). The call goes through the virtual method, so the subclass
		/// override runs.
		/// </summary>
		static void n_SetScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetScanDeviceListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the listener's Java handle is passed; a null listener detaches the current one.
		/// </summary>
		[Register ("setScanDeviceListener", "(Lcom/quarobex/ibscanultimate/IBScanDeviceListener;)V", "GetSetScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_Handler")]
		public virtual unsafe void SetScanDeviceListener (global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener p0)
		{
			// The method id is looked up once on class_ref and cached; IntPtr.Zero marks it as not
			// yet looked up.
			if (id_setScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_ == IntPtr.Zero)
				id_setScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_ = JNIEnv.GetMethodID (class_ref, "setScanDeviceListener", "(Lcom/quarobex/ibscanultimate/IBScanDeviceListener;)V");
			// One stack-allocated JValue per Java parameter, matching the signature: one listener
			// object and a void return.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// If the object is exactly the bound type, a virtual Java call is made. For a managed
			// subclass, the call is nonvirtual to ThresholdClass's implementation, because a
			// virtual call would land back in the managed override and recurse. That nonvirtual
			// method id is looked up again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScanDeviceListener_Lcom_quarobex_ibscanultimate_IBScanDeviceListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanDeviceListener", "(Lcom/quarobex/ibscanultimate/IBScanDeviceListener;)V"), __args);
			// Keeps the listener's managed peer reachable until the Java call has returned, so its
			// handle stays valid while Java reads it.
			GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type follows the JNI shape: env, this, two object handles and an int, with
		/// no return value.
		/// </summary>
		static Delegate GetBeginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_IHandler ()
		{
			if (cb_beginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_I == null)
				cb_beginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_BeginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_I);
			return cb_beginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_I;
		}

		/// <summary>
		/// Converts the ImageType and ImageResolution handles to their managed peers; p2 arrives as
		/// a plain int and needs no conversion.
		/// </summary>
		static void n_BeginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BeginCaptureImage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts a capture of the given type and resolution; p2 is the number of fingers expected.
		/// Results arrive on the IBScanDeviceListener set with SetScanDeviceListener.
		/// </summary>
		[Register ("beginCaptureImage", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;I)V", "GetBeginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_IHandler")]
		public virtual unsafe void BeginCaptureImage (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageResolution p1, int p2)
		{
			if (id_beginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_I == IntPtr.Zero)
				id_beginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_I = JNIEnv.GetMethodID (class_ref, "beginCaptureImage", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;I)V");
			// Three slots in signature order: ImageType, ImageResolution, then the int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_beginCaptureImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageResolution_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beginCaptureImage", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageResolution;I)V"), __args);
			// Both object arguments stay alive across the call. The int needs no keep-alive
			// because its value is already copied into its JValue.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		static Delegate GetCancelCaptureImageHandler ()
		{
			if (cb_cancelCaptureImage == null)
				cb_cancelCaptureImage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelCaptureImage);
			return cb_cancelCaptureImage;
		}

		static void n_CancelCaptureImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelCaptureImage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments and returns nothing, so nothing is marshalled or kept alive; only the
		/// id lookup and the virtual or nonvirtual choice remain.
		/// </summary>
		[Register ("cancelCaptureImage", "()V", "GetCancelCaptureImageHandler")]
		public virtual void CancelCaptureImage ()
		{
			if (id_cancelCaptureImage == IntPtr.Zero)
				id_cancelCaptureImage = JNIEnv.GetMethodID (class_ref, "cancelCaptureImage", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelCaptureImage);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelCaptureImage", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as CancelCaptureImage, for the Java close method.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetCalculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler ()
		{
			if (cb_calculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == null)
				cb_calculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CalculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_);
			return cb_calculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_;
		}

		/// <summary>
		/// The managed override's int goes straight back to the Java caller as the JNI return
		/// value.
		/// </summary>
		static int n_CalculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanDevice __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateNfiqScore (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The NFIQ score of a captured image as the SDK computes it.
		/// </summary>
		[Register ("calculateNfiqScore", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)I", "GetCalculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Handler")]
		public virtual unsafe int CalculateNfiqScore (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p0)
		{
			if (id_calculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ == IntPtr.Zero)
				id_calculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_ = JNIEnv.GetMethodID (class_ref, "calculateNfiqScore", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			// Both call paths assign __ret, so the returned int is exactly what the Java method
			// returned.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_calculateNfiqScore_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateNfiqScore", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)I"), __args);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Java-to-managed entry point named by GetSavePngImage_Ljava_lang_String_arrayBIIIDDHandler
		/// in IBScanDevice.ImageExport.cs, in the form of n_SaveBitmapImage there.
		/// </summary>
		static int n_SavePngImage_Ljava_lang_String_arrayBIIIDD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, double p5, double p6)
		{
			// The path string and byte array are copied out of Java into new managed objects, so
			// the managed method works on copies, not on the Java objects themselves.
			IBScanDevice device = Java.Lang.Object.GetObject<IBScanDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] image = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int result = device.SavePngImage (path, image, p2, p3, p4, p5, p6);
			// After the managed method returns, copies the managed array back into the Java array,
			// so byte changes it made reach the Java caller. This is skipped when no array came
			// through.
			if (image != null)
				JNIEnv.CopyArray (image, native_p1);
			return result;
		}

		/// <summary>
		/// Signature: a string, a byte array, three ints and two doubles, returning an int; the
		/// seven JValue slots below follow that order.
		/// </summary>
		[Register ("SavePngImage", "(Ljava/lang/String;[BIIIDD)I", "GetSavePngImage_Ljava_lang_String_arrayBIIIDDHandler")]
		public virtual unsafe int SavePngImage (string p0, byte[] p1, int p2, int p3, int p4, double p5, double p6)
		{
			if (id_SavePngImage_Ljava_lang_String_arrayBIIIDD == IntPtr.Zero)
				id_SavePngImage_Ljava_lang_String_arrayBIIIDD = JNIEnv.GetMethodID (class_ref, "SavePngImage", "(Ljava/lang/String;[BIIIDD)I");
			// NewString and NewArray create JNI local references that hold copies of p0 and p1;
			// the finally block releases them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			int result;
			try {
				JValue* args = stackalloc JValue [7];
				args [0] = new JValue (native_p0);
				args [1] = new JValue (native_p1);
				args [2] = new JValue (p2);
				args [3] = new JValue (p3);
				args [4] = new JValue (p4);
				args [5] = new JValue (p5);
				args [6] = new JValue (p6);
				if (GetType () == ThresholdType)
					result = JNIEnv.CallIntMethod (Handle, id_SavePngImage_Ljava_lang_String_arrayBIIIDD, args);
				else
					result = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SavePngImage", "(Ljava/lang/String;[BIIIDD)I"), args);
			} finally {
				// Runs whether the Java call returns or throws, so these local references never
				// pile up in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java array back into p1 before its reference is dropped, so bytes
					// written by the Java method are visible to the caller.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			return result;
		}
	}
}
