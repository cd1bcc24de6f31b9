/*
 * Runs the app from first start through login and account tasks against a configured server
 * session. Each test adjusts server settings with Setting before FirstRun, then drives one or more
 * scripts with Run and searches the returned text. A session keeps its server state between Run
 * calls, so an enrolled finger, a changed password or a changed URL carries into the next script.
 * LOGIN signs in as admin, and MAIN is the tab line shown on the main list.
 */
using Xunit;

namespace Tests
{
    // Start-up, server configuration and registration, first run, server URL, login,
    // user finger check and enrolment, password change.
    public class StartJobTests
    {
        /// <summary>
        /// Signs in as admin with password admin; tests append further commands after a newline.
        /// </summary>
        const string LOGIN = "type txtUsername admin\ntype txtPassword admin\ntap btnSignIn\nwait 4";
        /// <summary>
        /// The star marks the selected tab, so this line means the main list is showing its first
        /// tab.
        /// </summary>
        const string MAIN = "tabs 0* \"Switch to Fingerprint\"";

        [Fact]
        public void FirstRunPowerPromptThenLoginReachesTheMainList()
        {
            using (AppSession oSession = new AppSession())
            {
                Assert.Contains("URL saved.", oSession.FirstRun("G2"));
                // No board yet: the power prompt waits for it; a wrong password is refused.
                string sOut = oSession.Run("wait 3\nboard on\nwait 4\ntype txtUsername admin\ntype txtPassword bad\ntap btnSignIn\nwait 3\ndialog positive\n" + LOGIN);
                Assert.Contains("== MainActivity > G2UserPromptPowerActivity", sOut);
                Assert.Contains("dialog \"Login Error\" \"Invalid user name or password.\"", sOut);
                Assert.Contains(MAIN, sOut);
            }
        }

        [Fact]
        public void ANewDeviceWaitsForApprovalUnderItsScannerSerial()
        {
            using (AppSession oSession = new AppSession().Setting("Server", "Approve Registrations: OFF"))
            {
                oSession.FirstRun("G2");
                // Board 1 registers as IB000002. With approvals off, start-up stops at the pending
                // dialog, whose Details show that ID, and login is never reached.
                string sOut = oSession.Run("wait 4\ndialog Details", "MOBILEID_BOARD", "1");
                Assert.Contains("dialog \"Initialization Failed\" \"Device Registration is pending.\"", sOut);
                Assert.Contains("DeviceID: IB000002", sOut);
                Assert.DoesNotContain("LoginActivity", sOut);
            }
        }

        [Fact]
        public void WithoutFPSConfigurationTheDeviceSettingsFileSkipsLogin()
        {
            // The configuration moves to another section, so FPS has none; FIO serves the files.
            using (AppSession oSession = new AppSession().Setting("FPS Configuration", "[Old FPS Configuration]")
                .Setting("File MobileIDServerSettings.ini.IB000002", "Skip Login: ON").Setting("File MobileIDServerSettings.ini.IB000002", "Skip Login Username: officer"))
            {
                oSession.FirstRun("G2");
                string sOut = oSession.Run("wait 5", "MOBILEID_BOARD", "1");
                Assert.DoesNotContain("LoginActivity", sOut);
                Assert.Contains("btnCaptureOneFP Button \"Capture FPs\"", sOut);
                // The server log records a login by officer, the user named in the device file,
                // though no credentials were typed.
                Assert.Contains(oSession.Operations.m_oLog, s => s.Contains("\tofficer\t") && s.EndsWith("Login\t"));
            }
        }

        [Fact]
        public void ADFSLoginCompletesInTheBrowserPage()
        {
            using (AppSession oSession = new AppSession())
            {
                oSession.Setting("FPS Configuration", "ADFS: ON").Setting("FPS Configuration", "ADFS URL Replace Value: AIDX")
                    .Setting("FPS Configuration", "ADFS URL: " + oSession.URL.Replace("fps.asmx", "logon?aid=AIDX&user=admin&password=admin"));
                oSession.FirstRun("G2");
                string sOut = oSession.Run("wait 4\nwait 4", "MOBILEID_BOARD", "1");
                Assert.Contains("> ADFSLoginActivity", sOut);
                Assert.Contains(MAIN, sOut);
            }
        }

        [Fact]
        public void UserEnrolsALoginFingerThenLogsInWithIt()
        {
            using (AppSession oSession = new AppSession().Setting("FPS Configuration", "Require User Finger: ON").Setting("FPS Configuration", "Allow User Finger Enroll: ON")
                .Setting("FPS Configuration", "Retrieve User Configuration: ON").Setting("User admin", "Num Required User Fingers: 1"))
            {
                oSession.FirstRun("G2");
                string sFinger = oSession.Image("finger", 7);
                // Tapping imgRI starts the finger enrolment; the same image is then used as the
                // login finger in the next two runs.
                string sOut = oSession.Run(LOGIN + "\ntap imgRI\nwait 3\ndialog positive\ntap btnNext\nwait 3", "MOBILEID_BOARD", "1", "MOBILEID_FINGER_IMAGE", sFinger);
                Assert.Contains("> EnrollInstructionsActivity", sOut);
                Assert.Contains("\"Finger enroll and verify success!\"", sOut);
                Assert.Contains(MAIN, sOut);

                // The same finger logs in again with no enrolment screen, since the server already
                // holds it.
                sOut = oSession.Run(LOGIN + "\nwait 4", "MOBILEID_BOARD", "1", "MOBILEID_FINGER_IMAGE", sFinger);
                Assert.DoesNotContain("EnrollInstructionsActivity", sOut);
                Assert.Contains(MAIN, sOut);

                // Another finger does not match the enrolled one.
                sOut = oSession.Run(LOGIN + "\nwait 4", "MOBILEID_BOARD", "1", "MOBILEID_FINGER_IMAGE", oSession.Image("other", 31));
                Assert.Contains("dialog \"Login\"", sOut);
                Assert.DoesNotContain(MAIN, sOut);
            }
        }

