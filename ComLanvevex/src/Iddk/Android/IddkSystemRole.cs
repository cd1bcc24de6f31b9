/*
 * Wraps a Java role class for managed code. Three integer role constants mirror Java fields. A
 * cached class reference anchors every JNI lookup, and two constructors create the Java object
 * either directly or, for a managed subclass, through the subclass's own Java type.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Iddk.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkSystemRole']"
	[global::Android.Runtime.Register ("com/lanvevex/iddk/android/IddkSystemRole", DoNotGenerateAcw=true)]
	public class IddkSystemRole : global::Com.Lanvevex.Iddk.Android.IddkValue {

		[Register ("IDDK_SYS_ROLE_ADMIN")]
		public const int IddkSysRoleAdmin = 0;

		[Register ("IDDK_SYS_ROLE_SUPERUSER")]
		public const int IddkSysRoleSuperuser = 1;

		[Register ("IDDK_SYS_ROLE_USER")]
		public const int IddkSysRoleUser = 2;

		/// <summary>
		/// Declared new so this type keeps its own cached Java class reference instead of sharing
		/// the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/iddk/android/IddkSystemRole", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IddkSystemRole); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected IddkSystemRole (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkSystemRole']/constructor[@name='IddkSystemRole' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public IddkSystemRole () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java peer exists, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must instantiate its own Java type by signature so Java-side
				// overrides route back into managed code; the cached method ID below fits the
				// bound class only.
				if (GetType () != typeof (IddkSystemRole)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.iddk.android']/class[@name='IddkSystemRole']/constructor[@name='IddkSystemRole' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe IddkSystemRole (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single int argument lives on the stack and stays valid only for the calls in
				// this block.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (IddkSystemRole)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}
	}
}
