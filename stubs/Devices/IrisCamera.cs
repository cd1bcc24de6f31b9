// Stands in for the iris camera SDK's Java side (com/lanvevex/iddk/android: Iddk2000Apis and the
// objects it fills in) as Iddk2000CaptureActivity drives it. The camera is the "IriShield USB"
// device in the Android stand-in's USB list, there only while the G2 board powers it; a capture
// runs on the SDK's own thread while the caller polls its status, and ends with the eye before the
// camera (DeviceSettings.IrisImageFile, 640 x 480 grey, the same for either eye). Every call
// answers an IddkResult code.
using System.Collections;
using Android.Runtime;
using Com.Lanvevex.Iddk.Android;

namespace Devices {

	[JavaClass ("com/lanvevex/iddk/android/Iddk2000Apis")]
	public sealed class IrisCameraApis {
		const int Width = 640, Height = 480;
		static IrisCameraApis instance;
		readonly DeviceThread thread = new DeviceThread ("iris camera");

		public static IrisCameraApis getInstance (object context)
		{
			lock (typeof (IrisCameraApis))
				return instance = instance ?? new IrisCameraApis ();
		}

		public IrisCameraResult scanDevices (IList names)
		{
			if (Usb.Attached (Usb.IrisScanner))
				names.Add (Usb.IrisScanner.DeviceName);
			return Result (names.Count > 0 ? IddkResult.IddkOk : IddkResult.IddkDeviceNotFound);
		}

		public IrisCameraResult openDevice (string name, IrisCameraHandle device)
		{
			if (!Usb.Attached (Usb.IrisScanner) || name != Usb.IrisScanner.DeviceName)
				return Result (IddkResult.IddkDeviceNotFound);
			device.Open = true;
			return Result (IddkResult.IddkOk);
		}

		/// <summary>Tells the size of the images the camera takes.</summary>
		public IrisCameraResult initCamera (IrisCameraHandle device, IrisCameraValue width, IrisCameraValue height)
		{
			int code = Check (device, false);
			if (code == IddkResult.IddkOk) {
				device.Inited = true;
				width.value = Width;
				height.value = Height;
			}
			return Result (code);
		}

		public IrisCameraResult getDeviceInfo (IrisCameraHandle device, IrisCameraInfo info)
		{
			int code = Check (device, false);
			if (code == IddkResult.IddkOk)
				info.serialNumber = "IS" + Usb.IrisScanner.DeviceId.ToString ("000000");
			return Result (code);
		}

		/// <summary>Starts capturing the given eye in the background (the only way here: the caller polls getCaptureStatus).</summary>
		public IrisCameraResult startCapture (IrisCameraHandle device, IrisCameraValue mode, int count, IrisCameraValue quality, IrisCameraValue operation, IrisCameraValue eye, bool async, object proc)
		{
			int code = Check (device, true);
			if (code != IddkResult.IddkOk)
				return Result (code);
			if (mode == null || quality == null || operation == null || count <= 0 || !async
				|| eye == null || eye.value != IddkEyeSubType.IddkRightEye && eye.value != IddkEyeSubType.IddkLeftEye)
				return Result (IddkResult.IddkInvalidParameter);
			lock (device) {
				device.Capture?.Stop ();
				device.Image = null;
				device.Status = IddkCaptureStatus.IddkCapturing;
				device.Capture = new Capture (thread, () => Grey.Load (DeviceSettings.IrisImageFile, Width, Height), Grey.Blank (Width, Height),
					frame => true,
					image => {
						lock (device) {
							device.Image = image;
							device.Status = IddkCaptureStatus.IddkComplete;
						}
					});
			}
			return Result (IddkResult.IddkOk);
		}

		public IrisCameraResult getCaptureStatus (IrisCameraHandle device, IrisCameraValue status)
		{
			int code = Check (device, true);
			if (code == IddkResult.IddkOk)
				lock (device) status.value = device.Status;
			return Result (code);
		}

		/// <summary>The last capture's image, as raw grey pixels only.</summary>
		public IrisCameraResult getResultImage (IrisCameraHandle device, IrisCameraValue kind, IrisCameraValue format, sbyte quality, IList images, IrisCameraValue eyes)
		{
			int code = Check (device, true);
			if (code != IddkResult.IddkOk)
				return Result (code);
			if (kind?.value != IddkImageKind.IddkIkindK2 || format?.value != IddkImageFormat.IddkIformatMonoRaw)
				return Result (IddkResult.IddkInvalidParameter);
			lock (device) {
				if (device.Image == null)
					return Result (IddkResult.IddkFailed);
				images.Add (new IrisCameraImage { imageData = device.Image.Pixels });
			}
			eyes.value = 1;
			return Result (IddkResult.IddkOk);
		}

