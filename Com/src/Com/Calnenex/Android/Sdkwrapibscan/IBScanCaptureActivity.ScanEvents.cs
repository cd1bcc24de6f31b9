/*
 * Binds the capture activity's Java methods to managed virtual methods in both directions. Managed
 * calls are forwarded into Java, and calls from Java are routed back to managed code. For the
 * managed-to-Java direction, each method caches a JNI method ID and builds a JValue argument
 * array. It then makes a virtual Java call when the object is exactly the bound type, and
 * otherwise a non-virtual call into the Java implementation. For the Java-to-managed direction,
 * each Get...Handler creates and caches one delegate to a static n_ method. That method finds the
 * managed activity behind the Java reference, converts the arguments and calls the virtual method.
 * The bound methods cover creation, two orientation callbacks, scanner device events and a click
 * on the instructions view.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Hardware.Usb;
using Com.Quarobex.Ibscanultimate;
using Java.Util.Concurrent.Atomic;

namespace Com.Calnenex.Android.Sdkwrapibscan
{
    public partial class IBScanCaptureActivity : global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity, global::Com.Calnenex.Android.Sdkwrapibscan.SensorPortraitActivity.IOrientationChangeListener, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener, global::Com.Quarobex.Ibscanultimate.IBScanListener
    {
	    /// <summary>
	    /// The attribute gives the Java method name and signature, and names the handler method
	    /// that supplies the delegate Java uses to call back into managed code.
	    /// </summary>
	    [global::Android.Runtime.RegisterAttribute("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
	    public virtual void OnCreate (global::Android.OS.Bundle p0)
	    {
		    // The method ID is looked up once and cached, and later calls reuse it.
		    if (id_onCreate_Landroid_os_Bundle_ == IntPtr.Zero)
			    id_onCreate_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/os/Bundle;)V");
		    var __args = new global::Android.Runtime.JValue [1];
		    // JValue carries the Bundle's Java handle as the single argument matching the
		    // "(Landroid/os/Bundle;)V" signature.
		    __args [0] = new global::Android.Runtime.JValue (p0);

		    // An exact type match means no managed subclass is involved, so an ordinary virtual
		    // Java call is correct. A subclass calling base.OnCreate from its override would get
		    // routed back into that override by a virtual call and recurse. The non-virtual call
		    // below avoids this by running ThresholdClass's Java code directly.
		    if (((object) this).GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onCreate_Landroid_os_Bundle_, __args);
				return;
			}

		    // In this path, the method ID is fetched from ThresholdClass on each call rather than
		    // taken from the cache.
		    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Landroid/os/Bundle;)V"), __args);
		    // Keeps p0 reachable until the JNI call has finished, so its Java peer cannot be
		    // collected while Java is still using the handle.
		    GC.KeepAlive (p0);
	    }

        /// <summary>
        /// The delegate is created only once, and every later registration request gets the same
        /// instance. CreateDelegate wraps n_OnPortrait so it can be called from Java.
        /// </summary>
        private static Delegate GetOnPortraitHandler ()
        {
            if (cb_onPortrait == null)
                cb_onPortrait = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPortrait);
            return cb_onPortrait;
        }

        static void n_OnPortrait (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming reference owned by the Java caller. GetObject only
            // maps it to the managed activity instance.
            global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so an override in a managed subclass receives the event.
            __this.OnPortrait ();
        }

	    [global::Android.Runtime.RegisterAttribute("onPortrait", "()V", "GetOnPortraitHandler")]
	    public virtual void OnPortrait ()
	    {
		    if (id_onPortrait == IntPtr.Zero)
			    id_onPortrait = JNIEnv.GetMethodID (class_ref, "onPortrait", "()V");

		    // Same dispatch rule as OnCreate: a virtual call only for the exact bound type,
		    // avoiding recursion from a subclass's base call.
		    if (((object) this).GetType () == ThresholdType) {
			    JNIEnv.CallVoidMethod (Handle, id_onPortrait);
			    return;
		    }

		    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPortrait", "()V"));
	    }

        /// <summary>
        /// Caches the delegate for the "onReversePortrait" callback in the same way as the portrait
        /// handler.
        /// </summary>
        private static Delegate GetOnReversePortraitHandler ()
        {
            if (cb_onReversePortrait == null)
                cb_onReversePortrait = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReversePortrait);
            return cb_onReversePortrait;
        }

        static void n_OnReversePortrait (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnReversePortrait ();
        }

	    [global::Android.Runtime.RegisterAttribute("onReversePortrait", "()V", "GetOnReversePortraitHandler")]
	    public virtual void OnReversePortrait ()
	    {
		    if (id_onReversePortrait == IntPtr.Zero)
			    id_onReversePortrait = JNIEnv.GetMethodID (class_ref, "onReversePortrait", "()V");

		    // An exact type match takes the virtual Java path; subclasses fall through to the
		    // non-virtual call.
		    if (((object) this).GetType () == ThresholdType) {
			    JNIEnv.CallVoidMethod (Handle, id_onReversePortrait);
			    return;
		    }

		    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReversePortrait", "()V"));
	    }

        private static Delegate GetScanDeviceAttached_IHandler ()
        {
            // A delegate typed Action<IntPtr, IntPtr, int> matches the JNI environment, the Java
            // this reference and one int argument.
            if (cb_scanDeviceAttached_I == null)
                cb_scanDeviceAttached_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ScanDeviceAttached_I);
            return cb_scanDeviceAttached_I;
        }

        /// <summary>
        /// The int argument crosses JNI by value and needs no conversion or ownership handling.
        /// </summary>
        static void n_ScanDeviceAttached_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ScanDeviceAttached (p0);
        }

	    [global::Android.Runtime.RegisterAttribute("scanDeviceAttached", "(I)V", "GetScanDeviceAttached_IHandler")]
	    public virtual void ScanDeviceAttached (int p0)
	    {
		    if (id_scanDeviceAttached_I == IntPtr.Zero)
			    id_scanDeviceAttached_I = JNIEnv.GetMethodID (class_ref, "scanDeviceAttached", "(I)V");
		    var __args = new global::Android.Runtime.JValue [1];
		    // The single int is packed to match the "(I)V" signature.
		    __args [0] = new global::Android.Runtime.JValue (p0);

		    if (((object) this).GetType () == ThresholdType) {
			    JNIEnv.CallVoidMethod (Handle, id_scanDeviceAttached_I, __args);
			    return;
		    }

		    // No GC.KeepAlive is needed after this call because the only argument is a value type.
		    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scanDeviceAttached", "(I)V"), __args);
	    }

        private static Delegate GetScanDeviceCountChanged_IHandler ()
        {
            if (cb_scanDeviceCountChanged_I == null)
                cb_scanDeviceCountChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ScanDeviceCountChanged_I);
            return cb_scanDeviceCountChanged_I;
        }

        static void n_ScanDeviceCountChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Resolves the managed activity and forwards the new count unchanged.
            global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ScanDeviceCountChanged (p0);
        }

	    [global::Android.Runtime.RegisterAttribute("scanDeviceCountChanged", "(I)V", "GetScanDeviceCountChanged_IHandler")]
	    public virtual void ScanDeviceCountChanged (int p0)
	    {
		    if (id_scanDeviceCountChanged_I == IntPtr.Zero)
			    id_scanDeviceCountChanged_I = JNIEnv.GetMethodID (class_ref, "scanDeviceCountChanged", "(I)V");
		    var __args = new global::Android.Runtime.JValue [1];
		    __args [0] = new global::Android.Runtime.JValue (p0);

		    if (((object) this).GetType () == ThresholdType) {
			    JNIEnv.CallVoidMethod (Handle, id_scanDeviceCountChanged_I, __args);
			    return;
		    }

		    // Runs the Java scanDeviceCountChanged of ThresholdClass itself, skipping managed
		    // overrides.
		    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scanDeviceCountChanged", "(I)V"), __args);
	    }

        private static Delegate GetScanDeviceDetached_IHandler ()
        {
            if (cb_scanDeviceDetached_I == null)
                cb_scanDeviceDetached_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ScanDeviceDetached_I);
            return cb_scanDeviceDetached_I;
        }

        static void n_ScanDeviceDetached_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Resolves the activity without taking ownership, then forwards the int argument.
            global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ScanDeviceDetached (p0);
        }
	    [global::Android.Runtime.RegisterAttribute("scanDeviceDetached", "(I)V", "GetScanDeviceDetached_IHandler")]
	    public virtual void ScanDeviceDetached (int p0)
	    {
		    if (id_scanDeviceDetached_I == IntPtr.Zero)
			    id_scanDeviceDetached_I = JNIEnv.GetMethodID (class_ref, "scanDeviceDetached", "(I)V");
		    var __args = new global::Android.Runtime.JValue [1];
		    __args [0] = new global::Android.Runtime.JValue (p0);

		    if (((object) this).GetType () == ThresholdType) {
			    JNIEnv.CallVoidMethod (Handle, id_scanDeviceDetached_I, __args);
			    return;
		    }

		    // The non-virtual path for subclasses, mirroring the attach and count-change methods.
		    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scanDeviceDetached", "(I)V"), __args);
	    }

        private static Delegate GetScanDeviceInitProgress_IIHandler ()
        {
            if (cb_scanDeviceInitProgress_II == null)
                cb_scanDeviceInitProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ScanDeviceInitProgress_II);
            return cb_scanDeviceInitProgress_II;
        }

        static void n_ScanDeviceInitProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ScanDeviceInitProgress (p0, p1);
        }

	    [global::Android.Runtime.RegisterAttribute("scanDeviceInitProgress", "(II)V", "GetScanDeviceInitProgress_IIHandler")]
	    public virtual void ScanDeviceInitProgress (int p0, int p1)
	    {
		    if (id_scanDeviceInitProgress_II == IntPtr.Zero)
			    id_scanDeviceInitProgress_II = JNIEnv.GetMethodID (class_ref, "scanDeviceInitProgress", "(II)V");
		    // Two slots, in the order the "(II)V" signature declares them: p0 first, then p1.
		    var __args = new global::Android.Runtime.JValue [2];
		    __args [0] = new global::Android.Runtime.JValue (p0);
		    __args [1] = new global::Android.Runtime.JValue (p1);

		    if (((object) this).GetType () == ThresholdType) {
			    JNIEnv.CallVoidMethod (Handle, id_scanDeviceInitProgress_II, __args);
			    return;
		    }

		    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scanDeviceInitProgress", "(II)V"), __args);
	    }

        private static Delegate GetScanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Handler ()
        {
            // Builds the delegate once for the open-complete callback, which has an int and two
            // object arguments.
            if (cb_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ == null)
                cb_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_ScanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_);
            return cb_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_;
        }

        static void n_ScanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The device and exception arrive as raw references owned by the Java caller.
            // DoNotTransfer wraps them without taking responsibility for releasing them.
            global::Com.Quarobex.Ibscanultimate.IBScanDevice p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Quarobex.Ibscanultimate.IBScanException p2 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanException> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.ScanDeviceOpenComplete (p0, p1, p2);
        }

	    [global::Android.Runtime.RegisterAttribute("scanDeviceOpenComplete", "(ILcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V", "GetScanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Handler")]
	    public virtual void ScanDeviceOpenComplete (int p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice p1, global::Com.Quarobex.Ibscanultimate.IBScanException p2)
	    {
		    if (id_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ == IntPtr.Zero)
			    id_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ = JNIEnv.GetMethodID (class_ref, "scanDeviceOpenComplete", "(ILcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V");
		    // Three arguments in signature order: the int, the IBScanDevice and the
		    // IBScanException.
		    var __args = new global::Android.Runtime.JValue [3];
		    __args [0] = new global::Android.Runtime.JValue (p0);
		    __args [1] = new global::Android.Runtime.JValue (p1);
		    __args [2] = new global::Android.Runtime.JValue (p2);

		    if (((object) this).GetType () == ThresholdType) {
			    JNIEnv.CallVoidMethod (Handle, id_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_, __args);
			    return;
		    }

		    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scanDeviceOpenComplete", "(ILcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V"), __args);
		    // Both object arguments are kept alive until the non-virtual JNI call has returned.
		    GC.KeepAlive (p1);
		    GC.KeepAlive (p2);
	    }

        private static Delegate GetScanDevicePermissionGranted_IZHandler ()
        {
            if (cb_scanDevicePermissionGranted_IZ == null)
                cb_scanDevicePermissionGranted_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_ScanDevicePermissionGranted_IZ);
            return cb_scanDevicePermissionGranted_IZ;
        }

        /// <summary>
        /// The Java boolean ("Z") arrives as a managed bool and is forwarded along with the int.
        /// </summary>
        static void n_ScanDevicePermissionGranted_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ScanDevicePermissionGranted (p0, p1);
        }

	    [global::Android.Runtime.RegisterAttribute("scanDevicePermissionGranted", "(IZ)V", "GetScanDevicePermissionGranted_IZHandler")]
	    public virtual void ScanDevicePermissionGranted (int p0, bool p1)
	    {
		    if (id_scanDevicePermissionGranted_IZ == IntPtr.Zero)
			    id_scanDevicePermissionGranted_IZ = JNIEnv.GetMethodID (class_ref, "scanDevicePermissionGranted", "(IZ)V");
		    var __args = new global::Android.Runtime.JValue [2];
		    __args [0] = new global::Android.Runtime.JValue (p0);
		    // The bool is wrapped as a JValue to match the "(IZ)V" signature.
		    __args [1] = new global::Android.Runtime.JValue (p1);

		    if (((object) this).GetType () == ThresholdType) {
			    JNIEnv.CallVoidMethod (Handle, id_scanDevicePermissionGranted_IZ, __args);
			    return;
		    }

		    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scanDevicePermissionGranted", "(IZ)V"), __args);
	    }

       	private static Delegate GetTxtInstructions_Click_Landroid_view_View_Handler ()
        {
            // Caches the delegate for the Java txtInstructions_Click method, which takes one View.
            if (cb_txtInstructions_Click_Landroid_view_View_ == null)
                cb_txtInstructions_Click_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TxtInstructions_Click_Landroid_view_View_);
            return cb_txtInstructions_Click_Landroid_view_View_;
        }

        static void n_TxtInstructions_Click_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity __this = global::Java.Lang.Object.GetObject<global::Com.Calnenex.Android.Sdkwrapibscan.IBScanCaptureActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Maps the clicked View's reference to a managed View wrapper without taking ownership
            // of it.
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TxtInstructions_Click (p0);
        }

	    [global::Android.Runtime.RegisterAttribute("txtInstructions_Click", "(Landroid/view/View;)V", "GetTxtInstructions_Click_Landroid_view_View_Handler")]
	    public virtual void TxtInstructions_Click (global::Android.Views.View p0)
	    {
		    if (id_txtInstructions_Click_Landroid_view_View_ == IntPtr.Zero)
			    id_txtInstructions_Click_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "txtInstructions_Click", "(Landroid/view/View;)V");
		    var __args = new global::Android.Runtime.JValue [1];
		    // The View's Java handle is the only argument, matching "(Landroid/view/View;)V".
		    __args [0] = new global::Android.Runtime.JValue (p0);

		    if (((object) this).GetType () == ThresholdType) {
			    JNIEnv.CallVoidMethod (Handle, id_txtInstructions_Click_Landroid_view_View_, __args);
			    return;
		    }

		    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "txtInstructions_Click", "(Landroid/view/View;)V"), __args);
		    // Keeps the View wrapper alive until the Java call returns, as OnCreate does for its
		    // Bundle.
		    GC.KeepAlive (p0);
	    }
    }
}
