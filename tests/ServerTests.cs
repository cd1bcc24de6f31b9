/*
 * Runs the app's FPS, FRSU, IRSU and FIO SOAP client classes against an in-process clsServers
 * built from a small settings list. The constructor picks a free loopback port, starts the server
 * on it and builds the base URL that each wrapper extends with its own path. xUnit creates a fresh
 * instance for each test, so every test gets its own server, and Dispose stops it. Tests enroll
 * records, fingers, faces or irises through clsFPS, search with byte buffers from Image, and read
 * counts, fields, scores and reviews back. Calls are expected to return 0 for success, and 1 is
 * asserted where a call must fail.
 */
using System.Net;
using System.Net.Sockets;
using Servers;
using Xunit;

namespace Tests
{
    // The app's SOAP wrappers against the server stand-in, started in-process on a free loopback port.
    public class ServerTests : System.IDisposable
    {
        clsServers m_oServers;
        string m_sURL;

        public ServerTests()
        {
            // Binding to port 0 lets the operating system choose an unused port; the listener is
            // stopped again so clsServers can bind the same number.
            TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
            oListener.Start();
            int iPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
            oListener.Stop();
            // Lines under bracketed headings form sections. officer/secret1 is the login checked
            // in LogonChecksThePassword, and Local then State is the order SearchResultsMulti
            // reports. Review Statuses map code 1 to Confirmed, the Enroll Fields line maps tag
            // LNAME to the prompt Last Name, and the File section becomes the text FIO serves.
            m_oServers = new clsServers(new clsOperations(new clsSettings(new[] {
                "[Server]", "Match Score: 90", "[Users]", "officer: secret1", "[Result Types]", "Local", "State",
                "[Review Statuses]", "0: Not reviewed", "1: Confirmed", "[Enroll Fields]", "Last Name: LNAME, TEXT, 40, Y", "[File MobileIDServerSettings.ini]", "FR: ON", "Iris: ON" })));
            m_oServers.Start(iPort);
            m_sURL = "http://127.0.0.1:" + iPort + "/";
        }

        public void Dispose()
        {
            m_oServers.Stop();
        }

        /// <summary>
        /// Builds a repeatable 2000-byte buffer from a seed, so equal seeds give equal bytes and
        /// different seeds give different ones. For seed 3, index 10 holds 30 + 10/7 = 31, and
        /// index 100 holds 300 + 14 = 314, which the byte cast wraps to 58.
        /// </summary>
        static byte[] Image(byte bSeed)
        {
            byte[] oImage = new byte[2000];
            for (int i = 0; i < oImage.Length; i++)
            {
                oImage[i] = (byte)(i * bSeed + i / 7);
            }
            return oImage;
        }

        [Fact]
        public void FingerSearchHitsTheEnrolledRecordOnly()
        {
            FPS.clsFPS oFPS = new FPS.clsFPS(m_sURL + "fps/fps.asmx");
            int iNum = 2;
            Assert.Equal(0, oFPS.EnrollSaveDataWithUserName("K1", "officer", new[] { "LNAME", "Result Type" }, new[] { "Doe", "State" }, ref iNum));
            Assert.Equal(0, oFPS.EnrollSaveFingerWithUserName("K1", "officer", "RI", Image(3)));

            string sHitId = "", sMissId = "";
            // The first probe equals the enrolled finger bytes and must hit; the second, from seed
            // 5, must miss. Each call fills its own search ID.
            Assert.Equal(0, oFPS.SearchWSQ(Image(3), 2, null, 0, "M1", "D1", "officer", ref sHitId));
            Assert.Equal(0, oFPS.SearchWSQ(Image(5), 2, null, 0, "M1", "D1", "officer", ref sMissId));

            int iTypes = 0;
            string[] sTypes = null, sErrors = null;
            bool[] bPending = null, bSuccess = null;
            int[] iHits = null;
            Assert.Equal(0, oFPS.SearchResultsMulti(sHitId, ref iTypes, ref sTypes, ref bPending, ref iHits, ref bSuccess, ref sErrors));
            // Types come back in the settings order, and K1's single hit is counted under State
            // because that is its Result Type.
            Assert.Equal(new[] { "Local", "State" }, sTypes);
            Assert.Equal(new[] { 0, 1 }, iHits);
            string[] sPrompts = null, sVals = null;
            // Hit index 1 reads the one State hit, and the server turns the LNAME tag into its
            // Enroll Fields prompt.
            Assert.Equal(0, oFPS.SearchResultDataReturn(sHitId, 1, ref sPrompts, ref sVals, ref iNum));
            Assert.Equal("Last Name", sPrompts[0]);
            Assert.Equal("Doe", sVals[0]);

            bool bSearchPending = true;
            int iNumHits = -1;
            // A finished search reports not pending with zero hits, and reading hit 1 of it fails
            // with 1.
            Assert.Equal(0, oFPS.SearchResults(sMissId, ref bSearchPending, ref iNumHits));
            Assert.False(bSearchPending);
            Assert.Equal(0, iNumHits);
            Assert.Equal(1, oFPS.SearchResultDataReturn(sMissId, 1, ref sPrompts, ref sVals, ref iNum));
        }

        [Fact]
        public void LogonChecksThePassword()
        {
            FPS.clsFPS oFPS = new FPS.clsFPS(m_sURL + "fps/fps.asmx");
            bool bWarning = false;
            string sWarning = "";
            Assert.Equal(0, oFPS.UserLogon("officer", "secret1", ref bWarning, ref sWarning));
            // A wrong password returns 1, and the reason is then read from LastError.
            Assert.Equal(1, oFPS.UserLogon("officer", "wrong", ref bWarning, ref sWarning));
            Assert.Equal("Invalid user name or password.", oFPS.LastError());
        }

