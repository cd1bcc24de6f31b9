// Stands in for the IdentiFI scanner's Java SDK (class com/jalrenex/identifi/scanner behind
// Com.Jalrenex.Identifi.Scanner): the commands MobileID.IdentiFiDevice sends and the listener
// callbacks (com/jalrenex/identifi/scannerListener) each one answers with, raised later on the
// scanner's own thread. Fingers are 800 x 750 grey (the raw segmented images are 600000 bytes,
// rows bottom-up); a two-finger image is 1600 x 750, split into its left and right halves. The
// iris camera gives 640 x 480 grey and sees the same eye for left and right.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Devices {

	[JavaClass ("com/jalrenex/identifi/scanner")]
	public sealed class IdentiFiScanner {
		const int FingerWidth = 800, FingerHeight = 750, IrisWidth = 640, IrisHeight = 480;
		readonly object listener;
		readonly DeviceThread thread = new DeviceThread ("IdentiFI scanner");
		readonly List<Grey> saved = new List<Grey> ();
		bool connected;
		int irisPower;
		Capture capture;

		public IdentiFiScanner (object listener) { this.listener = listener; }

		public string GetLibraryVersion () => "IdentiFI stand-in 1.0";

		public void Connect ()
		{
			connected = true;
			Raise ("onConnection", "()V");
		}

		public void Disconnect ()
		{
			Check ();
			connected = false;
			Start (null);
			Raise ("onDisconnection", "()V");
		}

		public void GetBatteryPercentage () { Check (); Raise ("onGetBatteryPercentage", "(I)V", DeviceSettings.BatteryPercent); }
		public void GetFirmwareVersion () { Check (); Raise ("onGetFirmwareVersion", "(Ljava/lang/String;)V", "1.0"); }
		public void GetDeviceSerialNumber () { Check (); Raise ("onGetDeviceSerialNumber", "(Ljava/lang/String;)V", "IDF000001"); }
		public void SetPowerOffMode (int seconds) { Check (); Raise ("onSetPowerOffMode", "(I)V", seconds); }

		public void StartCaptureOneFinger () => StartFingers (1);
		public void StartCaptureTwoFinger () => StartFingers (2);

		public void CancelFpCapture ()
		{
			Check ();
			Start (null);
			Raise ("onCancelFpCapture", "()V");
		}

		/// <summary>Clears at once (the capture that was just started saves after it).</summary>
		public void ClearSavedFpImage ()
		{
			Check ();
			lock (saved) saved.Clear ();
			Raise ("onSavedFpImagesCleared", "()V");
		}

		public void GetWSQEncodedFpImageFromImageSavedAt (int index)
		{
			var image = Saved (index);
			Raise ("onGetWSQEncodedFpImage", "([BI)V", image == null ? new byte [0] : WsqPacking.Pack (image), index);
		}

		public void GetSegmentedFpImageSavedAt (int index)
		{
			var image = Saved (index);
			Raise ("onGetSegmentedFpImage_RAW", "([BI)V", image == null ? new byte [0] : image.BottomUp (), index);
		}

		public void GetIrisPowerStatus () { Check (); Raise ("onGetIrisPowerStatus", "(I)V", irisPower); }

		public void SetIrisPowerOn ()
		{
			Check ();
			irisPower = 1;
			Raise ("onSetIrisPowerOn", "(I)V", irisPower);
		}

		public void SetIrisPowerOff ()
		{
			Check ();
			irisPower = 0;
			Start (null);
			Raise ("onSetIrisPowerOff", "()V");
		}

		public void StartCaptureIris ()
		{
			Check ();
			if (irisPower == 0)
				throw new InvalidOperationException ("IdentiFI iris camera is powered off");
			Start (new Capture (thread, () => Grey.Load (DeviceSettings.IrisImageFile, IrisWidth, IrisHeight), Grey.Blank (IrisWidth, IrisHeight),
				frame => {
					var bitmap = frame.Preview (frame.Width, frame.Height);
					JavaVm.CallJava (listener, "onStreamingIris", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", bitmap, bitmap);
					return true;
				},
				image => {
					// total score: contrast on a 0-100 scale; usable area: the share of pixels neither black nor white
					var bitmap = image.ToBitmap ();
					int score = (int) Math.Min (100, image.Contrast () * 100 / 64);
					int area = 100 * Array.FindAll (image.Pixels, p => p > 10 && p < 245).Length / image.Pixels.Length;
					JavaVm.CallJava (listener, "onLastFrameIris", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;IIII)V", bitmap, bitmap, score, area, score, area);
				}));
		}

		void StartFingers (int fingers)
		{
			Check ();
			Start (new Capture (thread, () => Grey.Load (DeviceSettings.FingerImageFile, FingerWidth * fingers, FingerHeight), Grey.Blank (FingerWidth * fingers, FingerHeight),
				frame => {
					JavaVm.CallJava (listener, "onStreaming", "(Landroid/graphics/Bitmap;)V", frame.Preview (frame.Width, frame.Height));
					return true;
				},
				image => {
					int first;
					lock (saved) {
						first = saved.Count;
						for (int i = 0; i < fingers; i++)
							saved.Add (image.Crop (i * FingerWidth, 0, FingerWidth, FingerHeight));
					}
					JavaVm.CallJava (listener, "onLastFrame", "(Landroid/graphics/Bitmap;I)V", image.ToBitmap (), first);
				}));
		}

		/// <summary>Ends the running capture and starts the given one (or none).</summary>
		void Start (Capture next)
		{
			lock (saved) {
				capture?.Stop ();
				capture = next;
			}
		}

		Grey Saved (int index)
		{
			Check ();
			lock (saved) return index >= 0 && index < saved.Count ? saved [index] : null;
		}

		void Check ()
		{
			if (!connected)
				throw new InvalidOperationException ("IdentiFI scanner is not connected");
		}

		void Raise (string name, string sig, params object[] args) => thread.Raise (listener, name, sig, args);
	}
}
