using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace MobileID
{
    /// <summary>
    /// Signs the user in against the FPS server: user name and password (UserLogon), or the ADFS
    /// page (ADFSLoginActivity) when the server turns ADFS on. On success it hands back the user
    /// name with what the main screen needs next: the user's enrolled fingers, the user's RFP and
    /// any logon warning.
    /// </summary>
    [Activity(Label = "LoginActivity", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class LoginActivity : Activity
    {
        private const int ACTIVITYADFSLOGIN = 1;

        private AppPreferences m_oAppPreferences;
        private string m_sDeviceId = "";
        private bool m_bRequireUserFinger;
        private bool m_bAllowUserFingerEnroll;
        private bool m_bRememberLastUsername;
        private bool m_bNoPassword;
        private bool m_bPasswordForEnrollOnly;
        private bool m_bRFP;
        private bool m_bADFS;

        private string m_sUsername = "";
        private string m_sPassword = "";
        private string m_sLastError = "";
        private string m_sUserEnrolledFingers = "";
        private string m_sRFP = "";
        private bool m_bWarning;
        private string m_sWarningMsg = "";
        private bool m_bPasswordExpired;
        private bool m_bBusy;

        private View m_oFormView;
        private View m_oStatusView;
        private EditText m_txtUsername;
        private EditText m_txtPassword;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.activity_login);

            m_oAppPreferences = new AppPreferences(this);
            m_sDeviceId = Intent.GetStringExtra("DeviceId");
            m_bRequireUserFinger = Intent.GetBooleanExtra("RequireUserFinger", false);
            m_bAllowUserFingerEnroll = Intent.GetBooleanExtra("AllowUserFingerEnroll", false);
            m_bRememberLastUsername = Intent.GetBooleanExtra("RememberLastUsername", false);
            m_bNoPassword = Intent.GetBooleanExtra("NoPassword", false);
            m_bPasswordForEnrollOnly = Intent.GetBooleanExtra("PasswordForEnrollOnly", false);
            m_bRFP = Intent.GetBooleanExtra("RFP", false);
            m_bADFS = Intent.GetBooleanExtra("ADFS", false);

            // The server object normally exists already (made by the start-up checks).
            if (Common.g_oFPS == null)
            {
                Common.g_oFPS = new FPS.clsFPS(Intent.GetStringExtra("URL"));
            }

            m_oFormView = FindViewById(Resource.Id.login_form);
            m_oStatusView = FindViewById(Resource.Id.login_status);
            m_txtUsername = FindViewById<EditText>(Resource.Id.txtUsername);
            m_txtPassword = FindViewById<EditText>(Resource.Id.txtPassword);
            m_txtPassword.EditorAction += HandleEditorAction;

            Common.setVisible(this, m_oStatusView, false);
            Common.setVisible(this, m_txtPassword, !m_bNoPassword);
            if (m_bRememberLastUsername)
            {
                Common.setText(this, m_txtUsername, m_oAppPreferences.getLastUsername());
            }

            // With ADFS the user signs in on the ADFS page; this screen only waits for its answer.
            if (m_bADFS)
            {
                Common.setVisible(this, m_oFormView, false);
                Intent oIntent = new Intent(this, typeof(ADFSLoginActivity));
                oIntent.PutExtra("URL", Intent.GetStringExtra("URL"));
                oIntent.PutExtra("ADFSURL", Intent.GetStringExtra("ADFSURL"));
                oIntent.PutExtra("ADFSURLReplaceValue", Intent.GetStringExtra("ADFSURLReplaceValue"));
                oIntent.PutExtra("ADFSExternalBrowser", Intent.GetBooleanExtra("ADFSExternalBrowser", false));
                StartActivityForResult(oIntent, ACTIVITYADFSLOGIN);
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode != ACTIVITYADFSLOGIN)
            {
                return;
            }
            if (resultCode == Result.Canceled || string.IsNullOrEmpty(data.GetStringExtra("Username")))
            {
                btnCancel_Click(null);
                return;
            }
            // ADFS has checked the password; the rest of the sign-in still runs.
            m_sUsername = data.GetStringExtra("Username");
            doSignIn(false);
        }

        void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            e.Handled = false;
            if (e.ActionId == ImeAction.Done)
            {
                btnSignIn_Click(null);
                e.Handled = true;
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                btnCancel_Click(null);
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            btnCancel_Click(null);
        }

        public void btnCancel_Click(View view)
        {
            SetResult(Result.Canceled, new Intent());
            Finish();
        }

        [Java.Interop.Export("btnSignIn_Click")]
        public void btnSignIn_Click(View view)
        {
            if (m_bBusy || m_bADFS)
            {
                return;
            }
            m_sUsername = m_txtUsername.Text.ToString().Trim();
            m_sPassword = m_txtPassword.Text.ToString();

            if (string.IsNullOrEmpty(m_sUsername))
            {
                m_txtUsername.SetError("Username is required.", null);
                m_txtUsername.RequestFocus();
                return;
            }
            // The main screen acts on these reserved names itself (training mode, URL change),
            // so they go back without asking the server, which may be the thing to be changed.
            if (m_sUsername.Equals("TRAIN", StringComparison.InvariantCultureIgnoreCase)
                || m_sUsername.Equals("DWPCHANGEURL", StringComparison.InvariantCultureIgnoreCase))
            {
                doFinishOk();
                return;
            }
            doSignIn(!m_bNoPassword);
        }

        /// <summary>
        /// Runs the server calls off the UI thread, then returns the result or shows the error.
        /// </summary>
        private void doSignIn(bool bCheckPassword)
        {
            m_bBusy = true;
            Common.setVisible(this, m_oStatusView, true);
            Common.setVisible(this, m_oFormView, false);
            Common.setText(this, Resource.Id.login_status_message, "Signing in ...");

            System.Threading.Tasks.Task.Run(() =>
            {
                int iRet = doLogon(bCheckPassword);
                RunOnUiThread(() =>
                {
                    m_bBusy = false;
                    if (iRet == 0)
                    {
                        doFinishOk();
                        return;
                    }
                    Common.setVisible(this, m_oStatusView, false);
                    // After a failed ADFS sign-in the form stays hidden: the user can only go back.
                    Common.setVisible(this, m_oFormView, !m_bADFS);
                    Common.setText(this, m_txtPassword, "");
                    Common.makeAlert(this, "Login Error", m_sLastError);
                });
            });
        }

        /// <summary>
        /// Asks the server which fingers the user has enrolled (when a user finger is required),
        /// checks the password, and gets the user's last RFP on this device. Returns 0 on
        /// success, 1 with m_sLastError set otherwise.
        /// </summary>
        private int doLogon(bool bCheckPassword)
        {
            bool bFound = false;

            try
            {
                m_sUserEnrolledFingers = string.Empty;
                if (m_bRequireUserFinger)
                {
                    for (int iFinger = 1; iFinger <= 10; iFinger++)
                    {
                        if (Common.g_oFPS.UserEnrollCheck(m_sUsername, iFinger, ref bFound) != 0)
                        {
                            m_sLastError = Common.g_oFPS.LastError();
                            return 1;
                        }
                        if (bFound)
                        {
                            m_sUserEnrolledFingers += (m_sUserEnrolledFingers.Length == 0 ? "" : ",") + Common.getFingerLabelTwoCharacter(iFinger);
                        }
                    }
                }

                // "Password For Enroll Only": a user who has enrolled fingers proves who he is with
                // a finger, so the password is checked only for a user still to enrol.
                if (bCheckPassword && !(m_bPasswordForEnrollOnly && m_sUserEnrolledFingers.Length > 0))
                {
                    m_bWarning = false;
                    m_sWarningMsg = "";
                    if (Common.g_oFPS.UserLogon(m_sUsername, m_sPassword, ref m_bWarning, ref m_sWarningMsg) != 0)
                    {
                        m_sLastError = Common.g_oFPS.LastError();
                        // An expired password still signs the user in; the main screen then opens
                        // the password change.
                        m_bPasswordExpired = m_sLastError != null && m_sLastError.IndexOf("expired", StringComparison.OrdinalIgnoreCase) >= 0;
                        if (!m_bPasswordExpired)
                        {
                            return 1;
                        }
                    }
                }

                // A user with no login finger can only go on by enrolling one here.
                if (m_bRequireUserFinger && m_sUserEnrolledFingers.Length == 0 && !m_bAllowUserFingerEnroll)
                {
                    m_sLastError = "No login finger is enrolled for " + m_sUsername + ", and finger enrollment is not allowed on this device.";
                    return 1;
                }

                // A user with no RFP saved for this device yet picks one on the main screen.
                if (m_bRFP && Common.g_oFPS.RFPGetDU(m_sDeviceId, m_sUsername, ref m_sRFP) != 0)
                {
                    m_sRFP = string.Empty;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (doLogon): " + e.Message;
                return 1;
            }

            return 0;
        }

        private void doFinishOk()
        {
            if (m_bRememberLastUsername)
            {
                m_oAppPreferences.putLastUsername(m_sUsername);
            }

            // A logon warning that speaks of the password expiring is offered as a password change.
            bool bExpireWarning = m_bWarning && m_sWarningMsg != null && m_sWarningMsg.IndexOf("expire", StringComparison.OrdinalIgnoreCase) >= 0;

            Intent oIntent = new Intent();
            oIntent.PutExtra("Username", m_sUsername);
            oIntent.PutExtra("RequireUserFinger", m_bRequireUserFinger);
            oIntent.PutExtra("UserEnrolledFingers", m_sUserEnrolledFingers);
            oIntent.PutExtra("RFP", m_sRFP);
            oIntent.PutExtra("PasswordExpired", m_bPasswordExpired);
            oIntent.PutExtra("PasswordExpiredMsg", m_sLastError);
            oIntent.PutExtra("PasswordExpireWarning", bExpireWarning);
            oIntent.PutExtra("PasswordExpireWarningMsg", m_sWarningMsg);
            oIntent.PutExtra("Warning", m_bWarning && !bExpireWarning);
            oIntent.PutExtra("WarningMsg", m_sWarningMsg);
            SetResult(Result.Ok, oIntent);
            Finish();
        }
    }
}
