// Stands in for the physical world around the devices: which finger or iris is in front of a
// sensor (image files the host names), whether the G2 board or a USB scanner is plugged into the
// phone, and the battery level the devices report. The plugged devices show up in the Android
// stand-in's USB device list (UsbManager).
using System;
using Android.Hardware.Usb;

namespace Devices {

	public static class DeviceSettings {
		static bool boardPresent, usbScannerPresent;

		static DeviceSettings ()
		{
			FingerImageFile = Environment.GetEnvironmentVariable ("MOBILEID_FINGER_IMAGE");
			IrisImageFile = Environment.GetEnvironmentVariable ("MOBILEID_IRIS_IMAGE");
			BoardPresent = Environment.GetEnvironmentVariable ("MOBILEID_BOARD") == "1";
			UsbScannerPresent = Environment.GetEnvironmentVariable ("MOBILEID_USB_SCANNER") == "1";
		}

		/// <summary>The finger(s) on the fingerprint sensors; none (captures wait) while unset or missing.</summary>
		public static string FingerImageFile { get; set; }

		/// <summary>The eye in front of the iris camera (both eyes see it); none while unset or missing.</summary>
		public static string IrisImageFile { get; set; }

		public static int BatteryPercent { get; set; } = 100;

		/// <summary>The G2 board is plugged in and on; taking it away also takes the scanners it powers.</summary>
		public static bool BoardPresent {
			get { return boardPresent; }
			set {
				boardPresent = value;
				Usb.Plug (Usb.Board, value);
				if (!value) {
					Usb.Plug (Usb.BoardScanner, false);
					Usb.Plug (Usb.IrisScanner, false);
				}
			}
		}

		/// <summary>An IB scanner plugged straight into the phone (device type "IB").</summary>
		public static bool UsbScannerPresent {
			get { return usbScannerPresent; }
			set { usbScannerPresent = value; Usb.Plug (Usb.PhoneScanner, value); }
		}
	}

	/// <summary>The USB devices the stand-ins plug in and pull out.</summary>
	static class Usb {
		public const int IBVendorId = 4415;
		public static readonly UsbDevice Board = new UsbDevice (1, 0, "Simple CDC Device");
		public static readonly UsbDevice BoardScanner = new UsbDevice (2, IBVendorId, "IB COLUMBO SCANNER");
		public static readonly UsbDevice IrisScanner = new UsbDevice (3, 0, "IriShield USB");
		public static readonly UsbDevice PhoneScanner = new UsbDevice (4, IBVendorId, "IB DANNO SCANNER");
		static readonly UsbManager manager = new UsbManager ();

		public static bool Attached (UsbDevice device) => manager.DeviceList.ContainsKey (device.DeviceName);

		public static void Plug (UsbDevice device, bool on)
		{
			if (Attached (device) == on)
				return;
			if (on)
				UsbManager.Attach (device);
			else
				UsbManager.Detach (device);
			IBScanner.UsbChanged (device, on);
		}
	}
}