		public IrisCameraResult deinitCamera (IrisCameraHandle device)
		{
			int code = Check (device, true);
			if (code == IddkResult.IddkOk)
				Stop (device);
			return Result (code);
		}

		public IrisCameraResult closeDevice (IrisCameraHandle device)
		{
			int code = Check (device, false);
			if (code == IddkResult.IddkOk) {
				Stop (device);
				device.Open = false;
			}
			return Result (code);
		}

		static void Stop (IrisCameraHandle device)
		{
			lock (device) {
				device.Capture?.Stop ();
				device.Status = IddkCaptureStatus.IddkIdle;
				device.Inited = false;
			}
		}

		/// <summary>The device is open (and its camera initialised) and still powered.</summary>
		static int Check (IrisCameraHandle device, bool inited)
		{
			if (device == null || !device.Open)
				return IddkResult.IddkDeviceNotOpen;
			if (!Usb.Attached (Usb.IrisScanner))
				return IddkResult.IddkDeviceIoFailed;
			return inited && !device.Inited ? IddkResult.IddkInvalidHandle : IddkResult.IddkOk;
		}

		static IrisCameraResult Result (int code) => new IrisCameraResult (code);
	}

	/// <summary>A handle of an opened camera.</summary>
	[JavaClass ("com/lanvevex/iddk/android/HIRICAMM")]
	public sealed class IrisCameraHandle {
		internal bool Open, Inited;
		internal int Status;
		internal Capture Capture;
		internal Grey Image;
	}

	[JavaClass ("com/lanvevex/iddk/android/IddkDeviceInfo")]
	public sealed class IrisCameraInfo {
		internal string serialNumber;
		public string getSerialNumber () => serialNumber;
	}

	[JavaClass ("com/lanvevex/iddk/android/IddkImage")]
	public sealed class IrisCameraImage {
		internal byte[] imageData;
		public byte[] getImageData () => imageData;
	}

	/// <summary>The SDK's int holders (IddkValue's codes and IddkInteger): one int, read and written by getValue and setValue.</summary>
	public abstract class IrisCameraValue {
		internal int value;
		protected IrisCameraValue (int value) { this.value = value; }
		public int getValue () => value;
		public void setValue (int value) { this.value = value; }
	}

	[JavaClass ("com/lanvevex/iddk/android/IddkResult")] public sealed class IrisCameraResult : IrisCameraValue { public IrisCameraResult (int value) : base (value) { } }
	[JavaClass ("com/lanvevex/iddk/android/IddkInteger")] public sealed class IrisCameraInteger : IrisCameraValue { public IrisCameraInteger () : base (0) { } }
	[JavaClass ("com/lanvevex/iddk/android/IddkCaptureMode")] public sealed class IrisCameraCaptureMode : IrisCameraValue { public IrisCameraCaptureMode (int value) : base (value) { } }
	[JavaClass ("com/lanvevex/iddk/android/IddkCaptureOperationMode")] public sealed class IrisCameraOperationMode : IrisCameraValue { public IrisCameraOperationMode (int value) : base (value) { } }
	[JavaClass ("com/lanvevex/iddk/android/IddkQualityMode")] public sealed class IrisCameraQualityMode : IrisCameraValue { public IrisCameraQualityMode (int value) : base (value) { } }
	[JavaClass ("com/lanvevex/iddk/android/IddkCaptureStatus")] public sealed class IrisCameraCaptureStatus : IrisCameraValue { public IrisCameraCaptureStatus (int value) : base (value) { } }
	[JavaClass ("com/lanvevex/iddk/android/IddkEyeSubType")] public sealed class IrisCameraEyeSubType : IrisCameraValue { public IrisCameraEyeSubType (int value) : base (value) { } }
	[JavaClass ("com/lanvevex/iddk/android/IddkImageKind")] public sealed class IrisCameraImageKind : IrisCameraValue { public IrisCameraImageKind (int value) : base (value) { } }
	[JavaClass ("com/lanvevex/iddk/android/IddkImageFormat")] public sealed class IrisCameraImageFormat : IrisCameraValue { public IrisCameraImageFormat (int value) : base (value) { } }
}
