/*
 * Defines three power-management levels as int constants that mirror the Java class's fields, and
 * wraps that Java class in a managed peer. Each constructor skips creation when a Java object is
 * already attached. Otherwise it builds the instance from a subclass's own Java type, or from this
 * class through a constructor ID cached after the first lookup.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkSleepCode", DoNotGenerateAcw=true)]
	public class IddkSleepCode : global::Com.Lanvevex.Iddk.Android.IddkValue {
		/// <summary>
		/// The values are 1, 2 and 4, and 3 is not defined here. Code that loops over a range or
		/// computes a code must not assume the values are contiguous.
		/// </summary>
		[global::Android.Runtime.Register ("IDDK_PM_DEEPSLEEP")]
		public const int IddkPmDeepsleep = 4;

		[global::Android.Runtime.Register ("IDDK_PM_SLEEP")]
		public const int IddkPmSleep = 2;

		[global::Android.Runtime.Register ("IDDK_PM_STANDBY")]
		public const int IddkPmStandby = 1;

		/// <summary>
		/// This field hides the base field, giving this class its own cached Java class reference,
		/// which FindClass sets on first use.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkSleepCode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkSleepCode); }
		}

		protected IddkSleepCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkSleepCode']/constructor[@name='IddkSleepCode' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public IddkSleepCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The runtime sets Handle first when it wraps an existing Java object; returning keeps
			// a second object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own Java type and the ()V signature rather
			// than this class's cached method ID.
			if (GetType () != typeof (IddkSleepCode)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and construction are separate calls so the handle is attached before the
			// Java constructor runs.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkSleepCode']/constructor[@name='IddkSleepCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public IddkSleepCode (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// The stack buffer carries p0 into whichever creation path runs below.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (IddkSleepCode)) {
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
