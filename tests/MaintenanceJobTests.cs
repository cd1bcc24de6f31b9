using System.Linq;
using Xunit;

namespace Tests
{
    // Retention, clearing the list, preferences, device and board info, scanner tests,
    // enhanced test mode, debug phone log and the activity log upload. A G2 board with the IB scanner;
    // the list is filled with face searches (camera photo), the cheapest search that runs end to end.
    public class MaintenanceJobTests
    {
        static string Face(string sPhoto) => "tap btnCaptureOneFR\ntap btnOK\nphoto " + sPhoto + "\n";

        /// <summary>The screen printed after the last host command that starts with sCommand.</summary>
        static string After(string sOut, string sCommand)
        {
            string s = sOut.Substring(sOut.LastIndexOf("> " + sCommand));
            int i = s.IndexOf("\n> ", 1);
            return i < 0 ? s : s.Substring(0, i);
        }

        /// <summary>A session past the first run on a G2; settings are "Section|Line" server lines.</summary>
        static AppSession G2(params string[] sSettings)
        {
            AppSession oSession = new AppSession();
            foreach (string s in sSettings)
            {
                oSession.Setting(s.Split('|')[0], s.Split('|')[1]);
            }
            oSession.FirstRun("G2");
            return oSession;
        }

        // The purge is logged to the server (with "Log Info" on) once per removed transaction.
        [Fact]
        public void RetentionOfTenTransactionsPurgesTheOldest()
        {
            using (AppSession oSession = G2("FPS Configuration|Log Info: ON"))
            {
                string sFaces = string.Concat(Enumerable.Repeat(Face(oSession.Image("face", 5, 640, 480)), 11));
                string sOut = oSession.Run(AppSession.Login + sFaces + "wait 1\nmenu mnuOptionsRetention\nselect spinRetention 10 Transactions\ntap btnOK\nwait 2\nmenu mnuOptionsRetention",
                    "MOBILEID_BOARD", "1");
                Assert.Contains("row 10 ", After(sOut, "wait 1"));
                Assert.Contains("row 9 ", After(sOut, "wait 2"));
                Assert.DoesNotContain("row 10 ", After(sOut, "wait 2"));
                Assert.Contains("spinRetention Spinner selected 7 of", After(sOut, "menu mnuOptionsRetention"));
                Assert.Single(oSession.Operations.m_oLog, s => s.Contains("\tDelete Retention Count\t"));
            }
        }

        [Fact]
        public void ClearTransactionsRemovesAnsweredRowsAndKeepsWaitingOnes()
        {
            using (AppSession oSession = G2())
            {
                string sFace = Face(oSession.Image("face", 5, 640, 480));
                string sOut = oSession.Run(AppSession.Login + sFace + "wait 3\n" + sFace + "menu mnuOptionsClearTransactions\ndialog positive", "MOBILEID_BOARD", "1");
                Assert.Contains("row 0 \"No Candidates\"", After(sOut, "wait 3"));
                Assert.Contains("dialog \"Clear Transactions?\"", After(sOut, "menu mnuOptionsClearTransactions"));
                string sCleared = After(sOut, "dialog positive");
                Assert.Contains("row 0 \"Waiting", sCleared);
                Assert.DoesNotContain("row 1 ", sCleared);
            }
        }

        // A search stays pending for 4 s: the answered row goes from the list, the database (a
        // restart does not bring it back) and is logged by its key; the waiting row stays and a tap
        // on it still goes through.
        [Fact]
        public void SwipeRemovesAnAnsweredRowAndKeepsAWaitingOne()
        {
            using (AppSession oSession = G2("FPS Configuration|Log Info: ON", "Server|Search Seconds: 4"))
            {
                string sFace = Face(oSession.Image("face", 5, 640, 480));
                string sOut = oSession.Run(AppSession.Login + sFace + "wait 7\n" + sFace + "wait 1\nswipe 0\nrow 0\ndialog positive\nswipe 1\nwait 3", "MOBILEID_BOARD", "1");
                Assert.Contains("row 1 \"No Candidates\"", After(sOut, "wait 1"));
                Assert.Contains("row 0 \"Waiting", After(sOut, "swipe 0"));
                Assert.DoesNotContain("row 1 ", After(sOut, "swipe 1"));
                Assert.Contains("dialog \"MobileID\" \"Waiting for response.\"", After(sOut, "row 0"));
                string[] sKeys = oSession.Operations.m_oLog.Where(s => s.Contains("\tCapture Button Clicked for Submission\t")).Select(s => s.Split('\t')[8]).ToArray();
                Assert.Equal(new[] { sKeys[0] }, oSession.Operations.m_oLog.Where(s => s.Contains("\tDelete Swipe\t")).Select(s => s.Split('\t')[8]));
                sOut = oSession.Run(AppSession.Login + "tab 1", "MOBILEID_BOARD", "1");
                Assert.Contains("row 0 ", After(sOut, "tab 1"));
                Assert.DoesNotContain("row 1 ", After(sOut, "tab 1"));
            }
        }

