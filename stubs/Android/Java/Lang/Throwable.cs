// Stands in for the Java runtime's java.lang.Throwable and java.lang.Exception bindings: managed
// exceptions that are also Java objects, so they can be thrown by device stand-ins, caught by the
// app and passed to listeners.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		IntPtr handle;

		public Throwable (string message) : base (message)
		{
			handle = JavaVm.New (JNIEnv.GetJniName (GetType ()), null, this);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVm.SetPeer (value, this);
		}

		public void Dispose () { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (string message) : base (message) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
