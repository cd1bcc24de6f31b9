/*
 * Bridges a set of Java methods of the activity's Java peer to managed code in both directions.
 * Each underscore-prefixed method calls the Java implementation through JNI, resolving and caching
 * its method ID on first use, and picks a virtual or non-virtual call depending on whether the
 * object is exactly this class or a managed subclass. For methods Java may call back, a static n_
 * callback turns the raw JNI handles into managed objects and calls the virtual method, so a
 * managed override runs. The Get_ handler methods, named in each Register attribute, build and
 * cache the delegates the runtime registers for those callbacks.
 */
using System;
using Android.Runtime;

namespace Com.Calnenex.Android.Sdkwrapibscan {
	public partial class IBScanCaptureActivity : global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity, global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanListener {

		/// <summary>
		/// The Register attribute ties this method to the Java name and JNI signature shown. The
		/// five parameters map one-to-one, in order, onto the signature's String, ImageType, int,
		/// String and FingerPosition.
		/// </summary>
		[global::Android.Runtime.Register ("_AddCaptureSeqVector", "(Ljava/lang/String;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;ILjava/lang/String;Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;)V", "Get_AddCaptureSeqVector_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ILjava_lang_String_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_Handler")]
		protected unsafe virtual void _AddCaptureSeqVector (string p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1, int p2, string p3, global::Com.Quarobex.Ibscancommon.IBCommon.FingerPosition p4)
		{
			// The method ID is looked up once against class_ref and kept in a field, with zero
			// meaning not yet resolved. The signature string must match the Java declaration
			// exactly, or the lookup fails.
			if (id__AddCaptureSeqVector_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ILjava_lang_String_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_ == IntPtr.Zero)
				id__AddCaptureSeqVector_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ILjava_lang_String_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_ = JNIEnv.GetMethodID (class_ref, "_AddCaptureSeqVector", "(Ljava/lang/String;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;ILjava/lang/String;Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;)V");
			// Both managed strings become JNI local references here, and the finally block below
			// releases them even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Five slots, one per parameter of the signature. The array lives on the stack and
				// is gone when the method returns, so no pointer to it may be kept.
				JValue* __args = stackalloc JValue [5];
				// Strings go in as their JNI handles, not as managed strings. p1 and p4 are Java
				// objects and go in through their wrapper handles.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The int is copied into its slot by value.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				// When the runtime type is exactly the bound type, a plain virtual JNI call with
				// the cached ID is enough. For a managed subclass, the call is non-virtual on
				// ThresholdClass so the Java base body runs. A virtual call would dispatch to the
				// subclass's Java override, which calls back into the managed override; if that
				// override calls base, it would loop without end. The method ID for this branch is
				// looked up on every call, since it is not cached.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__AddCaptureSeqVector_Ljava_lang_String_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageType_ILjava_lang_String_Lcom_quarobex_ibscancommon_IBCommon_FingerPosition_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_AddCaptureSeqVector", "(Ljava/lang/String;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;ILjava/lang/String;Lcom/quarobex/ibscancommon/IBCommon$FingerPosition;)V"), __args);
			} finally {
				// Local references are limited per JNI frame, so each string handle is deleted
				// right after the call instead of waiting for the frame to end.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
				// The array holds only raw handles, which the collector cannot see. These calls
				// keep the wrappers of p1 and p4 reachable until the Java call has returned, so
				// their handles are not released while Java still uses them.
				GC.KeepAlive (p1);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Returns the delegate the runtime registers as the native body of
		/// _BeepDeviceCommunicationBreak for managed subclasses. It is created once and stored in a
		/// static field shared by all instances. That stored reference keeps the delegate from
		/// being collected while Java holds a pointer to it. JNINativeWrapper.CreateDelegate wraps
		/// the callback so managed exceptions are handled before control returns to Java.
		/// </summary>
		static Delegate Get_BeepDeviceCommunicationBreakHandler ()
		{
			if (cb__BeepDeviceCommunicationBreak == null)
				cb__BeepDeviceCommunicationBreak = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__BeepDeviceCommunicationBreak);
			return cb__BeepDeviceCommunicationBreak;
		}

		/// <summary>
		/// Entry point when Java calls _BeepDeviceCommunicationBreak on an object with a managed
		/// peer. The Action&lt;IntPtr, IntPtr&gt; shape fits a no-argument void method: the JNI
		/// environment plus the this reference.
		/// </summary>
		static void n__BeepDeviceCommunicationBreak (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the Java caller; the callback only
			// borrows it for this call and must not delete it.
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method, so a managed override runs. If the override calls
			// base, the base version makes a non-virtual call to the Java body, which ends the
			// round trip instead of re-entering here.
			__this._BeepDeviceCommunicationBreak ();
		}

