/*
 * Checks three kinds of Common rule: how an error message is judged a network error, how the queue
 * of log entries to send is refilled from storage, and which capture screen a device type opens.
 * The screen tests start an empty host activity, make the Common call from it, read the top
 * activity and the alert messages, then finish every activity before the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.App;
using Android.Content;
using Android.OS;
using MobileID;
using Xunit;

namespace Tests
{
    // The Common rules the jobs rest on. They share the app data folder and the UI looper with
    // the data tests, so they run in the same collection.
    [Collection("App data")]
    public class CommonTests
    {
        /// <summary>
        /// A screen with no behaviour of its own. It is started first so each Common call has an
        /// Activity to open its screen from, and a call that opens nothing leaves it on top.
        /// </summary>
        class HostActivity : Activity { }

        [Fact]
        public void UnreachableServerIsANetworkErrorAndAServerFaultIsNot()
        {
            // Taking a free port from the system and closing the listener again leaves a loopback
            // address that refuses connections, so the logon fails before any SOAP exchange.
            TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
            oListener.Start();
            int iPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
            oListener.Stop();
            FPS.clsFPS oFPS = new FPS.clsFPS("http://127.0.0.1:" + iPort + "/fps/fps.asmx", 5000);
            bool bWarning = false;
            string sWarning = "";
            // A failed call gives 1 and keeps its message for LastError; the next assertion needs
            // that message to count as a network error.
            Assert.Equal(1, oFPS.UserLogon("officer", "pw", ref bWarning, ref sWarning));
            Assert.True(Common.isNetworkErrorMessage(oFPS.LastError()));
            Assert.False(Common.isNetworkErrorMessage("System.Web.Services.Protocols.SoapException: Server was unable to process request. ---> Invalid password."));
            Assert.False(Common.isNetworkErrorMessage(null));
        }

        [Fact]
        public void LogInfoQueueTakesStoredEntriesThenTheNewOne()
        {
            LogInfoDataSrc oSrc = new LogInfoDataSrc(Application.Context);
            Assert.Equal(0, oSrc.Open());
            Assert.Equal(0, oSrc.Truncate());
            Assert.Equal(0, oSrc.Insert(new LogInfo("old", "App", "FPS", "s0", "m", "d", "MobileID", "officer", "", "", 0, DateTime.Now, "Login", "")));
            // Dropping Common's data source and emptying the queue sets it back as at start-up, so
            // the insert below must load the stored old entry before adding the new one.
            Common.m_oDataSrcLogInfosToSend = null;
            Common.m_oLogInfosToSend.Clear();

            string sLastError = "";
            Assert.Equal(0, Common.LogInfoToSendInsert(new LogInfo("new", "App", "FPS", Common.m_sLogSessionKey, "m", "d", "MobileID", "officer", "", "", 0, DateTime.Now, "Logout", ""), ref sLastError));

            Assert.Equal(new[] { "old", "new" }, Common.m_oLogInfosToSend.Select(o => o.Key));
            List<LogInfo> oStored = new List<LogInfo>();
            Assert.Equal(0, oSrc.RetrieveAll(oStored));
            // The store hands the entries back newest first, the reverse of the queue's order.
            Assert.Equal(new[] { "new", "old" }, oStored.Select(o => o.Key));
        }

        static Activity StartHost()
        {
            Application.Context.StartActivity(new Intent(Application.Context, typeof(HostActivity)));
            // Lets the looper carry out the start, so Activity.Top is the new host when it is
            // read.
            Looper.MainLooper.RunPending();
            return Assert.IsType<HostActivity>(Activity.Top);
        }

        // The type of the screen on top after fnStart, and the alerts then showing.
        static Tuple<Type, string[]> Opened(Action<Activity> fnStart)
        {
            Activity oHost = StartHost();
            fnStart(oHost);
            Looper.MainLooper.RunPending();
            // Type and alerts are read before the stack is torn down, since finishing changes the
            // top.
            Tuple<Type, string[]> oOpened = Tuple.Create(Activity.Top.GetType(), Dialog.Showing.OfType<AlertDialog>().Select(d => d.Message).ToArray());
            // Finishing every activity, in the reverse of Activity.Stack's order, and running the
            // looper again leaves no screen behind for the next call of Opened.
            foreach (Activity a in Activity.Stack.Reverse())
            {
                a.Finish();
            }
            Looper.MainLooper.RunPending();
            return oOpened;
        }

        [Fact]
        public void DeviceTypeChoosesTheFingerprintCaptureScreen()
        {
            Action<Activity> fnCapture(string sDeviceType) => a => Common.DoFPScannerActivity(sDeviceType, a, "MobileID", false, false, false, false, false, "", 2, 0,
                "fp.wsq", "fp.bmp", "", "", false, false, false, false, 0, "", Common.ACTIVITYCAPTUREFP, false, false, false, false);
            Assert.Equal(typeof(ScannerCaptureIdentiFIActivity), Opened(fnCapture("IdentiFI-45")).Item1);
            Assert.Equal(typeof(ScannerCaptureIBActivity), Opened(fnCapture("G2")).Item1);
        }

        [Fact]
        public void OnlyAnIrisDeviceOpensTheIrisCaptureScreen()
        {
            Tuple<Type, string[]> oIris = Opened(a => Common.DoIrisScannerActivity("IdentiFI-50", a, "r.png", "l.png", Common.ACTIVITYCAPTUREIRISES, true));
            Assert.Equal(typeof(IrisCaptureIdentiFIActivity), oIris.Item1);
            Assert.Equal(typeof(Iddk2000CaptureActivity), Opened(a => Common.DoIrisScannerActivity("G2", a, "r.png", "l.png", Common.ACTIVITYCAPTUREIRISES, true)).Item1);
            Tuple<Type, string[]> oNone = Opened(a => Common.DoIrisScannerActivity("IB", a, "r.png", "l.png", Common.ACTIVITYCAPTUREIRISES, true));
            // Device type IB has no iris scanner, so no screen opens, the host stays on top and an
            // alert gives the reason.
            Assert.Equal(typeof(HostActivity), oNone.Item1);
            Assert.Contains("No iris scanner for device type IB.", oNone.Item2);
        }
    }
}
