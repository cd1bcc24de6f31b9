/*
 * Bridges Java methods of the capture activity (logging, device release, image saving, on-screen
 * text, sleeping, sequence updates, button clicks and a device event) into overridable managed
 * methods. Each Java method has three parts. A static connector lazily builds and caches a
 * delegate. A static n_ callback turns JNI handles into managed objects and calls the virtual
 * method. The virtual method calls back into the Java implementation. The jmethodID and delegate
 * caches are static fields, so all instances share them, and every string crosses as a local
 * reference that is freed after its call.
 */
using System;
using System.Text;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Hardware.Usb;
using Java.Interop;
using Com.Quarobex.Ibscanultimate;
using Java.Lang;


namespace Com.Calnenex.Android.Sdkwrapibscan
{
	public partial class IBScanCaptureActivity : SensorPortraitActivity, SensorPortraitActivity.IOrientationChangeListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanListener
	{
        /// <summary>
        /// Register links this method to the Java method "_Log" with signature (String) returning
        /// void; at registration the runtime calls the connector named in the third argument to get
        /// the native callback.
        /// </summary>
        [global::Android.Runtime.Register ("_Log", "(Ljava/lang/String;)V", "Get_Log_Ljava_lang_String_Handler")]
		protected virtual unsafe void _Log (string p0)
		{
			// The jmethodID is looked up once on class_ref and kept in a static field, so later
			// calls skip the lookup.
			if (id__Log_Ljava_lang_String_ == IntPtr.Zero)
				id__Log_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "_Log", "(Ljava/lang/String;)V");
			// NewString creates a Java local reference; it is freed in the finally block so
			// repeated calls from a long-lived native frame do not pile up references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments go in a stack-allocated JValue array with one slot per Java parameter,
				// so no heap allocation is made per call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
                // The virtual call is used only when the runtime type equals ThresholdType
                // exactly. Suppose a managed subclass overrides this method and calls base. A
                // virtual call would then reach the subclass's Java override, which routes back
                // into the managed override and recurses forever. The nonvirtual call on
                // ThresholdClass runs that class's own Java body instead. This branch repeats
                // GetMethodID on every call because its ID is not cached.
                if (this.GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id__Log_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_Log", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even when the Java call throws, so the reference never leaks.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This is the connector named by _ReleaseDevice's Register attribute. It wraps
		/// n__ReleaseDevice once and then returns that same delegate, and the static field keeps
		/// the delegate reachable while native code points to it.
		/// </summary>
		static Delegate Get_ReleaseDeviceHandler ()
		{
			if (cb__ReleaseDevice == null)
				cb__ReleaseDevice = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__ReleaseDevice);
			return cb__ReleaseDevice;
		}

		/// <summary>
		/// Java enters here through the registered native method; native__this is the Java object,
		/// which is resolved to its managed peer.
		/// </summary>
		static void n__ReleaseDevice (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the calling JNI frame, so the
			// wrapper never deletes it.
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._ReleaseDevice ();
		}

		/// <summary>
		/// "()V" means no parameters and no result, so no JValue array or string references are
		/// needed.
		/// </summary>
		[global::Android.Runtime.Register ("_ReleaseDevice", "()V", "Get_ReleaseDeviceHandler")]
		protected virtual void _ReleaseDevice ()
		{
			if (id__ReleaseDevice == IntPtr.Zero)
				id__ReleaseDevice = JNIEnv.GetMethodID (class_ref, "_ReleaseDevice", "()V");
            // Uses the same dispatch rule as _Log.
            if (this.GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id__ReleaseDevice);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_ReleaseDevice", "()V"));
		}

		/// <summary>
		/// Connector for _SavePngImage. The Func shape mirrors the JNI callback: env, this, image,
		/// path, and an int result.
		/// </summary>
		static Delegate Get_SavePngImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_Handler ()
		{
			if (cb__SavePngImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_ == null)
				cb__SavePngImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n__SavePngImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_);
			return cb__SavePngImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_;
		}