		/// <summary>
		/// Takes no arguments, so no JValue array is built and the argument-free call forms are
		/// used.
		/// </summary>
		[global::Android.Runtime.Register ("_BeepDeviceCommunicationBreak", "()V", "Get_BeepDeviceCommunicationBreakHandler")]
		protected virtual void _BeepDeviceCommunicationBreak ()
		{
			if (id__BeepDeviceCommunicationBreak == IntPtr.Zero)
				id__BeepDeviceCommunicationBreak = JNIEnv.GetMethodID (class_ref, "_BeepDeviceCommunicationBreak", "()V");
			// Same dispatch rule as the other wrappers: the exact type gets a virtual call with
			// the cached ID, and a subclass gets a non-virtual call to the Java base.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__BeepDeviceCommunicationBreak);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_BeepDeviceCommunicationBreak", "()V"));
		}

		/// <summary>
		/// Lazily builds and caches the wrapped delegate for _BeepFail, exactly as the other
		/// handler getters do for their methods.
		/// </summary>
		static Delegate Get_BeepFailHandler ()
		{
			if (cb__BeepFail == null)
				cb__BeepFail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__BeepFail);
			return cb__BeepFail;
		}

		static void n__BeepFail (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java this reference without taking ownership of
			// it, then dispatches virtually on the next line.
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._BeepFail ();
		}

		[global::Android.Runtime.Register ("_BeepFail", "()V", "Get_BeepFailHandler")]
		protected virtual void _BeepFail ()
		{
			// The first call resolves and stores the ID; later calls reuse it, skipping the name
			// and signature lookup.
			if (id__BeepFail == IntPtr.Zero)
				id__BeepFail = JNIEnv.GetMethodID (class_ref, "_BeepFail", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__BeepFail);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_BeepFail", "()V"));
		}

