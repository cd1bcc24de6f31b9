/*
 * Java-callable listener that forwards device callbacks to .NET handlers. The constructor creates
 * the matching Java object and stores the object to pass as sender. Each callback that has a
 * handler field reads that field into a local. When it is set, the callback invokes it with the
 * stored sender and a new EventArgs holding the callback's arguments in order. Callbacks without a
 * handler field return at once, and __IsEmpty tells whether every handler field is null.
 */
using System;
using Android.Runtime;

namespace Com.Quarobex.Ibscanultimate {

	/// <summary>
	/// Implements IBScanDeviceListener for the .NET events of IBScanDevice: each callback raises its event with the device as sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/quarobex/ibscanultimate/IBScanDeviceListenerImplementor")]
	internal sealed partial class IBScanDeviceListenerImplementor : global::Java.Lang.Object, global::Com.Quarobex.Ibscanultimate.IBScanDeviceListener {

		/// <summary>
		/// Passed as sender to every handler: the object the constructor received, not the device
		/// argument of the callback.
		/// </summary>
		object sender;

		/// <summary>
		/// One field per forwarded callback; null means nothing is subscribed, and that callback
		/// then raises nothing.
		/// </summary>
		public EventHandler<DeviceFingerQualityChangedEventArgs> DeviceFingerQualityChangedHandler;
		public EventHandler<DeviceImagePreviewAvailableEventArgs> DeviceImagePreviewAvailableHandler;
		public EventHandler<DeviceImageResultAvailableEventArgs> DeviceImageResultAvailableHandler;
		public EventHandler<DeviceImageResultExtendedAvailableEventArgs> DeviceImageResultExtendedAvailableHandler;
		public EventHandler<DevicePlatenStateChangedEventArgs> DevicePlatenStateChangedHandler;
		public EventHandler<DevicePressedKeyButtonsEventArgs> DevicePressedKeyButtonsHandler;
		public EventHandler<DeviceWarningReceivedEventArgs> DeviceWarningReceivedHandler;

		/// <summary>
		/// The Java object is created in two steps around the base constructor. StartCreateInstance
		/// supplies the handle the base wraps with TransferLocalRef. FinishCreateInstance completes
		/// Java construction with the no-argument signature.
		/// </summary>
		public IBScanDeviceListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/quarobex/ibscanultimate/IBScanDeviceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void DeviceAcquisitionBegun (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1)
		{
			// The binding has no .NET event for this callback.
		}

		public void DeviceAcquisitionCompleted (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p1)
		{
			// The binding has no .NET event for this callback.
		}

		public void DeviceCommunicationBroken (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0)
		{
			// The binding has no .NET event for this callback.
		}

		public void DeviceFingerCountChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerCountState p1)
		{
			// The binding has no .NET event for this callback.
		}

		public void DeviceFingerQualityChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState[] p1)
		{
			// The field is copied to a local before the null check, so a handler removed on
			// another thread between the check and the call cannot cause a null dereference.
			var __h = DeviceFingerQualityChangedHandler;
			if (__h != null)
				__h (sender, new DeviceFingerQualityChangedEventArgs (p0, p1));
		}

		public void DeviceImagePreviewAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1)
		{
			var __h = DeviceImagePreviewAvailableHandler;
			if (__h != null)
				__h (sender, new DeviceImagePreviewAvailableEventArgs (p0, p1));
		}

		public void DeviceImageResultAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p2, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p3)
		{
			var __h = DeviceImageResultAvailableHandler;
			if (__h != null)
				__h (sender, new DeviceImageResultAvailableEventArgs (p0, p1, p2, p3));
		}

		public void DeviceImageResultExtendedAvailable (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanException p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p2, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p3, int p4, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p5, global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[] p6)
		{
			// All seven callback arguments are passed by position, so P0 to P6 of the event args
			// match p0 to p6 here.
			var __h = DeviceImageResultExtendedAvailableHandler;
			if (__h != null)
				__h (sender, new DeviceImageResultExtendedAvailableEventArgs (p0, p1, p2, p3, p4, p5, p6));
		}

		public void DevicePlatenStateChanged (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState p1)
		{
			var __h = DevicePlatenStateChangedHandler;
			if (__h != null)
				__h (sender, new DevicePlatenStateChangedEventArgs (p0, p1));
		}

		public void DevicePressedKeyButtons (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, int p1)
		{
			var __h = DevicePressedKeyButtonsHandler;
			if (__h != null)
				__h (sender, new DevicePressedKeyButtonsEventArgs (p0, p1));
		}

		public void DeviceWarningReceived (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanException p1)
		{
			var __h = DeviceWarningReceivedHandler;
			if (__h != null)
				__h (sender, new DeviceWarningReceivedEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when all seven handler fields are null; a single remaining subscriber makes it
		/// false. Callbacks without a handler field play no part in it. value must not be null, or
		/// the first field read throws.
		/// </summary>
		internal static bool __IsEmpty (IBScanDeviceListenerImplementor value)
		{
			return value.DeviceFingerQualityChangedHandler == null && value.DeviceImagePreviewAvailableHandler == null && value.DeviceImageResultAvailableHandler == null && value.DeviceImageResultExtendedAvailableHandler == null && value.DevicePlatenStateChangedHandler == null && value.DevicePressedKeyButtonsHandler == null && value.DeviceWarningReceivedHandler == null;
		}
	}
}
