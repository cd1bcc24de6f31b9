/*
 * Exposes the Java class's three quality levels as C# constants and wraps instances of that Java
 * class in a managed peer. Each constructor first checks whether a Java object is already
 * attached. If not, it creates either a Java instance of the caller's own subclass, found by
 * signature, or one from this class's cached constructor ID. The new reference is attached between
 * allocating the object and running its constructor.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkQualityMode", DoNotGenerateAcw=true)]
	public class IddkQualityMode : global::Com.Lanvevex.Iddk.Android.IddkValue {
		/// <summary>
		/// These are C# constants, so callers get the values inlined at build time with no JNI
		/// lookup. The Register name ties each one to its Java field, and a changed value means
		/// callers must be rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_QUALITY_HIGH")]
		public const int IddkQualityHigh = 2;

		[global::Android.Runtime.Register ("IDDK_QUALITY_NORMAL")]
		public const int IddkQualityNormal = 1;

		[global::Android.Runtime.Register ("IDDK_QUALITY_VERY_HIGH")]
		public const int IddkQualityVeryHigh = 3;

		/// <summary>
		/// This field hides the base field, so this class caches its own Java class reference.
		/// FindClass fills it on first use and returns the stored reference after that.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkQualityMode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkQualityMode); }
		}

		protected IddkQualityMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkQualityMode']/constructor[@name='IddkQualityMode' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public IddkQualityMode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime is wrapping an existing Java object;
			// returning here avoids making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java class. So the object is created from that type
			// and the ()V signature, not from this class's cached ID.
			if (GetType () != typeof (IddkQualityMode)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkQualityMode']/constructor[@name='IddkQualityMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public IddkQualityMode (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// This one-slot stack buffer carries the int to the (I)V constructor and is only
				// valid inside this block.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (IddkQualityMode)) {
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