        // New UI is the server's setting for the session; the check marks of the others are stored.
        [Fact]
        public void PreferenceTogglesSurviveARestart()
        {
            using (AppSession oSession = G2())
            {
                string sOut = oSession.Run(AppSession.Login + "menu mnuOptionsResponseBeep\nmenu mnuOptionsCaptureAssoc\nmenu mnuOptionsNewUI", "MOBILEID_BOARD", "1");
                Assert.Contains("imgbtnCaptureOneFP ImageButton\n", After(sOut, "menu mnuOptionsNewUI").Replace("\r", ""));
                sOut = oSession.Run(AppSession.Login + "menu", "MOBILEID_BOARD", "1").Replace("\r", "");
                Assert.Contains("\"Capture association\" checked", sOut);
                Assert.Contains("\"Response beep\"\n", sOut);
                Assert.Contains("\"Response vibrate\" checked", sOut);
                Assert.Contains("\"New UI\"\n", sOut);
            }
        }

        // With "Admin User Options" the device info can be submitted: it reaches the server's log.
        [Fact]
        public void BoardAndDeviceInfoShowTheBoardAndScanner()
        {
            using (AppSession oSession = G2("FPS Configuration|Admin User Options: ON", "FPS Configuration|Log Info: ON"))
            {
                string sOut = oSession.Run(AppSession.Login + "menu mnuOptionsBoardInfo\ndialog positive\nmenu mnuOptionsDeviceInfo\ntap btnSubmitData\nback\nboard off\nmenu mnuOptionsBoardInfo\nwait 2",
                    "MOBILEID_BOARD", "1");
                Assert.Contains("Model Number: SICUIB301\\nSerial Number: G2000001\\n\\nBattery: 100% (4200 mV)", sOut);
                Assert.Contains("txtScannerSerialNumber TextView \"Scanner serial number: IB000002\"", After(sOut, "menu mnuOptionsDeviceInfo"));
                Assert.Contains("SICUIB board is not present in list of Usb devices", After(sOut, "menu mnuOptionsBoardInfo"));
                Assert.Contains(oSession.Operations.m_oLog, s => s.Contains("\tDevice Info\t") && s.Contains("Scanner serial number: IB000002"));
            }
        }

        // The test capture comes back to the list without adding a transaction.
        [Fact]
        public void TestFingerprintScannerCapturesAndAddsNothing()
        {
            using (AppSession oSession = G2())
            {
                string sOut = oSession.Run(AppSession.Login + "menu mnuOptionsTestFPScanner\nwait 3",
                    "MOBILEID_BOARD", "1", "MOBILEID_FINGER_IMAGE", oSession.Image("finger", 7));
                Assert.Contains("== MainActivity > ScannerCaptureIBActivity", After(sOut, "menu mnuOptionsTestFPScanner"));
                string sBack = After(sOut, "wait 3");
                Assert.Contains("== MainActivity\n", sBack.Replace("\r", ""));
                Assert.DoesNotContain("dialog", sBack);
                Assert.DoesNotContain(" row ", sBack);
            }
        }

        // The captures are stored as transactions and never sent: the server's log has the login
        // but no submission.
        [Fact]
        public void EnhancedTestModeCapturesRepeatedlyWithoutSearching()
        {
            using (AppSession oSession = G2("FPS Configuration|Enhanced Test Mode: ON", "FPS Configuration|Log Info: ON"))
            {
                string sOut = oSession.Run(AppSession.Login + "menu mnuOptionsTestMode\nwait 6",
                    "MOBILEID_BOARD", "1", "MOBILEID_FINGER_IMAGE", oSession.Image("finger", 7));
                Assert.Contains("txtStatusMessage TextView \"Enhanced Test Mode started\"", After(sOut, "menu mnuOptionsTestMode"));
                Assert.Contains("two fps captured (2 capture(s) done; Transaction count = 2)", sOut);
                Assert.Contains(oSession.Operations.m_oLog, s => s.Contains("\tLogin\t"));
                Assert.DoesNotContain(oSession.Operations.m_oLog, s => s.Contains("LogInfoForSubmission"));

                // A board that can't be powered stops the test mode before any capture.
                sOut = oSession.Run(AppSession.Login + "board off\nmenu mnuOptionsTestMode\nwait 4", "MOBILEID_BOARD", "1");
                Assert.Contains("\"Enhanced Test Mode stopped: 0 - turn ON fp power -- Board is not currently detected in list of Usb devices\"", sOut);
                Assert.DoesNotContain("ScannerCaptureIBActivity", sOut);
            }
        }

        // "Debug Phone" from the server is ignored on purpose, so its menu items stay hidden; with
        // "Log Info" on, the queued activity log reaches the server, and with it off nothing does.
        [Fact]
        public void ActivityLogIsUploadedOnlyWhenTheServerAsksAndDebugPhoneStaysHidden()
        {
            using (AppSession oSession = G2())
            {
                string sOut = oSession.Run(AppSession.Login + "menu\nwait 2", "MOBILEID_BOARD", "1");
                Assert.Empty(oSession.Operations.m_oLog);
                using (AppSession oLogging = G2("FPS Configuration|Debug Phone: ON", "FPS Configuration|Log Info: ON"))
                {
                    sOut = oLogging.Run(AppSession.Login + "menu\nwait 3", "MOBILEID_BOARD", "1");
                    Assert.Contains("menu mnuOptionsDeviceInfo", sOut);
                    Assert.DoesNotContain("mnuOptionsDebugPhoneLog", sOut);
                    Assert.Contains(oLogging.Operations.m_oLog, s => s.StartsWith("FPS\tLogInfoForApp\t") && s.Contains("\tadmin\t") && s.Contains("\tLogin\t"));
                }
            }
        }
    }
}
