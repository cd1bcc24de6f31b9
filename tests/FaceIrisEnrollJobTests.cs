/*
 * Drives the whole app through AppSession scripts for face search, iris search and mobile
 * enrolment. Each Run takes a newline-separated list of host commands plus name/value pairs such
 * as MOBILEID_BOARD=1, and returns the printed screens, which the asserts search. Server settings
 * are chained with Setting before FirstRun picks the device kind, G2 or IdentiFI-45. Where "Data
 * Folder" is set, saved records are read back from disk. Transaction rows are listed newest first
 * and stay across Run calls on the same session.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    // Face search, iris search, mobile enrolment.
    public class FaceIrisEnrollJobTests
    {
        [Fact]
        public void MobileEnrolmentSavesARecordThatFaceAndFingerSearchesHit()
        {
            using (AppSession oSession = new AppSession())
            {
                // The records folder lives under the session's Data directory and is passed
                // through the Data Folder setting, so the test can open the saved record.
                string sFace = oSession.Image("face", 7), sFinger = oSession.Image("finger", 3), sRecords = Path.Combine(oSession.Data, "records");
                oSession.Setting("Server", "Data Folder: " + sRecords).FirstRun("G2");
                // The first OK is tapped with an empty form to raise the required-name message.
                // Then names and sex are filled, face and finger enrolled, and the same face and
                // finger searched on tabs 1 and 0.
                string sOut = oSession.Run(AppSession.Login + "tab 2\ntap btnCaptureOneEnroll\ntap btnOK\n"
                    + "type #0 Smith\ntype #1 John\ntap #3\nselect spinCode Female\ntap btnOK\ntap chkFace\ntap chkFP\ntap btnOK\n"
                    + "photo " + sFace + "\nwait 3\nfinger " + sFinger + "\nwait 6\n"
                    + "tab 1\ntap btnCaptureOneFR\ntap btnOK\nphoto " + sFace + "\nwait 3\ntab 0\ntap btnCaptureOneFP\nwait 6", "MOBILEID_BOARD", "1");
                Assert.Contains("\"Last Name is required.\"", sOut);
                Assert.Contains("row 0 \"Complete\"", sOut);
                // The face search row.
                Assert.Contains("row 0 \" ! Candidates | Smith, John\"", sOut);
                // The finger search row.
                Assert.Contains("row 0 \"Hit | No Hit | Smith, John\"", sOut);
                // Single also proves that exactly one record was saved.
                string sRecord = Directory.GetDirectories(sRecords).Single();
                // The selected "Female" is stored as "F", and DOB and Result Type are left empty.
                Assert.Equal(new[] { "LNAME: Smith", "FNAME: John", "DOB: ", "SEX: F", "Result Type: " }, File.ReadAllLines(Path.Combine(sRecord, "data.txt")));
                // Names are sorted so the check does not depend on the order files are listed in.
                Assert.Equal(new[] { "Finger RI.bin", "Image FaceFront.bin" }, Directory.GetFiles(sRecord, "*.bin").Select(Path.GetFileName).OrderBy(f => f));
            }
        }

        [Fact]
        public void FaceSearchHitOpensInTheTransactionLanding()
        {
            using (AppSession oSession = new AppSession())
            {
                // With New UI on, the capture buttons are image buttons, hence the imgbtn names
                // below.
                oSession.Setting("FPS Configuration", "New UI: ON");
                string sFace = oSession.Image("face", 7);
                oSession.FirstRun("G2");
                string sOut = oSession.Run(AppSession.Login + "tab 2\ntap imgbtnCaptureOneEnroll\ntype #0 Smith\ntype #1 John\ntap chkFace\ntap btnOK\nphoto " + sFace + "\nwait 3\n"
                    + "tab 1\ntap imgbtnCaptureOneFR\nselect spinFRReason Missing person\ntap btnOK\nphoto " + sFace + "\nwait 3\nrow 0\nwait 2", "MOBILEID_BOARD", "1");
                Assert.Contains("row 0 \"FR | 1 CANDIDATE\"", sOut);
                Assert.Contains("== MainActivity > TransactionLandingActivity", sOut);
                Assert.Contains("textViewLineNumber TextView \"FR Candidate\"", sOut);
                Assert.Contains("- TextView \"Smith\"", sOut);
            }
        }

        [Fact]
        public void FaceSearchWithAFreeTextReasonWaitsThenShowsNoCandidates()
        {
            using (AppSession oSession = new AppSession())
            {
                // Searches take 4 s here, so after "wait 2" the row is still pending and by "wait
                // 8" it is answered.
                oSession.Setting("FRSU Configuration", "REASONFREETEXT: ON").Setting("Server", "Search Seconds: 4").FirstRun("G2");
                // The first OK, with no reason, raises the more-info message, and "back" leaves
                // that capture. Choosing Other needs the dialog confirmed and free text typed
                // before OK.
                string sOut = oSession.Run(AppSession.Login + "tab 1\ntap btnCaptureOneFR\ntap btnOK\nback\ntap btnCaptureOneFR\nselect spinFRReason Other\ntap btnOK\ndialog positive\n"
                    + "type txtOther Found at the station\ntap btnOK\nphoto " + oSession.Image("face", 7) + "\nwait 2\nwait 8", "MOBILEID_BOARD", "1");
                Assert.Contains("\"More info required.\"", sOut);
                Assert.Contains("row 0 \"Waiting for Response\"", sOut);
                // Only the text after the last "> wait 8" is checked, so the earlier waiting state
                // cannot satisfy this.
                Assert.Contains("row 0 \"No Candidates\"", sOut.Substring(sOut.LastIndexOf("> wait 8")));
                Assert.DoesNotContain("row 1 ", sOut); // the cancelled photo left no row
            }
        }

        [Fact]
        public void IrisSearchMissesThenWithAnAssociationHitsTheEnrolledEyes()
        {
            using (AppSession oSession = new AppSession())
            {
                // The iris service URL is derived from the session URL by swapping the fps path
                // for the irsu one. The two enrol fingers give the Finger LI and Finger RI files
                // checked at the end.
                oSession.Setting("FPS Configuration", "Iris: ON").Setting("FPS Configuration", "Iris URL: " + oSession.URL.Replace("fps/fps.asmx", "irsu/irsu.asmx"))
                    .Setting("FPS Configuration", "IdentiFI Network Name: IdentiFI").Setting("FPS Configuration", "IdentiFI Network Password: secret")
                    .Setting("FPS Configuration", "Mobile Enroll Fingers: RI,LI").Setting("Server", "Data Folder: " + Path.Combine(oSession.Data, "records"));
                // On the IdentiFI-45 the tabs are named "Switch to …", and this Run passes no
                // board setting.
                oSession.FirstRun("IdentiFI-45");
                // In order: an iris search before any enrolment, enrolment of two fingers and both
                // eyes, two slap searches, then an association capture whose first OK has no
                // moniker.
                string sOut = oSession.Run(AppSession.Login + "iris " + oSession.Image("eye", 5, 640, 480) + "\ntab Switch to Iris\ntap btnCaptureOneIris\nwait 6\n"
                    + "tab Switch to Enroll\ntap btnCaptureOneEnroll\ntype #0 Doe\ntype #1 Jane\ntap chkFP\ntap chkIris\ntap btnOK\nfinger " + oSession.Image("finger", 3) + "\nwait 15\n"
                    + "tab Switch to Fingerprint\nfinger " + oSession.Image("fingers", 3, 800) + "\ntap btnCaptureOneFP\nwait 8\nfinger " + oSession.Image("others", 13, 800) + "\ntap btnCaptureOneFP\nwait 8\n"
                    + "tab Switch to Iris\nmenu Capture association\ntap btnCaptureOneIris\ntap btnOK\ndialog positive\n"
                    + "type txtMoniker Bob\ntap chkCapturePhoto\ntap btnOK\nphoto " + oSession.Image("face", 7) + "\nwait 6\nrow 0\nwait 3");
                // The first iris search misses because nothing is enrolled yet.
                Assert.Contains("row 0 \"No Hit | No Hit\"", sOut);
                // A slap whose left finger was enrolled on the IdentiFI hits (its saved image is flipped upright); another misses.
                Assert.Contains("row 0 \"No Hit | No Hit\"\n    row 1 \"Hit | No Hit | Doe, Jane\"", sOut);
                // Raised by the association form's first OK, before "Bob" is typed.
                Assert.Contains("\"The name given is required.\"", sOut);
                Assert.Contains("row 0 \"Hit | No Hit | Doe, Jane\"", sOut);
                Assert.Contains("txtName TextView \"Doe, Jane\"", sOut);
                // Between the fingers the IdentiFI-45 pauses; then both eyes are taken and saved.
                Assert.Contains("toast \"Pause for ID45 scanner connectivity\"", sOut);
                // One record holding two fingers and both eyes, sorted by name.
                Assert.Equal(new[] { "Finger LI.bin", "Finger RI.bin", "Iris LEFT.bin", "Iris RIGHT.bin" }, Directory.GetFiles(Directory.GetDirectories(Path.Combine(oSession.Data, "records")).Single(), "*.bin").Select(Path.GetFileName).OrderBy(f => f));
            }
        }

        [Fact]
        public void G2IrisSearchHitsTheEnrolledEyeAndMissesAnother()
        {
            using (AppSession oSession = new AppSession())
            {
                oSession.Setting("FPS Configuration", "Iris: ON").Setting("FPS Configuration", "Iris URL: " + oSession.URL.Replace("fps/fps.asmx", "irsu/irsu.asmx"));
                oSession.FirstRun("G2");
                // Device info is opened between the test capture and enrolment, which yields the
                // serial-number line. The last capture is left with "back", so it adds no row.
                string sOut = oSession.Run(AppSession.Login + "iris " + oSession.Image("eye", 5, 640, 480) + "\nmenu Test iris scanner\nwait 4\nmenu Device info\nback\n"
                    + "tab Switch to Enroll\ntap btnCaptureOneEnroll\ntype #0 Doe\ntype #1 Jane\ntap chkIris\ntap btnOK\nwait 4\ntab Switch to Iris\ntap btnCaptureOneIris\nwait 4\n"
                    + "iris " + oSession.Image("eye2", 9, 640, 480) + "\ntap btnCaptureOneIris\nwait 4\ntap btnCaptureOneIris\nback", "MOBILEID_BOARD", "1");
                Assert.Contains("== MainActivity > Iddk2000CaptureActivity", sOut);
                Assert.Contains("txtIrisScannerSerialNumber TextView \"Iris scanner serial number: IS000003\"", sOut);
                // the enrolled eye hit, the other eye missed, the cancelled capture added no row
                string sLast = sOut.Substring(sOut.LastIndexOf("> back"));
                Assert.Contains("row 0 \"No Hit | No Hit\"", sLast);
                Assert.Contains("row 1 \"Hit | No Hit | Doe, Jane\"", sLast);
                Assert.DoesNotContain("row 2 ", sLast);

                // With the board off, the power prompt comes first; once it sees the board the
                // iris camera is powered and the capture goes on.
                sOut = oSession.Run(AppSession.Login + "iris " + oSession.Image("eye", 5, 640, 480) + "\ntab Switch to Iris\nboard off\ntap btnCaptureOneIris\nboard on\nwait 6", "MOBILEID_BOARD", "1");
                Assert.Contains("== MainActivity > G2UserPromptPowerActivity", sOut);
                sLast = sOut.Substring(sOut.LastIndexOf("> wait 6"));
                // The eye enrolled in the first Run still hits, so the enrolment outlived the
                // restart.
                Assert.Contains("row 0 \"Hit | No Hit | Doe, Jane\"", sLast);
                // The two earlier rows moved down to rows 1 and 2 under the new one, so the list
                // survived too.
                Assert.Contains("row 2 ", sLast);
            }
        }
    }
}