        [Fact]
        public void UserFingerVerifiesAgainstTheEnrolledFinger()
        {
            FPS.clsFPS oFPS = new FPS.clsFPS(m_sURL + "fps/fps.asmx");
            bool bVerified = true;
            // Finger position 2 is enrolled with the seed-7 image; verification gives false for
            // the seed-9 image and true for the same seed-7 bytes.
            Assert.Equal(0, oFPS.UserEnroll("officer", 2, Image(7)));
            Assert.Equal(0, oFPS.UserVerifyAndCheck("officer", 2, Image(9), ref bVerified));
            Assert.False(bVerified);
            Assert.Equal(0, oFPS.UserVerifyAndCheck("officer", 2, Image(7), ref bVerified));
            Assert.True(bVerified);
        }

        [Fact]
        public void FaceSearchScoresTheHitAndKeepsItsReview()
        {
            FPS.clsFPS oFPS = new FPS.clsFPS(m_sURL + "fps/fps.asmx");
            FRSU.clsFRSU oFRSU = new FRSU.clsFRSU(m_sURL + "frsu/frsu.asmx");
            int iNum = 1;
            Assert.Equal(0, oFPS.EnrollSaveDataWithUserName("K2", "officer", new[] { "LNAME" }, new[] { "Roe" }, ref iNum));
            Assert.Equal(0, oFPS.EnrollSaveImageWithUserName("K2", "officer", "FaceFront", Image(11)));
            byte[] oProbe = Image(11);
            // Flipping every bit of the first byte makes the probe differ from the enrolled face
            // in one byte only. It still hits, with score 99, whereas the identical iris probe
            // further down scores 100.
            oProbe[0] ^= 0xFF;
            string sId = "";
            Assert.Equal(0, oFRSU.Search("officer", oProbe, ref sId));

            bool bPending = true;
            int iHits = 0;
            Assert.Equal(0, oFRSU.SearchResults(sId, ref bPending, ref iHits));
            Assert.Equal(1, iHits);
            byte[] oImage = null;
            string sScore = "";
            string[] sPrompts = null, sVals = null;
            Assert.Equal(0, oFRSU.SearchResultReturn(sId, 1, ref oImage, ref sScore, ref sPrompts, ref sVals, ref iNum));
            Assert.Equal("99", sScore);
            // The returned image is the enrolled one, not the altered probe.
            Assert.Equal(Image(11), oImage);

            // Status code 1 is stored and listed back as its name from the Review Statuses
            // section.
            Assert.Equal(0, oFRSU.ReviewStatusCommentSet(sId, "officer", 1, "same person"));
            string[] sDates = null, sUsers = null, sDispositions = null, sComments = null;
            int iRows = 0;
            Assert.Equal(0, oFRSU.ReviewStatusCommentList(sId, ref sDates, ref sUsers, ref sDispositions, ref sComments, ref iRows));
            Assert.Equal(new[] { "Confirmed" }, sDispositions);
            Assert.Equal(new[] { "same person" }, sComments);
        }

        [Fact]
        public void IrisSearchHitsTheEnrolledIris()
        {
            FPS.clsFPS oFPS = new FPS.clsFPS(m_sURL + "fps/fps.asmx");
            IRSU.clsIRSU oIRSU = new IRSU.clsIRSU(m_sURL + "irsu/irsu.asmx");
            // K3 gets only an iris, saved under LEFT, with no data fields.
            Assert.Equal(0, oFPS.EnrollSaveIrisWithUserName("K3", "officer", "LEFT", Image(13)));
            string sId = "";
            // Of the two probe images only the seed-13 one equals the enrolled iris.
            Assert.Equal(0, oIRSU.SearchDeviceMachine("officer", "M1", "D1", Image(17), Image(13), ref sId));

            int iTypes = 0;
            string[] sTypes = null, sErrors = null;
            bool[] bPending = null, bSuccess = null;
            int[] iHits = null;
            Assert.Equal(0, oIRSU.SearchResultsMulti(sId, ref iTypes, ref sTypes, ref bPending, ref iHits, ref bSuccess, ref sErrors));
            // The single hit is counted under the first result type and none under the second.
            Assert.Equal(new[] { 1, 0 }, iHits);
            byte[] oImage = null;
            string sScore = "";
            string[] sPrompts = null, sVals = null;
            int iNum = 0;
            Assert.Equal(0, oIRSU.SearchResultReturn(sId, 1, ref oImage, ref sScore, ref sPrompts, ref sVals, ref iNum));
            Assert.Equal("100", sScore);
        }

        [Fact]
        public void SettingsFileIsReadThroughFIO()
        {
            FIO.clsFIO oFIO = new FIO.clsFIO(m_sURL + "fio/fio.asmx");
            bool bExists = true;
            // The device-suffixed name has no section of its own, so it is reported missing while
            // the plain name exists.
            Assert.Equal(0, oFIO.Exists(true, "MobileIDServerSettings.ini.D1", ref bExists));
            Assert.False(bExists);
            Assert.Equal(0, oFIO.Exists(true, "MobileIDServerSettings.ini", ref bExists));
            Assert.True(bExists);
            byte[] oBytes = null;
            Assert.Equal(0, oFIO.Read(true, "MobileIDServerSettings.ini", ref oBytes));
            // Each line of the File section comes back followed by CRLF.
            Assert.Equal("FR: ON\r\nIris: ON\r\n", System.Text.Encoding.UTF8.GetString(oBytes));
        }
    }
}
