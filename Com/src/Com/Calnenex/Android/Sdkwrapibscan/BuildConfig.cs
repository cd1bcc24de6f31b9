/*
 * Exposes a Java class's build values to C#. The string and int values are C# constants, while the
 * boolean DEBUG is read from the Java static field through JNI each time it is accessed. Every JNI
 * lookup here, including that field read and the parameterless constructor, starts from the class
 * reference that class_ref resolves on demand.
 */
using System;
using Android.Runtime;

namespace Com.Calnenex.Android.Sdkwrapibscan {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/calnenex/android/sdkwrapibscan/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.calnenex.android.sdkwrapibscan";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "debug";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public static bool Debug {
			// Unlike the const members, whose values are copied into calling assemblies when those
			// are compiled, this getter asks Java on every read. "Z" is the JNI type signature for
			// a boolean field.
			get {
				// A zero ID means the field has not been looked up yet. The first read stores the
				// ID, and every later read reuses it and goes straight to GetStaticBooleanField.
				if (DEBUG_jfieldId == System.IntPtr.Zero)
					DEBUG_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Z");
				return global::Android.Runtime.JNIEnv.GetStaticBooleanField (class_ref, DEBUG_jfieldId);
			}
		}
		/// <summary>
		/// Cached JNI field ID for DEBUG, shared by all reads of Debug; it stays zero until the
		/// first one.
		/// </summary>
		static IntPtr DEBUG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";

		/// <summary>
		/// Receives the Java class reference on the first FindClass call through class_ref, so
		/// later reads return the stored handle instead of searching again.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/calnenex/android/sdkwrapibscan/BuildConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		// This constructor is provided to simplify generated classes; you normally need not use it.
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calnenex.android.sdkwrapibscan']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so the
			// constructor stops here and does not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue[0]), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue[0]);
					return;
				}

				// The Java constructor ID, "<init>" with signature "()V" (no arguments, void), is
				// looked up once and then reused from id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle runs between StartCreateInstance and FinishCreateInstance, so this
				// wrapper takes over the new local reference before the Java constructor runs on
				// it.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
