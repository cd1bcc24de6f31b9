/*
 * Defines one EventArgs type per listener callback, each holding that callback's arguments in the
 * order they were passed. The constructor stores every argument in a private field without
 * conversion or copying. Each value is exposed through a get-only property named after its
 * position. The Device* types are built by the listener implementor from its callback arguments,
 * which pass through unchanged.
 */
using System;

namespace Com.Quarobex.Ibscanultimate {

	/// <summary>
	/// Carries the arguments of the Java scanDeviceAttached callback unchanged.
	/// </summary>
	public partial class ScanDeviceAttachedEventArgs : EventArgs {

		/// <summary>
		/// P0 holds the callback's single int as given; no range check is made, so any int,
		/// negative or zero included, is kept.
		/// </summary>
		public ScanDeviceAttachedEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java scanDeviceCountChanged callback unchanged.
	/// </summary>
	public partial class ScanDeviceCountChangedEventArgs : EventArgs {

		/// <summary>
		/// Same single-int shape as ScanDeviceAttachedEventArgs; a separate type gives this event
		/// its own EventHandler type.
		/// </summary>
		public ScanDeviceCountChangedEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java scanDeviceDetached callback unchanged.
	/// </summary>
	public partial class ScanDeviceDetachedEventArgs : EventArgs {

		/// <summary>
		/// Single int again, stored unchanged in P0.
		/// </summary>
		public ScanDeviceDetachedEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java scanDeviceInitProgress callback unchanged.
	/// </summary>
	public partial class ScanDeviceInitProgressEventArgs : EventArgs {

		/// <summary>
		/// Two ints kept in order: P0 is the callback's first argument and P1 its second.
		/// </summary>
		public ScanDeviceInitProgressEventArgs (int p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java scanDeviceOpenComplete callback unchanged.
	/// </summary>
	public partial class ScanDeviceOpenCompleteEventArgs : EventArgs {

		/// <summary>
		/// Mixes an int, a device and an exception. Object references are stored as given, so a
		/// null passed by the callback stays null here.
		/// </summary>
		public ScanDeviceOpenCompleteEventArgs (int p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice p1, global::Com.Quarobex.Ibscanultimate.IBScanException p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice p1;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice P1 {
			get { return p1; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanException p2;
		public global::Com.Quarobex.Ibscanultimate.IBScanException P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java scanDevicePermissionGranted callback unchanged.
	/// </summary>
	public partial class ScanDevicePermissionGrantedEventArgs : EventArgs {

		/// <summary>
		/// P0 is the int and P1 the boolean, each stored exactly as passed.
		/// </summary>
		public ScanDevicePermissionGrantedEventArgs (int p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java deviceFingerQualityChanged callback unchanged.
	/// </summary>
	public partial class DeviceFingerQualityChangedEventArgs : EventArgs {

		/// <summary>
		/// The FingerQualityState array is kept by reference, not copied. Every handler of the
		/// event sees the array the callback received, and a change made by one handler is seen by
		/// the next.
		/// </summary>
		public DeviceFingerQualityChangedEventArgs (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState[] p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice p0;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice P0 {
			get { return p0; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState[] p1;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice.FingerQualityState[] P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java deviceImagePreviewAvailable callback unchanged.
	/// </summary>
	public partial class DeviceImagePreviewAvailableEventArgs : EventArgs {

		/// <summary>
		/// P1 is the image object the callback passed, stored by reference; a handler reading it
		/// later reads the same Java-backed object.
		/// </summary>
		public DeviceImagePreviewAvailableEventArgs (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice p0;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice P0 {
			get { return p0; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java deviceImageResultAvailable callback unchanged.
	/// </summary>
	public partial class DeviceImageResultAvailableEventArgs : EventArgs {

		/// <summary>
		/// P1 is the single image and P3 the image array. Both, like the ImageType in P2, are the
		/// references the callback passed.
		/// </summary>
		public DeviceImageResultAvailableEventArgs (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p2, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice p0;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice P0 {
			get { return p0; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p1;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData P1 {
			get { return p1; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p2;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType P2 {
			get { return p2; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p3;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] P3 {
			get { return p3; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java deviceImageResultExtendedAvailable callback unchanged.
	/// </summary>
	public partial class DeviceImageResultExtendedAvailableEventArgs : EventArgs {

		/// <summary>
		/// Seven values in callback order. Traced through the listener, P3 is the ImageType and P4
		/// the int that follow the ImageData in P2, and P5 and P6 are arrays held by reference.
		/// </summary>
		public DeviceImageResultExtendedAvailableEventArgs (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanException p1, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p2, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p3, int p4, global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p5, global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[] p6)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
			this.p5 = p5;
			this.p6 = p6;
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice p0;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice P0 {
			get { return p0; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanException p1;
		public global::Com.Quarobex.Ibscanultimate.IBScanException P1 {
			get { return p1; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData p2;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData P2 {
			get { return p2; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType p3;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageType P3 {
			get { return p3; }
		}

		int p4;
		public int P4 {
			get { return p4; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] p5;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice.ImageData[] P5 {
			get { return p5; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[] p6;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice.SegmentPosition[] P6 {
			get { return p6; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java devicePlatenStateChanged callback unchanged.
	/// </summary>
	public partial class DevicePlatenStateChangedEventArgs : EventArgs {

		/// <summary>
		/// P1 is the PlatenState object passed with the callback, stored as is.
		/// </summary>
		public DevicePlatenStateChangedEventArgs (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice p0;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice P0 {
			get { return p0; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState p1;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice.PlatenState P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java devicePressedKeyButtons callback unchanged.
	/// </summary>
	public partial class DevicePressedKeyButtonsEventArgs : EventArgs {

		/// <summary>
		/// P1 is the int the callback passed, stored without interpretation.
		/// </summary>
		public DevicePressedKeyButtonsEventArgs (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice p0;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the arguments of the Java deviceWarningReceived callback unchanged.
	/// </summary>
	public partial class DeviceWarningReceivedEventArgs : EventArgs {

		/// <summary>
		/// P1 is the exception object passed with the callback; it is only stored here, never
		/// thrown.
		/// </summary>
		public DeviceWarningReceivedEventArgs (global::Com.Quarobex.Ibscanultimate.IBScanDevice p0, global::Com.Quarobex.Ibscanultimate.IBScanException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Quarobex.Ibscanultimate.IBScanDevice p0;
		public global::Com.Quarobex.Ibscanultimate.IBScanDevice P0 {
			get { return p0; }
		}

		global::Com.Quarobex.Ibscanultimate.IBScanException p1;
		public global::Com.Quarobex.Ibscanultimate.IBScanException P1 {
			get { return p1; }
		}
	}

}
