/*
 * Binds a Java logging helper: level constants, a tag string, and static methods that turn logging
 * on or off, clear a log file, and write an object either to a file with an int argument or to
 * Android's logcat. Each static method forwards to the Java static method of the same name and
 * caches its method ID on the first call. The named levels other than LevelAll are single bits (1,
 * 2, 4, 8), so any OR of them, such as LevelDriver | LevelFirmware = 3, can be split back into its
 * parts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanvevex.Driver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']"
	[Register ("com/lanvevex/driver/UsbLog", DoNotGenerateAcw=true)]
	public class UsbLog : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/field[@name='LEVEL_ALL']"
		[Register ("LEVEL_ALL")]
		public const int LevelAll = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/field[@name='LEVEL_APPLICATION']"
		[Register ("LEVEL_APPLICATION")]
		public const int LevelApplication = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/field[@name='LEVEL_DRIVER']"
		[Register ("LEVEL_DRIVER")]
		public const int LevelDriver = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/field[@name='LEVEL_FIRMWARE']"
		[Register ("LEVEL_FIRMWARE")]
		public const int LevelFirmware = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/field[@name='LEVEL_IDDK']"
		[Register ("LEVEL_IDDK")]
		public const int LevelIddk = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = "USB Controller";

		/// <summary>
		/// Holds the Java class once class_ref has looked it up; the static methods below resolve
		/// their IDs against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanvevex/driver/UsbLog", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UsbLog); }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor.
		/// </summary>
		protected UsbLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/constructor[@name='UsbLog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UsbLog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A .NET subclass is created as its own Java peer type so that Java sees its
			// overrides.
			if (GetType () != typeof (UsbLog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For the exact type, the cached no-argument <init> ID is used.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/method[@name='clearFile' and count(parameter)=0]"
		[Register ("clearFile", "()V", "")]
		public static void ClearFile ()
		{
			// Static methods use GetStaticMethodID and CallStaticVoidMethod on the class, so no
			// UsbLog instance is needed.
			if (id_clearFile == IntPtr.Zero)
				id_clearFile = JNIEnv.GetStaticMethodID (class_ref, "clearFile", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_clearFile);
		}

		static IntPtr id_clearFile;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/method[@name='disableLog' and count(parameter)=0]"
		[Register ("disableLog", "()V", "")]
		public static void DisableLog ()
		{
			// Same cached static call pattern, for disableLog.
			if (id_disableLog == IntPtr.Zero)
				id_disableLog = JNIEnv.GetStaticMethodID (class_ref, "disableLog", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_disableLog);
		}

		static IntPtr id_disableLog;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/method[@name='enableLog' and count(parameter)=0]"
		[Register ("enableLog", "()V", "")]
		public static void EnableLog ()
		{
			// Same cached static call pattern, for enableLog.
			if (id_enableLog == IntPtr.Zero)
				id_enableLog = JNIEnv.GetStaticMethodID (class_ref, "enableLog", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_enableLog);
		}

		static IntPtr id_enableLog;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/method[@name='writeToFile' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[Register ("writeToFile", "(Ljava/lang/Object;I)V", "")]
		public static unsafe void WriteToFile (global::Java.Lang.Object p0, int p1)
		{
			// Signature (Ljava/lang/Object;I)V: any Java object plus an int, passed unchanged.
			if (id_writeToFile_Ljava_lang_Object_I == IntPtr.Zero)
				id_writeToFile_Ljava_lang_Object_I = JNIEnv.GetStaticMethodID (class_ref, "writeToFile", "(Ljava/lang/Object;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_writeToFile_Ljava_lang_Object_I, __args);
			// Keeps p0, and with it the Java reference inside the argument, alive until the JNI
			// call has returned.
			GC.KeepAlive (p0);
		}

		static IntPtr id_writeToFile_Ljava_lang_Object_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.driver']/class[@name='UsbLog']/method[@name='writeToLogCat' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("writeToLogCat", "(Ljava/lang/Object;)V", "")]
		public static unsafe void WriteToLogCat (global::Java.Lang.Object p0)
		{
			// Same cached static call pattern, with only the object argument.
			if (id_writeToLogCat_Ljava_lang_Object_ == IntPtr.Zero)
				id_writeToLogCat_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "writeToLogCat", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_writeToLogCat_Ljava_lang_Object_, __args);
			// Holds p0 reachable until the logcat write has returned.
			GC.KeepAlive (p0);
		}

		static IntPtr id_writeToLogCat_Ljava_lang_Object_;

	}
}
