// Stands in for part of the Android framework: android.hardware.usb (UsbManager lists the USB
// devices that device stand-ins attach; every attached device is permitted) and android.hardware.Camera.
using System.Collections.Generic;

namespace Android.Hardware {
	public sealed class Camera { }
}

namespace Android.Hardware.Usb {

	public sealed partial class UsbDevice : Java.Lang.Object {
		public UsbDevice (int deviceId, int vendorId, string productName) { DeviceId = deviceId; VendorId = vendorId; ProductName = productName; }
		public int DeviceId { get; }
		public int VendorId { get; }
		public string ProductName { get; }
		public string DeviceName => "/dev/bus/usb/001/" + DeviceId.ToString ("000");
	}

	public sealed class UsbManager : Java.Lang.Object {
		static readonly Dictionary<string, UsbDevice> attached = new Dictionary<string, UsbDevice> ();

		/// <summary>A device stand-in plugs a device in (or pulls it out).</summary>
		public static void Attach (UsbDevice device) { lock (attached) attached [device.DeviceName] = device; }
		public static void Detach (UsbDevice device) { lock (attached) attached.Remove (device.DeviceName); }

		public IDictionary<string, UsbDevice> DeviceList { get { lock (attached) return new Dictionary<string, UsbDevice> (attached); } }
		public bool HasPermission (UsbDevice device) { lock (attached) return attached.ContainsValue (device); }
	}
}
