/*
 * Checks the binding layer against JavaVm. Calls on a binding reach methods of the class
 * registered under its Java name. Device code answers through JavaVm.CallJava with a Java method
 * name and signature, and that call reaches the C# listener. The tests cover a returned value,
 * callbacks with string, byte-array and int arguments, enum constants mapped through their codes,
 * and an exception thrown by a device class. The Listener here also serves DeviceTests.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Jalrenex.Identifi;
using Com.Quarobex.Ibscanultimate;
using Xunit;

namespace Tests
{
    // The bindings run against the Java runtime stand-in: calls reach a device class registered
    // under the Java class name (JavaVm.Register), and the device's callbacks come back through
    // the bindings' n_* connectors. The registry is process-wide, so tests that register device
    // classes share one collection (run one after another).
    [Collection("Java VM")]
    public class JavaRuntimeTests
    {
        /// <summary>
        /// The object handed to Scanner's constructor reaches this constructor, which is how the
        /// callbacks below find the test's listener.
        /// </summary>
        public class TestScanner
        {
            readonly object m_oListener;
            public TestScanner(object oListener) { m_oListener = oListener; }
            /// <summary>
            /// Surfaces on the binding as the LibraryVersion property.
            /// </summary>
            public string GetLibraryVersion() { return "1.2"; }
            /// <summary>
            /// The signature says one String argument and no return value.
            /// </summary>
            public void GetDeviceSerialNumber() { JavaVm.CallJava(m_oListener, "onGetDeviceSerialNumber", "(Ljava/lang/String;)V", "SN-7"); }
            /// <summary>
            /// The signature says a byte array and an int, with no return value.
            /// </summary>
            public void GetWSQEncodedFpImageFromImageSavedAt(int iIndex) { JavaVm.CallJava(m_oListener, "onGetWSQEncodedFpImage", "([BI)V", new byte[] { 1, 2, 3 }, iIndex); }
        }

        // Also the IdentiFI listener of DeviceTests: Frames collects the last frames and raw images.
        internal class Listener : Java.Lang.Object, IScannerListener
        {
            public List<string> Calls = new List<string>();
            public System.Collections.Concurrent.BlockingCollection<object> Frames = new System.Collections.Concurrent.BlockingCollection<object>();
            public void OnGetDeviceSerialNumber(string p0) { Calls.Add("serial " + p0); }
            /// <summary>
            /// The three-byte buffer sent with index 1 gives "wsq 3 at 1".
            /// </summary>
            public void OnGetWSQEncodedFpImage(byte[] p0, int p1) { Calls.Add("wsq " + p0.Length + " at " + p1); }
            public void OnCancelFpCapture() { }
            public void OnCancelIrisCapture() { }
            public void OnConnection() { }
            public void OnConnectionTimeOut() { }
            public void OnDisconnection() { }
            public void OnFpCaptureStatus(int p0) { }
            public void OnGetBatteryPercentage(int p0) { }
            public void OnGetFirmwareVersion(string p0) { }
            public void OnGetFpPowerStatus(int p0) { }
            public void OnGetIrisPowerStatus(int p0) { }
            public void OnGetModelNumber(string p0) { }
            public void OnGetNfiqScore(int p0, int p1) { }
            public void OnGetPowerOffMode(int p0) { }
            public void OnGetReaderDescription(string p0) { }
            public void OnGetSegmentedFpImage_RAW(byte[] p0, int p1) { Frames.Add(p0); }
            public void OnIrisCaptureStatus(int p0) { }
            public void OnLastFrame(Android.Graphics.Bitmap p0, int p1) { Frames.Add(p0); }
            public void OnLastFrameIris(Android.Graphics.Bitmap p0, Android.Graphics.Bitmap p1, int p2, int p3, int p4, int p5) { }
            public void OnLastFrameRolledFp(Android.Graphics.Bitmap p0, int p1) { }
            public void OnLastFrameRolledFp_RAW(byte[] p0, int p1) { }
            public void OnLastFrame_RAW(byte[] p0, int p1) { }
            public void OnSavedFpImagesCleared() { }
            public void OnSetFpPowerOff() { }
            public void OnSetFpPowerOn(int p0) { }
            public void OnSetIrisPowerOff() { }
            public void OnSetIrisPowerOn(int p0) { }
            public void OnSetPowerOffMode(int p0) { }
            public void OnStreaming(Android.Graphics.Bitmap p0) { }
            public void OnStreamingIris(Android.Graphics.Bitmap p0, Android.Graphics.Bitmap p1) { }
            public void OnStreamingRolledFp(Android.Graphics.Bitmap p0, int p1, int p2) { }
        }

        [Fact]
        public void ScannerCallsReachTheDeviceAndCallbacksReachTheListener()
        {
            // Replaces any IdentiFiScanner that DeviceTests registered under this name.
            JavaVm.Register("com/jalrenex/identifi/scanner", typeof(TestScanner));
            Listener oListener = new Listener();
            Scanner oScanner = new Scanner(oListener);
            Assert.Equal("1.2", oScanner.LibraryVersion);
            oScanner.GetDeviceSerialNumber();
            oScanner.GetWSQEncodedFpImageFromImageSavedAt(1);
            // Checked right after the calls with no wait, so both callbacks must already have run.
            // Their order follows the call order.
            Assert.Equal(new[] { "serial SN-7", "wsq 3 at 1" }, oListener.Calls);
        }

        /// <summary>
        /// Shaped like a Java enum: a static constant plus lowercase toCode and fromCode, with null
        /// for an unknown code. The binding's SerialNumber maps to SERIAL_NUMBER.
        /// </summary>
        public class TestPropertyId
        {
            public static readonly TestPropertyId SERIAL_NUMBER = new TestPropertyId(7);
            readonly int m_iCode;
            TestPropertyId(int iCode) { m_iCode = iCode; }
            public int toCode() { return m_iCode; }
            public static TestPropertyId fromCode(int iCode) { return iCode == SERIAL_NUMBER.m_iCode ? SERIAL_NUMBER : null; }
        }

        [Fact]
        public void EnumConstantRoundTripsThroughItsCode()
        {
            JavaVm.Register("com/quarobex/ibscanultimate/IBScanDevice$PropertyId", typeof(TestPropertyId));
            IBScanDevice.PropertyId oSerial = IBScanDevice.PropertyId.SerialNumber;
            Assert.Equal(7, oSerial.ToCode());
            // Same requires FromCode to hand back the very wrapper that SerialNumber returned, not
            // a new one.
            Assert.Same(oSerial, IBScanDevice.PropertyId.FromCode(7));
            // Code 8 matches no constant, so fromCode's null passes through as null.
            Assert.Null(IBScanDevice.PropertyId.FromCode(8));
        }

        public class TestIBScan
        {
            /// <summary>
            /// The static factory behind IBScan.GetInstance, which receives the Activity as
            /// context.
            /// </summary>
            public static TestIBScan getInstance(object oContext) { return new TestIBScan(); }
            public void openDeviceAsync(int iIndex) { throw new IBScanException("no device at " + iIndex); }
        }

        [Fact]
        public void DeviceExceptionReachesTheCallerAsItself()
        {
            JavaVm.Register("com/quarobex/ibscanultimate/IBScan", typeof(TestIBScan));
            IBScan oScan = IBScan.GetInstance(new Android.App.Activity());
            // The exception keeps its own type and message across the binding, so the caller can
            // catch IBScanException directly.
            IBScanException oError = Assert.Throws<IBScanException>(() => oScan.OpenDeviceAsync(2));
            Assert.Equal("no device at 2", oError.Message);
        }
    }
}
