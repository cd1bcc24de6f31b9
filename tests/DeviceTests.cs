/*
 * Runs the IdentiFI Scanner and IB scanning bindings against device classes registered with JavaVm
 * and checks the pixels that come back through listener callbacks. Each test writes a
 * grey-gradient PNG and puts its path in DeviceSettings.FingerImageFile, which the devices read.
 * Callbacks land in a BlockingCollection on a listener, and Next pulls the first item of the
 * wanted type. The Java class registry is shared with JavaRuntimeTests, so each test registers its
 * own device class before touching the bindings.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using Android.Runtime;
using Com.Jalrenex.Identifi;
using Com.Quarobex.Ibscanultimate;
using Devices;
using Xunit;

namespace Tests
{
    // The device stand-ins (stubs/Devices) driven through the bindings as the app drives them.
    // JavaRuntimeTests registers test doubles under the same Java class names, so each test
    // registers the stand-in it uses first.
    [Collection("Java VM")]
    public class DeviceTests
    {
        /// <summary>
        /// The limit applies to each single take in Next, so a steady flow of items of other types
        /// can keep Next waiting longer than this in total.
        /// </summary>
        static readonly TimeSpan s_tsWait = TimeSpan.FromSeconds(10);

        // A grey gradient image file of the given size; the grey level of pixel (x, y).
        static string ImageFile(int iWidth, int iHeight)
        {
            // A fresh Guid per call keeps one test's image from overwriting another's.
            string sFile = Path.Combine(Path.GetTempPath(), "mobileid-finger-" + Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap oImage = new Bitmap(iWidth, iHeight))
            {
                // Every pixel gets its level from Grey, so a test can recompute the expected value
                // at any point without reading the file back.
                for (int y = 0; y < iHeight; y++)
                    for (int x = 0; x < iWidth; x++)
                        oImage.SetPixel(x, y, Color.FromArgb(Grey(x, y), Grey(x, y), Grey(x, y)));
                // PNG is lossless, so each channel read back equals Grey(x, y) exactly.
                oImage.Save(sFile, System.Drawing.Imaging.ImageFormat.Png);
            }
            return sFile;
        }

        /// <summary>
        /// Results stay in 0..255, so they fit a colour channel or a byte. Examples used below:
        /// Grey(799, 0) = 2397 % 256 = 93, Grey(5, 749) = 5258 % 256 = 138, Grey(5, 0) = 15,
        /// Grey(123, 456) = 3561 % 256 = 233.
        /// </summary>
        static int Grey(int x, int y) { return (x * 3 + y * 7) % 256; }

        /// <summary>
        /// Takes items in arrival order and drops each one that is not a T, including nulls.
        /// Dropped items are gone for later calls.
        /// </summary>
        static T Next<T>(BlockingCollection<object> oFrom)
        {
            while (oFrom.TryTake(out object o, s_tsWait))
                if (o is T)
                    return (T)o;
            // Raised once a single wait of s_tsWait passes with nothing queued.
            throw new TimeoutException("no " + typeof(T).Name);
        }

        [Fact]
        public void IdentiFiCaptureReturnsTheFingerOnTheSensor()
        {
            // Must come before new Scanner, or the bindings would reach whatever class an earlier
            // test left under this name.
            JavaVm.Register("com/jalrenex/identifi/scanner", typeof(IdentiFiScanner));
            DeviceSettings.FingerImageFile = ImageFile(800, 750);
            JavaRuntimeTests.Listener oListener = new JavaRuntimeTests.Listener();
            Scanner oScanner = new Scanner(oListener);
            oScanner.Connect();
            oScanner.StartCaptureOneFinger();
            oScanner.ClearSavedFpImage();

            Android.Graphics.Bitmap oLastFrame = Next<Android.Graphics.Bitmap>(oListener.Frames);
            // The top-right pixel, expected to be 93.
            Assert.Equal(Grey(799, 0), oLastFrame.Image.GetPixel(799, 0).R);
            oScanner.GetSegmentedFpImageSavedAt(0);
            // The raw buffer arrives only after this request, so it follows the bitmap in Frames.
            byte[] bRaw = Next<byte[]>(oListener.Frames);
            // 800 x 750 grey, bottom row first
            Assert.Equal(600000, bRaw.Length);
            // Buffer row 0 is image row 749, so byte 5 is Grey(5, 749) = 138.
            Assert.Equal(Grey(5, 749), bRaw[5]);
            // The last buffer row is image row 0. Index 749 × 800 + 5 = 599205 holds Grey(5, 0) =
            // 15.
            Assert.Equal(Grey(5, 0), bRaw[749 * 800 + 5]);
            File.Delete(DeviceSettings.FingerImageFile);
        }

        /// <summary>
        /// One object serves as both the scan listener and the device listener. Only three
        /// callbacks feed Events: the opened device or the open error, the extended image result,
        /// and the "broken" marker.
        /// </summary>
        class IBListener : Java.Lang.Object, IBScanListener, IBScanDeviceListener
        {
            public BlockingCollection<object> Events = new BlockingCollection<object>();
            /// <summary>
            /// The cast gives ?? an object type so that either a device or an exception can be
            /// queued.
            /// </summary>
            public void ScanDeviceOpenComplete(int p0, IBScanDevice p1, IBScanException p2) { Events.Add((object)p1 ?? p2); }
            /// <summary>
            /// Only the image is queued. The plain DeviceImageResultAvailable adds nothing, so the
            /// capture test depends on this callback.
            /// </summary>
            public void DeviceImageResultExtendedAvailable(IBScanDevice p0, IBScanException p1, IBScanDevice.ImageData p2, IBScanDevice.ImageType p3, int p4, IBScanDevice.ImageData[] p5, IBScanDevice.SegmentPosition[] p6) { Events.Add(p2); }
            /// <summary>
            /// A plain string that Next&lt;string&gt; in the unplug test picks out.
            /// </summary>
            public void DeviceCommunicationBroken(IBScanDevice p0) { Events.Add("broken"); }
            public void ScanDeviceAttached(int p0) { }
            public void ScanDeviceCountChanged(int p0) { }
            public void ScanDeviceDetached(int p0) { }
            public void ScanDeviceInitProgress(int p0, int p1) { }
            public void ScanDevicePermissionGranted(int p0, bool p1) { }
            public void DeviceAcquisitionBegun(IBScanDevice p0, IBScanDevice.ImageType p1) { }
            public void DeviceAcquisitionCompleted(IBScanDevice p0, IBScanDevice.ImageType p1) { }
            public void DeviceFingerCountChanged(IBScanDevice p0, IBScanDevice.FingerCountState p1) { }
            public void DeviceFingerQualityChanged(IBScanDevice p0, IBScanDevice.FingerQualityState[] p1) { }
            public void DeviceImagePreviewAvailable(IBScanDevice p0, IBScanDevice.ImageData p1) { }
            public void DeviceImageResultAvailable(IBScanDevice p0, IBScanDevice.ImageData p1, IBScanDevice.ImageType p2, IBScanDevice.ImageData[] p3) { }
            public void DevicePlatenStateChanged(IBScanDevice p0, IBScanDevice.PlatenState p1) { }
            public void DevicePressedKeyButtons(IBScanDevice p0, int p1) { }
            public void DeviceWarningReceived(IBScanDevice p0, IBScanException p1) { }
        }

        // The IB scanner plugged into the phone, opened as ScannerCaptureIBActivity opens it.
        static IBScanDevice OpenIB(IBListener oListener)
        {
            JavaVm.Register("com/quarobex/ibscanultimate/IBScan", typeof(IBScanner));
            // Set before GetInstance and the DeviceCount check so that exactly one scanner is
            // seen.
            DeviceSettings.UsbScannerPresent = true;
            IBScan oScan = IBScan.GetInstance(new Android.App.Activity());
            oScan.SetScanListener(oListener);
            Assert.Equal(1, oScan.DeviceCount);
            oScan.OpenDeviceAsync(0);
            // An open error is queued as an IBScanException, which Next skips, so a failed open
            // ends in TimeoutException.
            return Next<IBScanDevice>(oListener.Events);
        }

        [Fact]
        public void IBCaptureRaisesTheResultWithTheFingerOnTheSensor()
        {
            DeviceSettings.FingerImageFile = ImageFile(400, 500);
            IBListener oListener = new IBListener();
            IBScanDevice oDevice = OpenIB(oListener);
            oDevice.BeginCaptureImage(IBScanDevice.ImageType.FlatSingleFinger, IBScanDevice.ImageResolution.Resolution500, 3);
            oDevice.SetScanDeviceListener(oListener);

            IBScanDevice.ImageData oImage = Next<IBScanDevice.ImageData>(oListener.Events);
            Assert.Equal(400, oImage.Width);
            Assert.Equal(500, oImage.Height);
            // Pixel (123, 456) should read 233.
            Assert.Equal(Grey(123, 456), oImage.ToBitmap().Image.GetPixel(123, 456).R);
            Assert.False(oDevice.IsCaptureActive);
            oDevice.Close();
            File.Delete(DeviceSettings.FingerImageFile);
        }

        [Fact]
        public void UnpluggedIBScannerBreaksAndItsCallsThrow()
        {
            IBListener oListener = new IBListener();
            IBScanDevice oDevice = OpenIB(oListener);
            oDevice.SetScanDeviceListener(oListener);
            // Removing the scanner after it is opened is what raises DeviceCommunicationBroken on
            // the listener. The flag is left false, and OpenIB sets it again for later tests.
            DeviceSettings.UsbScannerPresent = false;

            Assert.Equal("broken", Next<string>(oListener.Events));
            // Even a property getter throws once the device is broken.
            Assert.Throws<IBScanException>(() => oDevice.IsCaptureActive);
        }
    }
}
