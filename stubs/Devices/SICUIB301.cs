// Stands in for the G2 board's library (SICUIB301.SICUIB301): the USB board ("Simple CDC Device")
// that powers the phone's IB fingerprint scanner and iris camera and has its own battery. It works
// only while the board is present (DeviceSettings.BoardPresent); switching a scanner's power on or
// off plugs its USB device into or out of the Android stand-in's USB list. Every call returns 0 on
// success and 1 on failure, with the reason in LastError().
namespace SICUIB301 {
	using Devices;

	public class SICUIB301 {
		bool inited, connected;
		string lastError = string.Empty;

		/// <summary>Common creates the board at start: the devices the settings name are plugged in from then on.</summary>
		public SICUIB301 () { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (typeof (DeviceSettings).TypeHandle); }

		public string LibraryVersion { get; private set; } = string.Empty;
		public string FirmwareVersion { get; private set; } = string.Empty;
		public string ModelNumber { get; private set; } = string.Empty;
		public string SerialNumber { get; private set; } = string.Empty;
		public int BatteryPercent { get; private set; }
		/// <summary>Millivolts: 3300 when empty to 4200 when full.</summary>
		public int BatteryVoltage { get; private set; }

		public string LastError () => lastError;

		public int Init ()
		{
			inited = true;
			return 0;
		}

		public int Connect ()
		{
			if (!inited)
				return Fail ("Init not called");
			connected = DeviceSettings.BoardPresent;
			return connected ? 0 : Fail ("Board not found on USB");
		}

		public int SetShutdownDelay (int seconds) => Command (() => { });

		public int SetPowerFP (int on) => Command (() => Usb.Plug (Usb.BoardScanner, on != 0));

		public int SetPowerIris (int on) => Command (() => Usb.Plug (Usb.IrisScanner, on != 0));

		/// <summary>The board switches itself off, and with it the scanners: it leaves the USB list.</summary>
		public int Shutdown () => Command (() => { DeviceSettings.BoardPresent = false; connected = false; });

		public int FillDeviceInfoValues () => Command (() => {
			LibraryVersion = "1.0";
			FirmwareVersion = "1.0";
			ModelNumber = "SICUIB301";
			SerialNumber = "G2000001";
		});

		public int FillBatteryLevelValue () => Command (() => {
			BatteryPercent = DeviceSettings.BatteryPercent;
			BatteryVoltage = 3300 + 9 * BatteryPercent;
		});

		/// <summary>Runs a command on the connected board (it may have gone since Connect).</summary>
		int Command (System.Action command)
		{
			if (!connected || !DeviceSettings.BoardPresent)
				return Fail ("Board not connected");
			command ();
			return 0;
		}

		int Fail (string error)
		{
			lastError = error;
			return 1;
		}
	}
}

// The board library's own namespace, which MainActivity.Timers.cs imports without using any of its
// types: one internal marker makes it exist.
namespace Milevel.GaldeDor.SICUIB301 { static class Imported { } }
