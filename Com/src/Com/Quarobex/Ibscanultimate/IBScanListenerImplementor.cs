/*
 * Turns Java listener callbacks into .NET event handler calls. The constructor creates the Java
 * peer and stores the object that every callback passes on as the sender. Each of the six
 * callbacks reads its handler field once, does nothing when that field is null, and otherwise
 * wraps the Java arguments in the matching event args. __IsEmpty tells whether any handler field
 * is still set. The handler fields are public and can be set or cleared at any time, which is why
 * the callbacks take a local copy before checking them.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate {

	/// <summary>
	/// Implements IBScanListener for the .NET events of IBScan: each callback raises its event with the IBScan as sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/quarobex/ibscanultimate/IBScanListenerImplementor")]
	internal sealed partial class IBScanListenerImplementor : global::Java.Lang.Object, global::Com.Quarobex.Ibscanultimate.IBScanListener {

		/// <summary>
		/// Passed as the sender to every handler. It is set once, after the Java peer exists.
		/// </summary>
		object sender;

		public EventHandler<ScanDeviceAttachedEventArgs> ScanDeviceAttachedHandler;
		public EventHandler<ScanDeviceCountChangedEventArgs> ScanDeviceCountChangedHandler;
		public EventHandler<ScanDeviceDetachedEventArgs> ScanDeviceDetachedHandler;
		public EventHandler<ScanDeviceInitProgressEventArgs> ScanDeviceInitProgressHandler;
		public EventHandler<ScanDeviceOpenCompleteEventArgs> ScanDeviceOpenCompleteHandler;
		public EventHandler<ScanDevicePermissionGrantedEventArgs> ScanDevicePermissionGrantedHandler;

		/// <summary>
		/// StartCreateInstance makes the Java object of this type through its no-argument
		/// constructor, and the base takes over that local reference. FinishCreateInstance then
		/// runs the Java constructor on it, so the two calls must stay in this order.
		/// </summary>
		public IBScanListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quarobex/ibscanultimate/IBScanListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void ScanDeviceAttached (int p0)
		{
			// The field is copied to a local first. If another thread clears the handler between
			// the null check and the call, the local copy still holds the old delegate and the
			// call does not throw. Every callback below uses the same pattern.
			var __h = ScanDeviceAttachedHandler;
			if (__h != null)
				__h (sender, new ScanDeviceAttachedEventArgs (p0));
		}

		public void ScanDeviceCountChanged (int p0)
		{
			var __h = ScanDeviceCountChangedHandler;
			if (__h != null)
				__h (sender, new ScanDeviceCountChangedEventArgs (p0));
		}

		public void ScanDeviceDetached (int p0)
		{
			var __h = ScanDeviceDetachedHandler;
			if (__h != null)
				__h (sender, new ScanDeviceDetachedEventArgs (p0));
		}

		public void ScanDeviceInitProgress (int p0, int p1)
		{
			var __h = ScanDeviceInitProgressHandler;
			if (__h != null)
				__h (sender, new ScanDeviceInitProgressEventArgs (p0, p1));
		}

		/// <summary>
		/// p1 and p2 are handed to the event args unchanged, so a handler can receive a null
		/// device, a null exception, or both, depending on what Java passed.
		/// </summary>
		public void ScanDeviceOpenComplete (int p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice p1, global::Com.Quarobex.Ibscanultimate.IBScanException p2)
		{
			var __h = ScanDeviceOpenCompleteHandler;
			if (__h != null)
				__h (sender, new ScanDeviceOpenCompleteEventArgs (p0, p1, p2));
		}

		public void ScanDevicePermissionGranted (int p0, bool p1)
		{
			var __h = ScanDevicePermissionGrantedHandler;
			if (__h != null)
				__h (sender, new ScanDevicePermissionGrantedEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true only when all six handler fields are null. If any one of them is set, for
		/// example only ScanDeviceDetachedHandler, it returns false.
		/// </summary>
		internal static bool __IsEmpty (IBScanListenerImplementor value)
		{
			return value.ScanDeviceAttachedHandler == null && value.ScanDeviceCountChangedHandler == null && value.ScanDeviceDetachedHandler == null && value.ScanDeviceInitProgressHandler == null && value.ScanDeviceOpenCompleteHandler == null && value.ScanDevicePermissionGrantedHandler == null;
		}
	}
}
