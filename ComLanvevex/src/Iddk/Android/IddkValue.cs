/*
 * Exposes the int held by a Java object as the C# Value property over JNI. The class handle and
 * the two method ids are each looked up once and kept in static fields. A get or set then calls
 * getValue or setValue on the wrapped Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {

	/// <summary>
	/// Binds the Java base class of the SDK's int-valued codes (IddkResult, IddkQualityMode and the
	/// others): one int, read and written through getValue and setValue.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkValue", DoNotGenerateAcw=true)]
	public class IddkValue : global::Java.Lang.Object {

		/// <summary>
		/// class_ref passes this field by ref to FindClass, so the looked-up class is kept here and
		/// reused on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkValue", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Lanvevex.Iddk.Android.IddkValue); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected IddkValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getValue;
		static IntPtr id_setValue_I;
		public virtual unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				// An exact IddkValue makes a virtual call with the cached id. A managed subclass
				// calls the Java implementation nonvirtually instead, so base.Value from an
				// override does not dispatch back into that override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getValue);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()I"));
			}
			[Register ("setValue", "(I)V", "")]
			set {
				if (id_setValue_I == IntPtr.Zero)
					id_setValue_I = JNIEnv.GetMethodID (class_ref, "setValue", "(I)V");
				// The single int argument is packed as a JValue on the stack for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setValue_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(I)V"), __args);
			}
		}
	}
}