		/// <summary>
		/// Delegate cache for _BeepOk; the cb__BeepOk field keeps the wrapped delegate alive for as
		/// long as the type is loaded.
		/// </summary>
		static Delegate Get_BeepOkHandler ()
		{
			if (cb__BeepOk == null)
				cb__BeepOk = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__BeepOk);
			return cb__BeepOk;
		}

		/// <summary>
		/// Native callback for _BeepOk; it carries no arguments beyond the environment and this
		/// handle.
		/// </summary>
		static void n__BeepOk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._BeepOk ();
		}

		[global::Android.Runtime.Register ("_BeepOk", "()V", "Get_BeepOkHandler")]
		protected virtual void _BeepOk ()
		{
			if (id__BeepOk == IntPtr.Zero)
				id__BeepOk = JNIEnv.GetMethodID (class_ref, "_BeepOk", "()V");
			// No argument array is needed; the two call forms differ only in virtual versus
			// non-virtual dispatch.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__BeepOk);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_BeepOk", "()V"));
		}

		/// <summary>
		/// Delegate cache for _BeepSuccess, built on first request from the runtime.
		/// </summary>
		static Delegate Get_BeepSuccessHandler ()
		{
			if (cb__BeepSuccess == null)
				cb__BeepSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__BeepSuccess);
			return cb__BeepSuccess;
		}

		static void n__BeepSuccess (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup returns the managed object already tied to this Java instance, so
			// state on that object is visible to the override.
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._BeepSuccess ();
		}

		[global::Android.Runtime.Register ("_BeepSuccess", "()V", "Get_BeepSuccessHandler")]
		protected virtual void _BeepSuccess ()
		{
			// Caches the method ID for _BeepSuccess on its first use.
			if (id__BeepSuccess == IntPtr.Zero)
				id__BeepSuccess = JNIEnv.GetMethodID (class_ref, "_BeepSuccess", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__BeepSuccess);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_BeepSuccess", "()V"));
		}

		/// <summary>
		/// The delegate shape Action&lt;IntPtr, IntPtr, IntPtr, int, int&gt; matches the signature
		/// (ImageData;II)V: environment, this, one object handle and two ints. This shape and the
		/// signature must agree for the native registration to bind.
		/// </summary>
		static Delegate Get_CalculateScaleFactors_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_IIHandler ()
		{
			if (cb__CalculateScaleFactors_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II == null)
				cb__CalculateScaleFactors_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n__CalculateScaleFactors_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II);
			return cb__CalculateScaleFactors_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II;
		}

		static void n__CalculateScaleFactors_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ImageData handle is wrapped with DoNotTransfer, so the wrapper does not own the
			// Java reference passed in. The two ints arrive as plain values.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p0 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this._CalculateScaleFactors (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("_CalculateScaleFactors", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;II)V", "Get_CalculateScaleFactors_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_IIHandler")]
		protected unsafe virtual void _CalculateScaleFactors (global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p0, int p1, int p2)
		{
			if (id__CalculateScaleFactors_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II == IntPtr.Zero)
				id__CalculateScaleFactors_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II = JNIEnv.GetMethodID (class_ref, "_CalculateScaleFactors", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;II)V");
			// Three slots for the ImageData and the two ints. For example, a call with (data, 640,
			// 480) fills slot 0 with the data handle, slot 1 with 640 and slot 2 with 480.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__CalculateScaleFactors_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_CalculateScaleFactors", "(Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;II)V"), __args);
			// Only p0 is a wrapped object, so only it must stay reachable until the call returns;
			// the ints were copied into the array.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Uses Func rather than Action because the callback returns a value, the Java Bitmap
		/// handle.
		/// </summary>
		static Delegate Get_CreateBitmap_IIHandler ()
		{
			if (cb__CreateBitmap_II == null)
				cb__CreateBitmap_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n__CreateBitmap_II);
			return cb__CreateBitmap_II;
		}

		static IntPtr n__CreateBitmap_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Bitmap goes back to Java as a new local reference, which the Java caller
			// then holds for the rest of its call.
			return JNIEnv.ToLocalJniHandle (__this._CreateBitmap (p0, p1));
		}

		[global::Android.Runtime.Register ("_CreateBitmap", "(II)Landroid/graphics/Bitmap;", "Get_CreateBitmap_IIHandler")]
		protected unsafe virtual global::Android.Graphics.Bitmap _CreateBitmap (int p0, int p1)
		{
			if (id__CreateBitmap_II == IntPtr.Zero)
				id__CreateBitmap_II = JNIEnv.GetMethodID (class_ref, "_CreateBitmap", "(II)Landroid/graphics/Bitmap;");
			// Two int slots in signature order (II).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallObjectMethod returns a local reference. TransferLocalRef lets the Bitmap wrapper
			// take it over and delete it, so no local reference is left behind. The non-virtual
			// branch does the same.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id__CreateBitmap_II, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_CreateBitmap", "(II)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the one-argument Canvas overlay method.
		/// </summary>
		static Delegate Get_DrawOverlay_ImageText_Landroid_graphics_Canvas_Handler ()
		{
			if (cb__DrawOverlay_ImageText_Landroid_graphics_Canvas_ == null)
				cb__DrawOverlay_ImageText_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n__DrawOverlay_ImageText_Landroid_graphics_Canvas_);
			return cb__DrawOverlay_ImageText_Landroid_graphics_Canvas_;
		}

		static void n__DrawOverlay_ImageText_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Canvas handle belongs to the Java caller and is only borrowed for this call.
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this._DrawOverlay_ImageText (p0);
		}

		[global::Android.Runtime.Register ("_DrawOverlay_ImageText", "(Landroid/graphics/Canvas;)V", "Get_DrawOverlay_ImageText_Landroid_graphics_Canvas_Handler")]
		protected unsafe virtual void _DrawOverlay_ImageText (global::Android.Graphics.Canvas p0)
		{
			if (id__DrawOverlay_ImageText_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id__DrawOverlay_ImageText_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "_DrawOverlay_ImageText", "(Landroid/graphics/Canvas;)V");
			// One slot for the Canvas handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__DrawOverlay_ImageText_Landroid_graphics_Canvas_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_DrawOverlay_ImageText", "(Landroid/graphics/Canvas;)V"), __args);
			// The Canvas wrapper must outlive the call because the array holds only its raw
			// handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for the Canvas, ImageData, int, int overlay; the Action has six
		/// parameters, the first two being environment and this.
		/// </summary>
		static Delegate Get_DrawOverlay_ResultSegmentImage_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_IIHandler ()
		{
			if (cb__DrawOverlay_ResultSegmentImage_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II == null)
				cb__DrawOverlay_ResultSegmentImage_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n__DrawOverlay_ResultSegmentImage_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II);
			return cb__DrawOverlay_ResultSegmentImage_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II;
		}

		static void n__DrawOverlay_ResultSegmentImage_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both object arguments are wrapped without taking ownership, and the ints pass
			// through unchanged.
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this._DrawOverlay_ResultSegmentImage (p0, p1, p2, p3);
		}

		[global::Android.Runtime.Register ("_DrawOverlay_ResultSegmentImage", "(Landroid/graphics/Canvas;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;II)V", "Get_DrawOverlay_ResultSegmentImage_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_IIHandler")]
		protected unsafe virtual void _DrawOverlay_ResultSegmentImage (global::Android.Graphics.Canvas p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1, int p2, int p3)
		{
			if (id__DrawOverlay_ResultSegmentImage_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II == IntPtr.Zero)
				id__DrawOverlay_ResultSegmentImage_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II = JNIEnv.GetMethodID (class_ref, "_DrawOverlay_ResultSegmentImage", "(Landroid/graphics/Canvas;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;II)V");
			// Four slots in signature order: Canvas, ImageData, int, int.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__DrawOverlay_ResultSegmentImage_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_DrawOverlay_ResultSegmentImage", "(Landroid/graphics/Canvas;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;II)V"), __args);
			// Both object arguments are kept reachable until the Java call returns; the two ints
			// need no such care.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// This method shares its JNI signature with _DrawOverlay_ResultSegmentImage but has its
		/// own cached ID and delegate, since each method ID is tied to a method name.
		/// </summary>
		static Delegate Get_DrawOverlay_RollGuideLine_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_IIHandler ()
		{
			if (cb__DrawOverlay_RollGuideLine_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II == null)
				cb__DrawOverlay_RollGuideLine_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n__DrawOverlay_RollGuideLine_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II);
			return cb__DrawOverlay_RollGuideLine_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II;
		}

		static void n__DrawOverlay_RollGuideLine_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually so a managed override of the roll guide line drawing runs.
			__this._DrawOverlay_RollGuideLine (p0, p1, p2, p3);
		}

		[global::Android.Runtime.Register ("_DrawOverlay_RollGuideLine", "(Landroid/graphics/Canvas;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;II)V", "Get_DrawOverlay_RollGuideLine_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_IIHandler")]
		protected unsafe virtual void _DrawOverlay_RollGuideLine (global::Android.Graphics.Canvas p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1, int p2, int p3)
		{
			if (id__DrawOverlay_RollGuideLine_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II == IntPtr.Zero)
				id__DrawOverlay_RollGuideLine_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II = JNIEnv.GetMethodID (class_ref, "_DrawOverlay_RollGuideLine", "(Landroid/graphics/Canvas;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;II)V");
			// Same four-slot layout as the result segment overlay: Canvas, ImageData, int, int.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__DrawOverlay_RollGuideLine_Landroid_graphics_Canvas_Lcom_quarobex_ibscanultimate_IBScanDevice_ImageData_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_DrawOverlay_RollGuideLine", "(Landroid/graphics/Canvas;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;II)V"), __args);
			// Keeps the Canvas and ImageData wrappers reachable until the call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// The delegate shape carries the Canvas handle plus four ints, matching the signature
		/// (Canvas;IIII)V.
		/// </summary>
		static Delegate Get_DrawOverlay_WarningOfClearPlaten_Landroid_graphics_Canvas_IIIIHandler ()
		{
			if (cb__DrawOverlay_WarningOfClearPlaten_Landroid_graphics_Canvas_IIII == null)
				cb__DrawOverlay_WarningOfClearPlaten_Landroid_graphics_Canvas_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n__DrawOverlay_WarningOfClearPlaten_Landroid_graphics_Canvas_IIII);
			return cb__DrawOverlay_WarningOfClearPlaten_Landroid_graphics_Canvas_IIII;
		}

		static void n__DrawOverlay_WarningOfClearPlaten_Landroid_graphics_Canvas_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the Canvas needs wrapping; the four ints are passed straight through in order.
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this._DrawOverlay_WarningOfClearPlaten (p0, p1, p2, p3, p4);
		}

		[global::Android.Runtime.Register ("_DrawOverlay_WarningOfClearPlaten", "(Landroid/graphics/Canvas;IIII)V", "Get_DrawOverlay_WarningOfClearPlaten_Landroid_graphics_Canvas_IIIIHandler")]
		protected unsafe virtual void _DrawOverlay_WarningOfClearPlaten (global::Android.Graphics.Canvas p0, int p1, int p2, int p3, int p4)
		{
			if (id__DrawOverlay_WarningOfClearPlaten_Landroid_graphics_Canvas_IIII == IntPtr.Zero)
				id__DrawOverlay_WarningOfClearPlaten_Landroid_graphics_Canvas_IIII = JNIEnv.GetMethodID (class_ref, "_DrawOverlay_WarningOfClearPlaten", "(Landroid/graphics/Canvas;IIII)V");
			// Five slots. For example, a call with (canvas, 10, 20, 30, 40) puts the canvas handle
			// in slot 0 and 10, 20, 30, 40 in slots 1 to 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id__DrawOverlay_WarningOfClearPlaten_Landroid_graphics_Canvas_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_DrawOverlay_WarningOfClearPlaten", "(Landroid/graphics/Canvas;IIII)V"), __args);
			// Only the Canvas wrapper must stay reachable; the ints are copies.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for the callback that takes one Java string.
		/// </summary>
		static Delegate Get_Log_Ljava_lang_String_Handler ()
		{
			if (cb__Log_Ljava_lang_String_ == null)
				cb__Log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n__Log_Ljava_lang_String_);
			return cb__Log_Ljava_lang_String_;
		}

		static void n__Log_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString turns the Java string into a managed string. DoNotTransfer leaves the
			// incoming reference with the caller, so it is not deleted here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually so a managed override of _Log receives the converted string.
			__this._Log (p0);
		}
	}
}
