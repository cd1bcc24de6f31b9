// Stands in for the IB scanner's Java SDK (com/quarobex/ibscanultimate: IBScan, IBScan$DeviceDesc,
// IBScan$SdkVersion, IBScanDevice, IBScanDevice$ImageData) as ScannerCaptureIBActivity drives it,
// with the IBScanListener / IBScanDeviceListener callbacks raised later on the SDK's own threads.
// The scanners are the IB USB devices in the Android stand-in's USB list (DeviceSettings); a
// finger image is 400 x 500 grey at 500 ppi, a two-finger image 800 x 500 split into its halves.
using System;
using System.Linq;
using Android.Hardware.Usb;
using Android.Runtime;
using Com.Quarobex.Ibscanultimate;

namespace Devices {

	[JavaClass ("com/quarobex/ibscanultimate/IBScan")]
	public sealed class IBScanner {
		static IBScanner instance;
		readonly DeviceThread thread = new DeviceThread ("IBScan");
		object listener;
		IBDevice open;

		public static IBScanner getInstance (object context)
		{
			lock (typeof (IBScanner))
				return instance = instance ?? new IBScanner ();
		}

		public static bool isScanDevice (UsbDevice device) => device.VendorId == Usb.IBVendorId;

		public void setScanListener (object listener) { this.listener = listener; }

		public IBSdkVersion getSdkVersion () => new IBSdkVersion ();

		/// <summary>The attached IB scanners, in plug-in order of their ids.</summary>
		static UsbDevice[] Scanners () => new[] { Usb.BoardScanner, Usb.PhoneScanner }.Where (Usb.Attached).ToArray ();

		public int getDeviceCount () => Scanners ().Length;

		public bool hasPermission (int deviceId) => Scanners ().Any (d => d.DeviceId == deviceId);

		public void requestPermission (int deviceId) => thread.Raise (listener, "scanDevicePermissionGranted", "(IZ)V", deviceId, hasPermission (deviceId));

		public IBDeviceDesc getDeviceDescription (int index) => new IBDeviceDesc (Scanner (index));

		public void openDeviceAsync (int index)
		{
			thread.Post (() => {
				IBDevice device = null;
				IBScanException error = null;
				try {
					device = open = new IBDevice (Scanner (index), thread);
				} catch (IBScanException e) {
					error = e;
				}
				JavaVm.CallJava (listener, "scanDeviceOpenComplete", "(ILcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;)V", index, device, error);
			});
		}

		static UsbDevice Scanner (int index)
		{
			var scanners = Scanners ();
			if (index < 0 || index >= scanners.Length)
				throw new IBScanException ("No scanner at device index " + index);
			return scanners [index];
		}

		/// <summary>A USB device came or went: the SDK tells its listener, and an open scanner that went is broken.</summary>
		internal static void UsbChanged (UsbDevice device, bool attached)
		{
			var scan = instance;
			if (scan == null || !isScanDevice (device))
				return;
			scan.thread.Raise (scan.listener, attached ? "scanDeviceAttached" : "scanDeviceDetached", "(I)V", device.DeviceId);
			scan.thread.Raise (scan.listener, "scanDeviceCountChanged", "(I)V", Scanners ().Length);
			if (!attached && scan.open?.Usb == device)
				scan.open.Break ();
		}
	}

	[JavaClass ("com/quarobex/ibscanultimate/IBScan$SdkVersion")]
	public sealed class IBSdkVersion {
		public override string ToString () => "IBScanUltimate stand-in 1.0";
	}

	[JavaClass ("com/quarobex/ibscanultimate/IBScan$DeviceDesc")]
	public sealed class IBDeviceDesc {
		public string productName, serialNumber;

		internal IBDeviceDesc (UsbDevice device)
		{
			productName = device.ProductName;
			serialNumber = "IB" + device.DeviceId.ToString ("000000");
		}
	}

