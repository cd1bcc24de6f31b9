/*
 * Lets managed code create the SDK's capture mode object from an int, and wrap capture mode
 * objects that the SDK returns. The Java class is found on first use and its handle is kept in
 * java_class_handle. The public constructor runs the Java (I)V constructor. For this exact type it
 * uses a cached constructor ID; for a managed subclass it creates the object by type instead.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {

	/// <summary>
	/// Binds the SDK's capture mode code, an IddkValue built from its int.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkCaptureMode", DoNotGenerateAcw=true)]
	public class IddkCaptureMode : global::Com.Lanvevex.Iddk.Android.IddkValue {

		/// <summary>
		/// Declared new to hide the base class's field of the same name, so this class caches its
		/// own Java class handle apart from the base class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkCaptureMode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkCaptureMode); }
		}

		protected IddkCaptureMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_I;
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public IddkCaptureMode (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this instance, so no second one
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass gets a Java object of its own Java type, so Java sees that
				// type. For new IddkCaptureMode(1) this branch is skipped, and <init>(I)V runs on
				// the SDK class with one JValue holding 1.
				if (GetType () != typeof (IddkCaptureMode)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				// The constructor ID is looked up once and shared by all instances. It is valid
				// for the cached class_ref.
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
