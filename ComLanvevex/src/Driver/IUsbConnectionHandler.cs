/*
 * Binds a Java callback interface for three USB connection events (device not found, looper
 * already running, USB stopped) as a .NET interface, and supplies an invoker that wraps a Java
 * object implementing it. Calls go both ways: when Java calls one of these methods on a .NET
 * implementation, the runtime uses the Get...Handler named in the method's Register attribute,
 * whose delegate runs the matching n_ method, finds the .NET peer and calls it. When .NET code
 * calls the invoker, it looks up the Java method ID once, caches it, and calls the Java method
 * through JNI. The invoker holds a global reference to the wrapped object's class and releases it
 * in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Lanvevex.Driver
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanvevex.driver']/interface[@name='IUsbConnectionHandler']"
	[Register ("com/lanvevex/driver/IUsbConnectionHandler", "", "Com.Lanvevex.Driver.IUsbConnectionHandlerInvoker")]
	public partial interface IUsbConnectionHandler : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.driver']/interface[@name='IUsbConnectionHandler']/method[@name='onDeviceNotFound' and count(parameter)=0]"
		[Register ("onDeviceNotFound", "()V", "GetOnDeviceNotFoundHandler")]
		void OnDeviceNotFound ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.driver']/interface[@name='IUsbConnectionHandler']/method[@name='onErrorLooperRunningAlready' and count(parameter)=0]"
		[Register ("onErrorLooperRunningAlready", "()V", "GetOnErrorLooperRunningAlreadyHandler")]
		void OnErrorLooperRunningAlready ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanvevex.driver']/interface[@name='IUsbConnectionHandler']/method[@name='onUsbStopped' and count(parameter)=0]"
		[Register ("onUsbStopped", "()V", "GetOnUsbStoppedHandler")]
		void OnUsbStopped ();
	}

	/// <summary>
	/// Wraps Java objects that already implement the interface, so no Java peer class is created
	/// for this type.
	/// </summary>
	[Register ("com/lanvevex/driver/IUsbConnectionHandler", DoNotGenerateAcw=true)]
	internal class IUsbConnectionHandlerInvoker : global::Java.Lang.Object, IUsbConnectionHandler {

		/// <summary>
		/// Resolved once when the type is first used; only Validate reads it, to check incoming
		/// handles against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanvevex/driver/IUsbConnectionHandler");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be any
		/// implementing class. It is used for method ID lookups, is owned by this invoker, and is
		/// freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing .NET wrapper for the handle or makes one; transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		public static Com.Lanvevex.Driver.IUsbConnectionHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Lanvevex.Driver.IUsbConnectionHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the interface throws InvalidCastException instead of producing a wrapper whose calls
		/// would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanvevex.driver.IUsbConnectionHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the delete, so the same global
			// reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUsbConnectionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is valid only in the current JNI frame, so
			// it is promoted to a global reference and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Tells the base class that this wrapper stands for the object's actual class rather than
		/// for the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUsbConnectionHandlerInvoker); }
		}

		static Delegate cb_onDeviceNotFound;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and kept in a static field, so every
		/// registration gets the same instance and it stays reachable while Java can call it.
		/// </summary>
		static Delegate GetOnDeviceNotFoundHandler ()
		{
			if (cb_onDeviceNotFound == null)
				cb_onDeviceNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDeviceNotFound);
			return cb_onDeviceNotFound;
		}

		/// <summary>
		/// native__this is the Java object being called; DoNotTransfer leaves the reference with
		/// the JNI call frame that owns it.
		/// </summary>
		static void n_OnDeviceNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Driver.IUsbConnectionHandler __this = global::Java.Lang.Object.GetObject<Com.Lanvevex.Driver.IUsbConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceNotFound ();
		}
#pragma warning restore 0169

		IntPtr id_onDeviceNotFound;
		public void OnDeviceNotFound ()
		{
			// A zero ID means it has not been looked up yet. Lookups go through class_ref, and the
			// result is cached per invoker instance.
			if (id_onDeviceNotFound == IntPtr.Zero)
				id_onDeviceNotFound = JNIEnv.GetMethodID (class_ref, "onDeviceNotFound", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDeviceNotFound);
		}

		static Delegate cb_onErrorLooperRunningAlready;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached callback pattern as for onDeviceNotFound.
		/// </summary>
		static Delegate GetOnErrorLooperRunningAlreadyHandler ()
		{
			if (cb_onErrorLooperRunningAlready == null)
				cb_onErrorLooperRunningAlready = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnErrorLooperRunningAlready);
			return cb_onErrorLooperRunningAlready;
		}

		static void n_OnErrorLooperRunningAlready (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Driver.IUsbConnectionHandler __this = global::Java.Lang.Object.GetObject<Com.Lanvevex.Driver.IUsbConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorLooperRunningAlready ();
		}
#pragma warning restore 0169

		IntPtr id_onErrorLooperRunningAlready;
		public void OnErrorLooperRunningAlready ()
		{
			if (id_onErrorLooperRunningAlready == IntPtr.Zero)
				id_onErrorLooperRunningAlready = JNIEnv.GetMethodID (class_ref, "onErrorLooperRunningAlready", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onErrorLooperRunningAlready);
		}

		static Delegate cb_onUsbStopped;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached callback pattern as for onDeviceNotFound, for onUsbStopped.
		/// </summary>
		static Delegate GetOnUsbStoppedHandler ()
		{
			if (cb_onUsbStopped == null)
				cb_onUsbStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUsbStopped);
			return cb_onUsbStopped;
		}

		static void n_OnUsbStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanvevex.Driver.IUsbConnectionHandler __this = global::Java.Lang.Object.GetObject<Com.Lanvevex.Driver.IUsbConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUsbStopped ();
		}
#pragma warning restore 0169

		IntPtr id_onUsbStopped;
		public void OnUsbStopped ()
		{
			// Looked up on the first call and reused after that, like the other two methods.
			if (id_onUsbStopped == IntPtr.Zero)
				id_onUsbStopped = JNIEnv.GetMethodID (class_ref, "onUsbStopped", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onUsbStopped);
		}
	}

}
