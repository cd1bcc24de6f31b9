using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate {

	/// <summary>
	/// Binds the Java exception the IB SDK throws and passes to listeners. It is a managed
	/// exception too, so a Java throw reaches catch (IBScanException) blocks.
	/// </summary>
	[global::Android.Runtime.Register ("com/quarobex/ibscanultimate/IBScanException", DoNotGenerateAcw=true)]
	public partial class IBScanException : global::Java.Lang.Exception {

		public IBScanException (string message) : base (message)
		{
		}

		protected IBScanException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
