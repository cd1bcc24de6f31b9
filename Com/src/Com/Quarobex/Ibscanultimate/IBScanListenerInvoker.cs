/*
 * Wraps a Java object that implements the scanner listener interface so managed code can call its
 * methods, and routes calls that come from Java to the managed listener behind a Java handle. A
 * new instance first checks the handle against the interface class, which is found once when the
 * type loads. It then keeps a global reference to the object's own class. Method IDs are looked up
 * on that class on first use and cached per instance. For each of the six callbacks, a static
 * Get…Handler builds one delegate around the matching n_ method on first request. That method
 * turns the raw JNI handles back into managed objects and calls the interface method on them.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate {

	/// <summary>
	/// Managed proxy for a Java object that implements IBScanListener, in the form of
	/// IBScanDeviceListenerInvoker: the n_ methods take calls from Java, the public methods call Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanListener", DoNotGenerateAcw=true)]
	internal class IBScanListenerInvoker : global::Java.Lang.Object, global::Com.Quarobex.Ibscanultimate.IBScanListener {

		/// <summary>
		/// Looked up once for the interface and shared by all instances. Validate tests every
		/// incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/quarobex/ibscanultimate/IBScanListener");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. This instance owns
		/// it, Dispose releases it, and the field is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object already tied to the handle, or a new wrapper if there is
		/// none. transfer says whether the caller's JNI reference is handed over.
		/// </summary>
		public static global::Com.Quarobex.Ibscanultimate.IBScanListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. An object that does not implement
		/// the interface is rejected with an InvalidCastException that names its real Java class,
		/// instead of failing at the first method call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.quarobex.ibscanultimate.IBScanListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose call from deleting the same global reference
			// twice. The field is cleared before base.Dispose releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBScanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for the current JNI
			// frame. It is copied into a global reference that lives as long as this instance, and
			// the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the stored concrete class as this wrapper's Java class, instead of the interface
		/// class in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBScanListenerInvoker); }
		}

		static Delegate cb_scanDeviceAttached_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and reuses it afterwards. If two threads ask at
		/// the same moment, each may create one; both wrap the same method, and the last assignment
		/// is kept.
		/// </summary>
		static Delegate GetScanDeviceAttached_IHandler ()
		{
			if (cb_scanDeviceAttached_I == null)
				cb_scanDeviceAttached_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ScanDeviceAttached_I);
			return cb_scanDeviceAttached_I;
		}

		/// <summary>
		/// Called from Java. native__this is the Java object being called. DoNotTransfer leaves
		/// that reference with the JNI caller, so the wrapper found here does not delete it.
		/// </summary>
		static void n_ScanDeviceAttached_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanDeviceAttached (p0);
		}
#pragma warning restore 0169

		IntPtr id_scanDeviceAttached_I;
		public unsafe void ScanDeviceAttached (int p0)
		{
			// The ID is resolved on the object's concrete class at the first call and reused
			// afterwards. The signature (I)V means one int argument and no result.
			if (id_scanDeviceAttached_I == IntPtr.Zero)
				id_scanDeviceAttached_I = JNIEnv.GetMethodID (class_ref, "scanDeviceAttached", "(I)V");
			// One JValue slot for each Java argument, on the stack. CallVoidMethod reads the slots
			// before this method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scanDeviceAttached_I, __args);
		}

		static Delegate cb_scanDeviceCountChanged_I;
#pragma warning disable 0169
		static Delegate GetScanDeviceCountChanged_IHandler ()
		{
			if (cb_scanDeviceCountChanged_I == null)
				cb_scanDeviceCountChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ScanDeviceCountChanged_I);
			return cb_scanDeviceCountChanged_I;
		}

		/// <summary>
		/// Same path as n_ScanDeviceAttached_I: the int from Java goes straight to the managed
		/// listener.
		/// </summary>
		static void n_ScanDeviceCountChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanDeviceCountChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_scanDeviceCountChanged_I;
		public unsafe void ScanDeviceCountChanged (int p0)
		{
			// Looked up by name and signature on class_ref, like the other public methods, so it
			// finds the method on the Java object's own class.
			if (id_scanDeviceCountChanged_I == IntPtr.Zero)
				id_scanDeviceCountChanged_I = JNIEnv.GetMethodID (class_ref, "scanDeviceCountChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scanDeviceCountChanged_I, __args);
		}

		static Delegate cb_scanDeviceDetached_I;
#pragma warning disable 0169
		static Delegate GetScanDeviceDetached_IHandler ()
		{
			if (cb_scanDeviceDetached_I == null)
				cb_scanDeviceDetached_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ScanDeviceDetached_I);
			return cb_scanDeviceDetached_I;
		}

		/// <summary>
		/// Same path as n_ScanDeviceAttached_I: the int from Java goes straight to the managed
		/// listener.
		/// </summary>
		static void n_ScanDeviceDetached_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanDeviceDetached (p0);
		}
#pragma warning restore 0169

		IntPtr id_scanDeviceDetached_I;
		public unsafe void ScanDeviceDetached (int p0)
		{
			if (id_scanDeviceDetached_I == IntPtr.Zero)
				id_scanDeviceDetached_I = JNIEnv.GetMethodID (class_ref, "scanDeviceDetached", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scanDeviceDetached_I, __args);
		}

		static Delegate cb_scanDeviceInitProgress_II;
#pragma warning disable 0169
		static Delegate GetScanDeviceInitProgress_IIHandler ()
		{
			if (cb_scanDeviceInitProgress_II == null)
				cb_scanDeviceInitProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ScanDeviceInitProgress_II);
			return cb_scanDeviceInitProgress_II;
		}

		/// <summary>
		/// Both ints arrive in the order of the Java signature and are passed on in that order.
		/// </summary>
		static void n_ScanDeviceInitProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanDeviceInitProgress (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_scanDeviceInitProgress_II;
		public unsafe void ScanDeviceInitProgress (int p0, int p1)
		{
			if (id_scanDeviceInitProgress_II == IntPtr.Zero)
				id_scanDeviceInitProgress_II = JNIEnv.GetMethodID (class_ref, "scanDeviceInitProgress", "(II)V");
			// (II)V takes two ints, so there are two slots: p0 at index 0 and p1 at index 1.
			// Swapping them would swap the values Java receives.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scanDeviceInitProgress_II, __args);
		}

		static Delegate cb_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_;
#pragma warning disable 0169
		static Delegate GetScanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_Handler ()
		{
			if (cb_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ == null)
				cb_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_ScanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_);
			return cb_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_;
		}

		/// <summary>
		/// The device and the exception arrive as raw handles and are wrapped with DoNotTransfer,
		/// like the listener itself. A null Java reference comes through as a null managed object.
		/// </summary>
		static void n_ScanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanDevice p1 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanDevice> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Quarobex.Ibscanultimate.IBScanException p2 = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ScanDeviceOpenComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_;
		public unsafe void ScanDeviceOpenComplete (int p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice p1, global::Com.Quarobex.Ibscanultimate.IBScanException p2)
		{
			if (id_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ == IntPtr.Zero)
				id_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_ = JNIEnv.GetMethodID (class_ref, "scanDeviceOpenComplete", "(ILcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V");
			// Three slots: the int, then the handles of the device and exception objects, in the
			// order given by the (ILcom/…/IBScanDevice;Lcom/…/IBScanException;)V signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scanDeviceOpenComplete_ILcom_quarobex_ibscanultimate_IBScanDevice_Lcom_quarobex_ibscanultimate_IBScanException_, __args);
		}

		static Delegate cb_scanDevicePermissionGranted_IZ;
#pragma warning disable 0169
		static Delegate GetScanDevicePermissionGranted_IZHandler ()
		{
			if (cb_scanDevicePermissionGranted_IZ == null)
				cb_scanDevicePermissionGranted_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_ScanDevicePermissionGranted_IZ);
			return cb_scanDevicePermissionGranted_IZ;
		}

		/// <summary>
		/// The Java boolean, Z in the IZ signature, is received as a bool and passed on unchanged.
		/// </summary>
		static void n_ScanDevicePermissionGranted_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Quarobex.Ibscanultimate.IBScanListener __this = global::Java.Lang.Object.GetObject<global::Com.Quarobex.Ibscanultimate.IBScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanDevicePermissionGranted (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_scanDevicePermissionGranted_IZ;
		public unsafe void ScanDevicePermissionGranted (int p0, bool p1)
		{
			if (id_scanDevicePermissionGranted_IZ == IntPtr.Zero)
				id_scanDevicePermissionGranted_IZ = JNIEnv.GetMethodID (class_ref, "scanDevicePermissionGranted", "(IZ)V");
			// Two slots: the int at index 0, then the bool at index 1, sent as a Java boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scanDevicePermissionGranted_IZ, __args);
		}
	}
}