		/// <summary>
		/// The int returned by the managed method becomes the Java return value unchanged.
		/// </summary>
		static int n__SavePngImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The image handle is wrapped without taking ownership, and the path is converted to a
			// managed string.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this._SavePngImage (p0, p1);
		}

		/// <summary>
		/// Reading the signature: an IBScanDevice$ImageData (the $ marks a nested class) and a
		/// String go in, and an int comes out.
		/// </summary>
		[global::Android.Runtime.Register ("_SavePngImage", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Ljava/lang/String;)I", "Get_SavePngImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_Handler")]
		protected virtual unsafe int _SavePngImage (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p0, string p1)
		{
			if (id__SavePngImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_ == IntPtr.Zero)
				id__SavePngImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "_SavePngImage", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Ljava/lang/String;)I");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots hold the image's handle and the path's local reference, in Java
				// parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
                int __ret;
                // __ret holds the int from whichever dispatch branch runs.
                if (this.GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod  (Handle, id__SavePngImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_SavePngImage", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Ljava/lang/String;)I"), __args);
				// Returning inside try still runs the finally block first, so cleanup is done
				// before the caller sees the result.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive keeps the ImageData wrapper reachable until the Java call ends;
				// otherwise the collector could reclaim it while its handle in __args[0] is still
				// in use.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for _SaveWsqImage, built like the PNG one but with its own cached delegate
		/// field.
		/// </summary>
		static Delegate Get_SaveWsqImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_Handler ()
		{
			if (cb__SaveWsqImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_ == null)
				cb__SaveWsqImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n__SaveWsqImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_);
			return cb__SaveWsqImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the image and path as the PNG callback does, then forwards to _SaveWsqImage and
		/// returns its int.
		/// </summary>
		static int n__SaveWsqImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this._SaveWsqImage (p0, p1);
		}

		/// <summary>
		/// The signature has the same shape as _SavePngImage; only the Java method name differs.
		/// </summary>
		[global::Android.Runtime.Register ("_SaveWsqImage", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Ljava/lang/String;)I", "Get_SaveWsqImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_Handler")]
		protected virtual unsafe int _SaveWsqImage (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p0, string p1)
		{
			if (id__SaveWsqImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_ == IntPtr.Zero)
				id__SaveWsqImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "_SaveWsqImage", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Ljava/lang/String;)I");
			// The reference is created before the try block, so the finally block deletes only a
			// reference that exists.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
                int __ret;
                // The signature string here must match the one in Register and in the cached
                // lookup, or the method lookup fails.
                if (this.GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod  (Handle, id__SaveWsqImage_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_SaveWsqImage", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				// Cleanup order matches the PNG path: the string reference is freed first, then
				// the image wrapper is released.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for _SetOverlayText; the Action carries an extra int for the Java int
		/// argument.
		/// </summary>
		static Delegate Get_SetOverlayText_Ljava_lang_String_IHandler ()
		{
			if (cb__SetOverlayText_Ljava_lang_String_I == null)
				cb__SetOverlayText_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n__SetOverlayText_Ljava_lang_String_I);
			return cb__SetOverlayText_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int arrives as a plain value; only the string needs conversion.
		/// </summary>
		static void n__SetOverlayText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this._SetOverlayText (p0, p1);
		}

		/// <summary>
		/// "(Ljava/lang/String;I)V" means a String and an int go in and nothing comes out.
		/// </summary>
		[global::Android.Runtime.Register ("_SetOverlayText", "(Ljava/lang/String;I)V", "Get_SetOverlayText_Ljava_lang_String_IHandler")]
		protected virtual unsafe void _SetOverlayText (string p0, int p1)
		{
			if (id__SetOverlayText_Ljava_lang_String_I == IntPtr.Zero)
				id__SetOverlayText_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "_SetOverlayText", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A primitive goes straight into its JValue, with no reference to release later.
				__args [1] = new JValue (p1);
                if (this.GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id__SetOverlayText_Ljava_lang_String_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_SetOverlayText", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Only the string reference needs freeing; p1 was passed by value.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for _SetStatusBarMessage, which takes one string argument.
		/// </summary>
		static Delegate Get_SetStatusBarMessage_Ljava_lang_String_Handler ()
		{
			if (cb__SetStatusBarMessage_Ljava_lang_String_ == null)
				cb__SetStatusBarMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n__SetStatusBarMessage_Ljava_lang_String_);
			return cb__SetStatusBarMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the activity, converts the message and forwards it.
		/// </summary>
		static void n__SetStatusBarMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this._SetStatusBarMessage (p0);
		}

		/// <summary>
		/// The shape is the same as _Log: one String in, void out.
		/// </summary>
		[global::Android.Runtime.Register ("_SetStatusBarMessage", "(Ljava/lang/String;)V", "Get_SetStatusBarMessage_Ljava_lang_String_Handler")]
		protected virtual unsafe void _SetStatusBarMessage (string p0)
		{
			if (id__SetStatusBarMessage_Ljava_lang_String_ == IntPtr.Zero)
				id__SetStatusBarMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "_SetStatusBarMessage", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
                if (this.GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id__SetStatusBarMessage_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_SetStatusBarMessage", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Freed in finally even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for _SetTxtNFIQScore; the score crosses as text, not as a number.
		/// </summary>
		static Delegate Get_SetTxtNFIQScore_Ljava_lang_String_Handler ()
		{
			if (cb__SetTxtNFIQScore_Ljava_lang_String_ == null)
				cb__SetTxtNFIQScore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n__SetTxtNFIQScore_Ljava_lang_String_);
			return cb__SetTxtNFIQScore_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the score text as it arrives, without parsing it.
		/// </summary>
		static void n__SetTxtNFIQScore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this._SetTxtNFIQScore (p0);
		}

		[global::Android.Runtime.Register ("_SetTxtNFIQScore", "(Ljava/lang/String;)V", "Get_SetTxtNFIQScore_Ljava_lang_String_Handler")]
		protected virtual unsafe void _SetTxtNFIQScore (string p0)
		{
			if (id__SetTxtNFIQScore_Ljava_lang_String_ == IntPtr.Zero)
				id__SetTxtNFIQScore_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "_SetTxtNFIQScore", "(Ljava/lang/String;)V");
			// Converted to a local reference like the other string setters.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
                if (this.GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id__SetTxtNFIQScore_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_SetTxtNFIQScore", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released after the call, as in the other string setters.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector for _Sleep; the Action carries the Java int directly.
		/// </summary>
		static Delegate Get_Sleep_IHandler ()
		{
			if (cb__Sleep_I == null)
				cb__Sleep_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n__Sleep_I);
			return cb__Sleep_I;
		}

		/// <summary>
		/// No handle conversion is needed for the int argument.
		/// </summary>
		static void n__Sleep_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._Sleep (p0);
		}

		/// <summary>
		/// There is no try/finally here because an int creates no Java reference that needs
		/// releasing.
		/// </summary>
		[global::Android.Runtime.Register ("_Sleep", "(I)V", "Get_Sleep_IHandler")]
		protected virtual unsafe void _Sleep (int p0)
		{
			if (id__Sleep_I == IntPtr.Zero)
				id__Sleep_I = JNIEnv.GetMethodID (class_ref, "_Sleep", "(I)V");
			// One slot holds the int argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
            if (this.GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id__Sleep_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_Sleep", "(I)V"), __args);
		}

		/// <summary>
		/// Connector for _UpdateCaptureSequences, which takes no arguments.
		/// </summary>
		static Delegate Get_UpdateCaptureSequencesHandler ()
		{
			if (cb__UpdateCaptureSequences == null)
				cb__UpdateCaptureSequences = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__UpdateCaptureSequences);
			return cb__UpdateCaptureSequences;
		}

		/// <summary>
		/// Only the activity is resolved; there are no arguments to convert.
		/// </summary>
		static void n__UpdateCaptureSequences (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._UpdateCaptureSequences ();
		}

		/// <summary>
		/// "()V": this method is handled like _ReleaseDevice.
		/// </summary>
		[global::Android.Runtime.Register ("_UpdateCaptureSequences", "()V", "Get_UpdateCaptureSequencesHandler")]
		protected virtual void _UpdateCaptureSequences ()
		{
			if (id__UpdateCaptureSequences == IntPtr.Zero)
				id__UpdateCaptureSequences = JNIEnv.GetMethodID (class_ref, "_UpdateCaptureSequences", "()V");
            if (this.GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id__UpdateCaptureSequences);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_UpdateCaptureSequences", "()V"));
		}

		/// <summary>
		/// Connector for the Java method btnCancel_Click. The managed method is BtnCancel_Click,
		/// and the Register attribute links the two names despite the different capitalisation.
		/// </summary>
		static Delegate GetBtnCancel_Click_Landroid_view_View_Handler ()
		{
			if (cb_btnCancel_Click_Landroid_view_View_ == null)
				cb_btnCancel_Click_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BtnCancel_Click_Landroid_view_View_);
			return cb_btnCancel_Click_Landroid_view_View_;
		}

		/// <summary>
		/// The clicked View is wrapped without taking ownership and then passed on.
		/// </summary>
		static void n_BtnCancel_Click_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BtnCancel_Click (p0);
		}

		[global::Android.Runtime.Register ("btnCancel_Click", "(Landroid/view/View;)V", "GetBtnCancel_Click_Landroid_view_View_Handler")]
		public virtual unsafe void BtnCancel_Click (global::Android.Views.View p0)
		{
			if (id_btnCancel_Click_Landroid_view_View_ == IntPtr.Zero)
				id_btnCancel_Click_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "btnCancel_Click", "(Landroid/view/View;)V");
			// The View is passed through its existing Java handle, so no new local reference is
			// created and nothing needs deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
            if (this.GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_btnCancel_Click_Landroid_view_View_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "btnCancel_Click", "(Landroid/view/View;)V"), __args);
			// Keeps the View wrapper alive until the Java call returns, so its handle stays valid
			// throughout.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Connector for btnCapture_Click, the same shape as the cancel handler.
		/// </summary>
		static Delegate GetBtnCapture_Click_Landroid_view_View_Handler ()
		{
			if (cb_btnCapture_Click_Landroid_view_View_ == null)
				cb_btnCapture_Click_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BtnCapture_Click_Landroid_view_View_);
			return cb_btnCapture_Click_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the View handle and forwards it to BtnCapture_Click.
		/// </summary>
		static void n_BtnCapture_Click_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BtnCapture_Click (p0);
		}

		[global::Android.Runtime.Register ("btnCapture_Click", "(Landroid/view/View;)V", "GetBtnCapture_Click_Landroid_view_View_Handler")]
		public virtual unsafe void BtnCapture_Click (global::Android.Views.View p0)
		{
			if (id_btnCapture_Click_Landroid_view_View_ == IntPtr.Zero)
				id_btnCapture_Click_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "btnCapture_Click", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
            if (this.GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_btnCapture_Click_Landroid_view_View_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "btnCapture_Click", "(Landroid/view/View;)V"), __args);
			// Holds the View wrapper reachable until after the call, as BtnCancel_Click does.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Connector for btnOK_Click, the same shape as the other two click handlers.
		/// </summary>
		static Delegate GetBtnOK_Click_Landroid_view_View_Handler ()
		{
			if (cb_btnOK_Click_Landroid_view_View_ == null)
				cb_btnOK_Click_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BtnOK_Click_Landroid_view_View_);
			return cb_btnOK_Click_Landroid_view_View_;
		}

		static void n_BtnOK_Click_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BtnOK_Click (p0);
		}

		/// <summary>
		/// The three click methods differ only in their Java name and their cached ID field.
		/// </summary>
		[global::Android.Runtime.Register ("btnOK_Click", "(Landroid/view/View;)V", "GetBtnOK_Click_Landroid_view_View_Handler")]
		public virtual unsafe void BtnOK_Click (global::Android.Views.View p0)
		{
			if (id_btnOK_Click_Landroid_view_View_ == IntPtr.Zero)
				id_btnOK_Click_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "btnOK_Click", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
            if (this.GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_btnOK_Click_Landroid_view_View_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "btnOK_Click", "(Landroid/view/View;)V"), __args);
			GC.KeepAlive (p0);
		}
		#pragma warning disable 0169
		static Delegate cb_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
		#pragma warning restore 0169

		/// <summary>
		/// Connector for deviceAcquisitionBegun, a listener callback that takes a device and an
		/// image type. The delegate it caches is what the registered Java method invokes.
		/// </summary>
		static Delegate GetDeviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_Handler ()
		{
			if (cb_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ == null)
				cb_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_);
			return cb_deviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_;
		}

		/// <summary>
		/// Resolves the activity, the device and the image type from their handles; this callback
		/// owns none of those references.
		/// </summary>
		static void n_DeviceAcquisitionBegun_Lcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands both wrapped arguments to the managed DeviceAcquisitionBegun.
			__this.DeviceAcquisitionBegun (p0, p1);
		}
	}
}
