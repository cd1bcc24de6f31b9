// Stands in for part of the Android framework: android.hardware.usb.UsbDevice (a parameter type
// of the bindings; members are added in other partial files as callers need them).
using System;
using Android.Runtime;

namespace Android.Hardware.Usb {

	[Register ("android/hardware/usb/UsbDevice", DoNotGenerateAcw = true)]
	public sealed partial class UsbDevice : Java.Lang.Object {
		UsbDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