        [Fact]
        public void AUserWithoutALoginFingerIsRefusedWhenEnrolmentIsNotAllowed()
        {
            // Without Allow User Finger Enroll, a user with no enrolled finger is refused at login
            // instead of being offered enrolment.
            using (AppSession oSession = new AppSession().Setting("FPS Configuration", "Require User Finger: ON"))
            {
                oSession.FirstRun("G2");
                string sOut = oSession.Run(LOGIN, "MOBILEID_BOARD", "1");
                Assert.Contains("dialog \"Login Error\" \"No login finger is enrolled for admin", sOut);
                Assert.DoesNotContain("EnrollInstructionsActivity", sOut);
            }
        }

        [Fact]
        public void ChangePasswordFromTheMenuAndWhenExpired()
        {
            using (AppSession oSession = new AppSession().Setting("Expired Passwords", "admin"))
            {
                oSession.FirstRun("G2");
                // An expired password opens the password change at once.
                string sChange = "\ntype txtOldPassword admin\ntype txtNewPassword new1\ntype txtNewPasswordConfirm new1\ntap btnOK\nwait 3";
                string sOut = oSession.Run(LOGIN + sChange, "MOBILEID_BOARD", "1");
                Assert.Contains("> PasswordChangeActivity", sOut);
                Assert.Contains("Password successfully changed.", sOut);
                Assert.Contains(MAIN, sOut);

                // Replace swaps only the password command, since "Password admin" occurs in
                // "txtPassword admin" and not in the user name command. The new password must then
                // log in without the expiry prompt and can be changed again from the menu.
                sOut = oSession.Run(LOGIN.Replace("Password admin", "Password new1") + "\nmenu mnuOptionsChangePassword\ntype txtOldPassword new1\ntype txtNewPassword new2\ntype txtNewPasswordConfirm new2\ntap btnOK\nwait 3", "MOBILEID_BOARD", "1");
                Assert.DoesNotContain("Password expired.", sOut);
                Assert.Contains("Password successfully changed.", sOut);
            }
        }

        [Fact]
        public void ChangeURLKeepsOnlyAURLThatAnswersThenChangeDeviceType()
        {
            using (AppSession oSession = new AppSession())
            {
                oSession.FirstRun("G2");
                // Port 1 on loopback gets no answer, so the first URL is refused. The second
                // differs from the saved URL only in case, so it counts as a change yet still
                // reaches the running server. The device type is changed afterwards in the same
                // script.
                string sOut = oSession.Run(LOGIN + "\nmenu mnuOptionsCheckConnection\ntype txtURL http://127.0.0.1:1/fps/fps.asmx\ntap btnOK\nwait 3\ndialog positive\ntype txtURL " + oSession.URL.Replace("/fps/fps.asmx", "/FPS/FPS.asmx") + "\ntap btnOK\nwait 3\ndialog positive\nmenu mnuOptionsChangeDeviceType\nselect spinDeviceType IB\ntap btnOK\nwait 3", "MOBILEID_BOARD", "1");
                Assert.Contains("No server answers at", sOut);
                Assert.Contains("URL was changed.", sOut);
                Assert.Contains("Device Type was changed.", sOut);
            }
        }

        [Fact]
        public void ChangeURLAtTheLoginScreenEmptiesTheLocalTransactions()
        {
            using (AppSession oSession = new AppSession())
            {
                oSession.FirstRun("G2");
                // A face capture from the second tab leaves a local transaction in row 0 before
                // the URL changes.
                Assert.Contains("row 0 ", oSession.Run(LOGIN + "\ntab 1\ntap btnCaptureOneFR\ntap btnOK\nphoto " + oSession.Image("face", 5, 640, 480) + "\nwait 3", "MOBILEID_BOARD", "1"));
                string sURL = oSession.URL.Replace("/fps/fps.asmx", "/FPS/FPS.asmx");
                // Entering DWPCHANGEURL as the user name at the login screen opens the URL entry
                // without a password.
                string sOut = oSession.Run("wait 3\ntype txtUsername DWPCHANGEURL\ntap btnSignIn\ntype txtURL " + sURL + "\ntap btnOK\nwait 3\ndialog positive", "MOBILEID_BOARD", "1");
                Assert.Contains("URL was changed.", sOut);
                sOut = oSession.Run(LOGIN + "\ntab 1", "MOBILEID_BOARD", "1");
                Assert.Contains("tabs 0 \"Switch to Fingerprint\" | 1* ", sOut);
                // After the change the second tab is selected, but its transaction row is gone.
                Assert.DoesNotContain("row 0 ", sOut);
            }
        }
    }
}