	[JavaClass ("com/quarobex/ibscanultimate/IBScanDevice")]
	public sealed class IBDevice {
		const int FingerWidth = 400, FingerHeight = 500;
		internal readonly UsbDevice Usb;
		readonly DeviceThread thread;
		object listener;
		bool opened = true, broken;
		Capture capture;

		/// <summary>An open scanner raises its callbacks on the SDK's thread.</summary>
		internal IBDevice (UsbDevice usb, DeviceThread thread) { Usb = usb; this.thread = thread; }

		public void setScanDeviceListener (object listener) { this.listener = listener; }

		public bool isCaptureActive ()
		{
			Check ();
			return capture?.Active == true;
		}

		public void beginCaptureImage (object imageType, object resolution, int options)
		{
			if (isCaptureActive ())
				throw new IBScanException ("Capture already active");
			int fingers = imageType.ToString () == "FLAT_TWO_FINGERS" ? 2 : 1;
			IBImageData shown = null;   // one Java object per image the sensor sees
			capture = new Capture (thread, () => Grey.Load (DeviceSettings.FingerImageFile, FingerWidth * fingers, FingerHeight), Grey.Blank (FingerWidth * fingers, FingerHeight),
				frame => {
					if (listener == null)
						return false;
					JavaVm.CallJava (listener, "deviceImagePreviewAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V", this, shown = shown?.Image == frame ? shown : new IBImageData (frame));
					return true;
				},
				image => {
					var result = new IBImageData (image);
					var segments = Enumerable.Range (0, fingers).Select (i => (object) new IBImageData (image.Crop (i * FingerWidth, 0, FingerWidth, FingerHeight))).ToArray ();
					JavaVm.CallJava (listener, "deviceImageResultAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;)V", this, result, imageType, segments);
					JavaVm.CallJava (listener, "deviceImageResultExtendedAvailable", "(Lcom/quarobex/ibscanultimate/IBScanDevice;Lcom/quarobex/ibscanultimate/IBScanException;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;Lcom/quarobex/ibscanultimate/IBScanDevice$ImageType;I[Lcom/quarobex/ibscanultimate/IBScanDevice$ImageData;[Lcom/quarobex/ibscanultimate/IBScanDevice$SegmentPosition;)V", this, null, result, imageType, fingers, segments, null);
				});
		}

		public void cancelCaptureImage ()
		{
			if (!isCaptureActive ())
				throw new IBScanException ("No capture active");
			capture.Stop ();
		}

		/// <summary>NFIQ from the image's contrast: 1 (best) to 5 (worst).</summary>
		public int calculateNfiqScore (IBImageData image)
		{
			Check ();
			return Math.Max (1, 5 - (int) (image.Image.Contrast () / 15));
		}

		public void close ()
		{
			Check ();
			opened = false;
			capture?.Stop ();
		}

		/// <summary>The scanner was pulled out (or lost its power).</summary>
		internal void Break ()
		{
			broken = true;
			capture?.Stop ();
			thread.Raise (listener, "deviceCommunicationBroken", "(Lcom/quarobex/ibscanultimate/IBScanDevice;)V", this);
		}

		void Check ()
		{
			if (broken)
				throw new IBScanException ("Scanner communication broken");
			if (!opened)
				throw new IBScanException ("Scanner is not open");
		}
	}

	[JavaClass ("com/quarobex/ibscanultimate/IBScanDevice$ImageData")]
	public sealed class IBImageData {
		internal readonly Grey Image;
		public int width, height;

		internal IBImageData (Grey image) { Image = image; width = image.Width; height = image.Height; }

		public Android.Graphics.Bitmap toBitmap () => Image.ToBitmap ();

		/// <summary>Scaled to the given size; null for an empty size (a view not laid out yet).</summary>
		public Android.Graphics.Bitmap toBitmapScaled (int maxWidth, int maxHeight) => maxWidth <= 0 || maxHeight <= 0 ? null : Image.Preview (maxWidth, maxHeight);
	}
}
