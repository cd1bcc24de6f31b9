/*
 * Holds five recovery actions as int constants that mirror the Java class's fields, and wraps that
 * Java class in a managed peer. Both constructors follow one path. They return if a Java object is
 * already attached. Otherwise they create either the subclass's Java type by signature or this
 * class through a constructor ID that is fetched once and then reused.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkRecoveryCode", DoNotGenerateAcw=true)]
	public class IddkRecoveryCode : global::Com.Lanvevex.Iddk.Android.IddkValue {
		/// <summary>
		/// The five codes run from 0 to 4 with no gaps. By value they are cancel I/O, reset pipes,
		/// reset port, cycle port and soft reset.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_SOFT_RESET")]
		public const int IddkSoftReset = 4;

		[global::Android.Runtime.Register ("IDDK_USB_CANCEL_IO")]
		public const int IddkUsbCancelIo = 0;

		[global::Android.Runtime.Register ("IDDK_USB_CYCLE_PORT")]
		public const int IddkUsbCyclePort = 3;

		[global::Android.Runtime.Register ("IDDK_USB_RESET_PIPES")]
		public const int IddkUsbResetPipes = 1;

		[global::Android.Runtime.Register ("IDDK_USB_RESET_PORT")]
		public const int IddkUsbResetPort = 2;

		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkRecoveryCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the runtime, so it can tell this bound class apart from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkRecoveryCode); }
		}

		protected IddkRecoveryCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkRecoveryCode']/constructor[@name='IddkRecoveryCode' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public IddkRecoveryCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (IddkRecoveryCode)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The method ID is looked up once and kept in the static field; later constructions
			// reuse it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object and FinishCreateInstance then runs its
			// constructor, so the handle is attached in between. TransferLocalRef hands the
			// returned local reference over to this peer.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkRecoveryCode']/constructor[@name='IddkRecoveryCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public IddkRecoveryCode (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// The stack buffer holds p0 as a JValue for both creation calls, so the int
				// reaches the Java constructor unchanged.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (IddkRecoveryCode)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}
		}

	}
}
