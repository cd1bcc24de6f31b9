/*
 * Drives the app through scripted sessions to check fingerprint search from capture to result.
 * Most tests first seed the server through Enrolled, which enrolls one person per argument, all
 * with the same finger image. They then run a login-and-capture script with AppSession.Run and
 * search its returned text for screen, row, toast and dialog lines. The RFP test also reads back
 * from the server, through clsFPS, what the app sent.
 */
using System.IO;
using Xunit;

namespace Tests
{
    // Fingerprint search, its hits, additional searches, dispositions, RFP.
    public class SearchJobTests
    {
        /// <summary>
        /// Logs in, turns on the new UI from the options menu, captures with the new-UI button,
        /// waits for the search and opens the first result row, so tests that append to it start on
        /// the hit's landing screen.
        /// </summary>
        const string NEWUI_HIT = AppSession.Login + "menu mnuOptionsNewUI\ntap imgbtnCaptureOneFP\nwait 6\nrow 0\nwait 1\n";

        /// <summary>
        /// First run on a G2 board, then a person enrolled on the server with the finger the scanner
        /// will deliver (as the WSQ stand-in encodes it) and a photo; returns the finger image file.
        /// </summary>
        static string Enrolled(AppSession oSession, params string[] sTypesAndGroups)
        {
            oSession.FirstRun("G2");
            // The same file is returned and later handed to the app as its finger image, so the
            // enrolled print and the captured print come from one source and the search can hit.
            string sFinger = oSession.Image("finger", 7);
            byte[] oWSQ = Com.Quarobex.NbisUtilities.WsqUtilities.Compress(Android.Graphics.BitmapFactory.DecodeFile(sFinger), 0.75f);
            FPS.clsFPS oFPS = new FPS.clsFPS(oSession.URL);
            // One person per argument, with IDs P0, P1 and so on: the first is Smith, John and
            // every later one Doe, Jane, each with its argument as Result Type. For ("Local",
            // "Warrants") P0 is a Local Smith and P1 a Warrants Doe, both sharing the finger.
            for (int i = 0; i < sTypesAndGroups.Length; i++)
            {
                string[] sTags = { "LNAME", "FNAME", "Result Type", "RecordGroupNum" }, sVals = { i == 0 ? "Smith" : "Doe", i == 0 ? "John" : "Jane", sTypesAndGroups[i], "1" };
                // Passed by ref alongside the two arrays as their length, 4 here.
                int iNum = sTags.Length;
                Assert.Equal(0, oFPS.EnrollSaveDataWithUserName("P" + i, "admin", sTags, sVals, ref iNum));
                Assert.Equal(0, oFPS.EnrollSaveFingerWithUserName("P" + i, "admin", "RI", oWSQ));
                // Photo seeds 3 + i give each person a different face image, 3 for P0 and 4 for
                // P1.
                Assert.Equal(0, oFPS.EnrollSaveImageWithUserName("P" + i, "admin", "FaceFront", File.ReadAllBytes(oSession.Image("photo" + i, 3 + i))));
            }
            return sFinger;
        }

        [Fact]
        public void FingerSearchOnTheG2BoardHitsTheEnrolledPerson()
        {
            using (AppSession oSession = new AppSession())
            {
                string sFinger = Enrolled(oSession, "Local");
                // The trailing arguments come in name/value pairs; here the board is set to 1 and
                // the enrolled finger file is supplied as the scanner image.
                string sOut = oSession.Run(AppSession.Login + "tap btnCaptureOneFP\nwait 6", "MOBILEID_BOARD", "1", "MOBILEID_FINGER_IMAGE", sFinger);
                Assert.Contains("ScannerCaptureIBActivity", sOut);
                Assert.Contains("row 0 \"Hit | No Hit | Smith, John\"", sOut);
            }
        }

        [Fact]
        public void WithAutoNextOffEachPrintIsAcceptedWithOK()
        {
            using (AppSession oSession = new AppSession())
            {
                string sFinger = Enrolled(oSession, "Local");
                // The finger is given in the script rather than as a pair, and with auto-next
                // toggled off from the capture menu each print waits for its own OK tap before the
                // search runs.
                string sOut = oSession.Run(AppSession.Login + "tap btnCaptureOneFP\nmenu menuFPCaptureAutoNext\nfinger " + sFinger + "\nwait 4\ntap btnOK\nwait 4\ntap btnOK\nwait 8", "MOBILEID_BOARD", "1");
                Assert.Contains("txtIBInstructions TextView \"Click OK to accept\"", sOut);
                Assert.Contains("btnOK Button \"OK\"\n", sOut);
                Assert.Contains("row 0 \"Hit | No Hit | Smith, John\"", sOut);
            }
        }

        [Fact]
        public void QueuedFingerSearchOnTheIdentiFIMissesAndSaysNoHit()
        {
            using (AppSession oSession = new AppSession())
            {
                // Search Queue is switched on before the first run; with no Enrolled call the
                // server holds no records, so the unrelated image must miss.
                oSession.Setting("FPS Configuration", "Search Queue: ON");
                oSession.FirstRun("IdentiFI-45");
                string sOut = oSession.Run(AppSession.Login + "tap btnCaptureOneFP\nwait 10\nrow 0", "MOBILEID_FINGER_IMAGE", oSession.Image("other", 13));
                Assert.Contains("ScannerCaptureIdentiFIActivity", sOut);
                Assert.Contains("row 0 \"No Hit | No Hit\"", sOut);
                Assert.Contains("dialog \"MobileID\" \"No Hit\"", sOut);
            }
        }

        [Fact]
        public void HitOpensOnTheLandingScreenAndItsPhotoFullSize()
        {
            using (AppSession oSession = new AppSession())
            {
                string sFinger = Enrolled(oSession, "Local");
                string sOut = oSession.Run(NEWUI_HIT + "tap imageViewHitPhoto", "MOBILEID_BOARD", "1", "MOBILEID_FINGER_IMAGE", sFinger);
                // The landing row lists each result type with its outcome; the single person was
                // enrolled as Local only, so State shows no hit.
                Assert.Contains("row 0 \"Local | HIT | State | NO HIT\"", sOut);
                Assert.Contains("textViewNamePrompt TextView \"Name:\"", sOut);
                Assert.Contains("textViewName TextView \"Smith, John\"", sOut);
                Assert.Contains("== MainActivity > TransactionLandingActivity > DisplayImageActivity\ntitle \"MobileID\" \"Smith, John\"", sOut);
            }
        }

        [Fact]
        public void AdditionalSearchOnWarrantsOpensItsHitsInANewTab()
        {
            using (AppSession oSession = new AppSession())
            {
                // Smith under Local and Doe under Warrants share the finger, so the Warrants hit
                // only appears after the additional search is submitted from the transaction tab
                // and its new tab is opened.
                string sFinger = Enrolled(oSession, "Local", "Warrants");
                string sOut = oSession.Run(NEWUI_HIT + "tab 0\ntap #0\ndialog positive\nwait 5\ntap #0", "MOBILEID_BOARD", "1", "MOBILEID_FINGER_IMAGE", sFinger);
                Assert.Contains("#0 Button \"Warrants\"", sOut);
                Assert.Contains("dialog \"Warrants\" \"Search submitted\"", sOut);
                Assert.Contains("tabs 0 \"Transaction\" | 1 \"Local\" | 2* \"Warrants\"", sOut);
                Assert.Contains("TextView \"Last Name Doe\"", sOut);
            }
        }

        [Fact]
        public void DispositionNeedsBothFieldsIsSentAndShowsInTheHistory()
        {
            using (AppSession oSession = new AppSession())
            {
                string sFinger = Enrolled(oSession, "Local");
                // The first OK carries an action but no comment and must raise the error dialog;
                // only after it is dismissed and the comment typed does the second OK send the
                // disposition, which the history screen then lists under admin.
                string sOut = oSession.Run(NEWUI_HIT + "tab 0\nselect spinnerTransactionLandingDisposition Confirmed\ntap btnOk\ndialog positive\n"
                    + "type editTextTransactionLandingDisposition Same person\ntap btnOk\nwait 5\nrow 0\ntab 0\ntap buttonHistoricalDispositions\nwait 2",
                    "MOBILEID_BOARD", "1", "MOBILEID_FINGER_IMAGE", sFinger);
                Assert.Contains("dialog \"Error\" \"Action and Comment are required to add a Disposition.\"", sOut);
                Assert.Contains("== MainActivity > TransactionLandingActivity > HistoricalDispositionsActivity", sOut);
                Assert.Contains(" admin | Disposition: Confirmed | Comment: Same person\"", sOut);
            }
        }

        [Fact]
        public void SearchWaitsForTheReasonFingerprintedWhichGoesToTheServer()
        {
            using (AppSession oSession = new AppSession())
            {
                // Setting returns the session, so FirstRun chains on it; no Enrolled call is made,
                // so the search ends in No Hit once the reason is sent.
                oSession.Setting("FPS Configuration", "RFP: ON").FirstRun("G2");
                string sOut = oSession.Run(AppSession.Login + "tap btnCaptureOneFP\nwait 4\nmenu mnuOptionsRFP\nselect spinRFP Patrol\ntap btnOK\nwait 5",
                    "MOBILEID_BOARD", "1", "MOBILEID_FINGER_IMAGE", oSession.Image("finger", 7));
                // Before a reason is chosen both results stay Waiting to Send and a toast asks for
                // one.
                Assert.Contains("row 0 \"Waiting to Send | Waiting to Send\"", sOut);
                Assert.Contains("toast \"You must select an RFP", sOut);
                Assert.Contains("txtRFP TextView \"RFP: Patrol\"", sOut);
                Assert.Contains("row 0 \"No Hit | No Hit\"", sOut);
                string sRFP = "";
                // Reads back from the server the reason stored for device IB000002 and user admin,
                // showing that the selection reached the server.
                Assert.Equal(0, new FPS.clsFPS(oSession.URL).RFPGetDU("IB000002", "admin", ref sRFP));
                Assert.Equal("Patrol", sRFP);
            }
        }
    }
}
