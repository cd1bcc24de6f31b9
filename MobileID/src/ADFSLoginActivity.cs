/*
 * Runs an ADFS sign-in and hands the signed-in username back to the activity that started it.
 * OnCreate reads the ADFS URL settings from the intent, wires up the embedded WebView unless an
 * external browser is requested, and starts a one-second timer. Each TimerProcessADFS tick first
 * gets an AID from Common.g_oFPS, puts it into the ADFS URL and opens that page. Later ticks poll
 * the server until it reports a finished login with a username. The flags m_bURLLoaded, m_bError,
 * m_bSuccess and m_bTimerProcessing are shared between the timer thread and the UI thread, and
 * every exit goes through btnOK_Click or btnCancel_Click, which stop the timer.
 */
using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.IO;
using System.Reflection;
using Java.Lang;
using Android.Database;
using System.Threading;
using Java.Interop;

namespace MobileID
{
    /// <summary>
    /// Handling orientation and screen-size changes here keeps the activity from being recreated on
    /// rotation, which would otherwise start a new timer and request a new AID.
    /// </summary>
    [Activity(Label = "ADFSLoginActivity", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]

    class ADFSLoginActivity : Activity, View.IOnTouchListener
    {
        AppPreferences m_oAppPreferences;
        string m_sURL = "";
        string m_sADFSURL = string.Empty;
        /// <summary>
        /// Placeholder text inside m_sADFSURL that is replaced by the AID. For example, a URL
        /// ending "?id={AID}" with placeholder "{AID}" and AID "123" becomes "?id=123".
        /// </summary>
        string m_sADFSURLReplaceValue = string.Empty;
        bool m_bADFSExternalBrowser = false;
        /// <summary>
        /// Empty until the first tick's LogonAsync succeeds; every later LogonCheckAsync poll uses
        /// this value.
        /// </summary>
        string m_sADFSAID = string.Empty;
        /// <summary>
        /// Filled by reference from LogonCheckAsync, then logged and returned in the result intent
        /// by btnOK_Click.
        /// </summary>
        string m_sUsername = string.Empty;
        private global::Android.Webkit.WebView m_wvADFSLogin;
        /// <summary>
        /// Switches TimerProcessADFS from its setup phase (get AID, open URL) to its polling phase.
        /// </summary>
        bool m_bURLLoaded = false;
        /// <summary>
        /// Reset on each touch-down; the timer cancels the login once this is more than three
        /// minutes old.
        /// </summary>
        DateTime m_dLastActivity = DateTime.Now;
        /// <summary>
        /// Its callbacks run on a thread-pool thread, so any UI work inside them is posted with
        /// RunOnUiThread.
        /// </summary>
        System.Threading.Timer m_oTimerADFS = null;
        /// <summary>
        /// Guards against overlapping ticks, because a tick's server calls can take longer than the
        /// one-second period.
        /// </summary>
        bool m_bTimerProcessing = false;
        int m_iTouchCount = 0;
        /// <summary>
        /// m_bError and m_bSuccess are terminal states: once either is set, every later tick
        /// returns at once.
        /// </summary>
        bool m_bError = false;
        bool m_bSuccess = false;
        string m_sLastError = "";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            SetContentView(Resource.Layout.ADFSLogin);
            m_oAppPreferences = new AppPreferences(this);
            ActionBar.Subtitle = "ADFS Login";
            m_sURL = Intent.GetStringExtra("URL");
            m_sADFSURL = Intent.GetStringExtra("ADFSURL");
            m_sADFSURLReplaceValue = Intent.GetStringExtra("ADFSURLReplaceValue");
            m_bADFSExternalBrowser = Intent.GetBooleanExtra("ADFSExternalBrowser", false);
            // The WebView is set up only in embedded mode, so m_wvADFSLogin stays null when an
            // external browser is used; OnBackPressed checks the mode before touching it.
            if (!m_bADFSExternalBrowser)
            {
                m_wvADFSLogin = FindViewById<Android.Webkit.WebView>(Resource.Id.mWebViewADFSLogin);
                m_wvADFSLogin.SetWebViewClient(new ADFSLoginWebViewClient(this, this));
                // Routes touches on the WebView through OnTouch into OnTouchEvent, so they count
                // toward the inactivity clock and the tap limit.
                m_wvADFSLogin.SetOnTouchListener(this);
                m_wvADFSLogin.Settings.JavaScriptEnabled = true;
                m_wvADFSLogin.Settings.DomStorageEnabled = true; 
            }

            // Without the FPS object no logon can be requested, so the activity cancels at once
            // and the timer is never created.
            if (Common.g_oFPS == null)
            {
                btnCancel_Click(null);
                return;
            }

            // A due time of 0 makes the first tick run immediately; after that, ticks repeat every
            // 1000 ms.
            m_oTimerADFS = new System.Threading.Timer(TimerProcessADFS, null, 0, 1000);
        }

        /// <summary>
        /// Handles SSL errors, page navigation and HTTP authentication challenges for the embedded
        /// page. It uses the activity reference to end the login as canceled.
        /// </summary>
        public class ADFSLoginWebViewClient : Android.Webkit.WebViewClient
        {
            Android.Content.Context m_oContext;
            ADFSLoginActivity m_oActivity;
            int m_iAuthPopupCount = 0;

            public ADFSLoginWebViewClient(Android.Content.Context context, ADFSLoginActivity oActivity)
            {
                m_oContext = context;
                m_oActivity = oActivity;
            }

            /// <summary>
            /// Any SSL error refuses the load and shows a dialog with the reason and the error
            /// details. Choosing the dialog's cancel button ends the activity as canceled.
            /// </summary>
            public override void OnReceivedSslError(global::Android.Webkit.WebView view, global::Android.Webkit.SslErrorHandler handler, global::Android.Net.Http.SslError error)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(m_oContext);
                string msg = "SSL Certificate error.";
                // Error types not listed keep the generic "SSL Certificate error." text.
                switch (error.PrimaryError)
                {
                    case global::Android.Net.Http.SslErrorType.Untrusted:
                        msg = "The SSL certificate authority is not trusted.";
                        break;
                    case global::Android.Net.Http.SslErrorType.Expired:
                        msg = "The SSL certificate has expired.";
                        break;
                    case global::Android.Net.Http.SslErrorType.IdMismatch:
                        msg = "The SSL certificate Hostname mismatch.";
                        break;
                    case global::Android.Net.Http.SslErrorType.Invalid:
                        msg = "The SSL certificate is invalid.";
                        break;
                    case global::Android.Net.Http.SslErrorType.MaxErrorCode:
                        msg = "The SSL certificate is MaxError.";
                        break;
                }
                msg += System.Environment.NewLine + System.Environment.NewLine + error.ToString();

                // The request is cancelled before the dialog is even shown, so the user's choice
                // cannot let the page proceed.
                handler.Cancel();

                builder.SetTitle("SSL Certificate Error");
                builder.SetMessage(msg);

                builder.SetNegativeButton("cancel", (object senderAlert, DialogClickEventArgs args) =>
                {
                    m_oActivity.btnCancel_Click(null);
                });
                Dialog dialog = builder.Create();
                dialog.Show();
            }

            [Obsolete]
            public override bool ShouldOverrideUrlLoading(global::Android.Webkit.WebView view, string url)
            {
                // Loads the requested URL into the same view, so navigation stays inside the
                // embedded WebView.
                view.LoadUrl(url);
                return false;
            }

            public override void OnReceivedHttpAuthRequest(Android.Webkit.WebView view, Android.Webkit.HttpAuthHandler handler, string host, string realm)
            {
                // The counter goes up only when credentials are submitted, not when the prompt is
                // shown. After three submissions, say three wrong passwords, the fourth challenge
                // is cancelled without a prompt.
                if (m_iAuthPopupCount < 3)
                {
                    // An empty or null host falls back to a generic dialog title.
                    string sHost = string.IsNullOrEmpty(host) ? "Authentication Request" : host;
                    Dialog oDialog = new Dialog(m_oContext);
                    oDialog.SetContentView(Resource.Layout.AuthenticationDialog);
                    oDialog.SetTitle(sHost);
                    var txtUserName = (EditText)oDialog.FindViewById(Resource.Id.AuthenticationDialog_EditText_UserName);
                    var txtPassword = (EditText)oDialog.FindViewById(Resource.Id.AuthenticationDialog_EditText_Password);
                    var btnGo = (Button)oDialog.FindViewById(Resource.Id.AuthenticationDialog_Button_OK);
                    btnGo.Click += delegate
                    {
                        m_iAuthPopupCount++;
                        handler.Proceed(txtUserName.Text, txtPassword.Text);
                        oDialog.Hide();
                    };
                    oDialog.Show();
                }
                else
                {
                    handler.Cancel();
                }
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            //handling item selection
            switch (item.ItemId)
            {
                // The action-bar up arrow ends the login as canceled.
                case Android.Resource.Id.Home:
                    btnCancel_Click(null);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            try
            {
                // External mode has no WebView history, so back always cancels. Any exception is
                // reported in an alert instead of ending the activity.
                if (m_bADFSExternalBrowser)
                {
                    btnCancel_Click(null);
                }
                else
                {
                    // After an error, back always cancels instead of going back to an earlier
                    // page.
                    if (m_wvADFSLogin.CanGoBack() && !m_bError)
                    {
                        m_wvADFSLogin.GoBack();
                    }
                    else
                    {
                        btnCancel_Click(null);
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            // The return value of OnTouchEvent decides whether this listener reports the WebView
            // event as consumed.
            return this.OnTouchEvent(e);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Only the down action counts, so a drag counts as one tap. The 51st press shows a
            // toast and cancels. The count is reset only by btnOK_Click and btnCancel_Click.
            if (e.ActionMasked == MotionEventActions.Down)
            {
                m_dLastActivity = System.DateTime.Now;
                m_iTouchCount++;
                if (m_iTouchCount > 50)
                {
                    Common.makeToast(this, "Excessive screen taps detected; exiting application.", ToastLength.Long);
                    btnCancel_Click(null);
                }
            }
            return base.OnTouchEvent(e);
        }

        private void TimerProcessADFS(object state)
        {
            // Marks the tick's current step and is added to any caught exception message. For
            // example, a failure during polling is reported as "Error (TimerProcessADFS.b9): ...".
            string sLogWhere = "a";

            if (m_bTimerProcessing)
            {
                return;
            }

            if (m_bError)
            {
                return;
            }

            if (m_bSuccess)
            {
                return;
            }

            // Set before any work, so a tick that starts while this one is still running returns
            // at the first check.
            m_bTimerProcessing = true;


            // If the last touch was at minute t, the first tick after t+3 minutes cancels. The
            // flag is left set here, so any ticks that fire before disposal return early.
            if (System.DateTime.Now.AddMinutes(-3) > m_dLastActivity)
            {
                RunOnUiThread(() => {
                    btnCancel_Click(null);
                });
                return;
            }
            try
            {
                sLogWhere = "b";

                // Stays false in the setup phase; the polling phase sets it to true before the
                // check.
                bool bInProgress = false;
                if (!m_bURLLoaded)
                {
                    sLogWhere = "b1";
                    Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "App", "FPS", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString( Resource.String.app_version ), m_sUsername, string.Empty, string.Empty, 0, System.DateTime.Now, "ADFS Get GUID", string.Empty), ref m_sLastError);

                    sLogWhere = "b2";
                    if (Common.g_oFPS == null)
                    {
                        sLogWhere = "b2a";
                    }
                    else
                    {
                        sLogWhere = "b2b";
                    }

                    // Cleared before the by-reference call, so a stale AID cannot be kept if the
                    // call leaves it unset.
                    m_sADFSAID = string.Empty;
                    // A nonzero return means failure. The server's error is shown, and m_bError
                    // stops all further ticks.
                    if ( Common.g_oFPS.LogonAsync( m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), ref m_sADFSAID ) != 0)
                    {
                        m_sLastError = Common.g_oFPS.LastError();
                        m_bError = true;
                        Common.makeToast(this, m_sLastError, ToastLength.Long);
                        Common.makeAlertOnUIThread(this, "Login Error", m_sLastError);
                        return;
                    }
                    sLogWhere = "b3";
                    Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "App", "FPS", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString( Resource.String.app_version ), m_sUsername, string.Empty, string.Empty, 0, System.DateTime.Now, "ADFS GUID Retrieved", m_sADFSAID), ref m_sLastError);

                    // A successful return with an empty AID is treated as just as fatal as a
                    // failed call.
                    if (string.IsNullOrEmpty(m_sADFSAID))
                    {
                        m_sLastError = "ADFS login error - no AID returned from server";
                        m_bError = true;
                        Common.makeToast(this, m_sLastError, ToastLength.Long);
                        Common.makeAlertOnUIThread(this, "Login Error", m_sLastError);
                        return;
                    }

                    sLogWhere = "b4";
                    Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "App", "FPS", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString( Resource.String.app_version ), m_sUsername, string.Empty, string.Empty, 0, System.DateTime.Now, "ADFS Load URL", string.Empty), ref m_sLastError);

                    sLogWhere = "b5";
                    // Replace substitutes every occurrence of the placeholder. An empty or null
                    // placeholder makes Replace throw, so the catch reports step b5. Because
                    // m_bURLLoaded is still false, the next tick repeats the whole setup.
                    string sADFSURLEmbedded = m_sADFSURL.Replace( m_sADFSURLReplaceValue, m_sADFSAID );
                    sLogWhere = "b6";
                    if (m_bADFSExternalBrowser)
                    {
                        sLogWhere = "b7a";
                        // Builds a browser-navigation URI around the AID-bearing URL and opens it
                        // as a new task in front of other activities.
                        Android.Net.Uri oUri = Android.Net.Uri.Parse("googlechrome://navigate?url=" + sADFSURLEmbedded);
                        Intent oIntent = new Intent(Intent.ActionView, oUri);
                        oIntent.AddFlags(ActivityFlags.NewTask);
                        oIntent.AddFlags(ActivityFlags.ClearWhenTaskReset);
                        oIntent.AddFlags(ActivityFlags.ClearTop);
                        oIntent.AddFlags(ActivityFlags.BroughtToFront);
                        StartActivity(oIntent);
                    }
                    else
                    {
                    sLogWhere = "b7b";
                        // The WebView must be driven from the UI thread, so the load is posted
                        // there from the timer thread.
                        RunOnUiThread(() => {
                            m_wvADFSLogin.LoadUrl(sADFSURLEmbedded);
                        });
                    }
                    sLogWhere = "b8";
                    // Set as soon as the load has been requested; the next tick starts polling
                    // without waiting for the page.
                    m_bURLLoaded = true;
                }
                else
                {
                    // Defaults to true, so the poll keeps going unless LogonCheckAsync explicitly
                    // reports that the login is no longer in progress.
                    bInProgress = true;

                    sLogWhere = "b9";
                    if (Common.g_oFPS.LogonCheckAsync(m_sADFSAID, ref bInProgress, ref m_sUsername) != 0)
                    {
                        sLogWhere = "b10";
                        m_sLastError = Common.g_oFPS.LastError();
                        Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "App", "FPS", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString( Resource.String.app_version ), m_sUsername, string.Empty, string.Empty, 0, System.DateTime.Now, "ADFS Check Error", m_sLastError), ref m_sLastError);

                        // Network errors are treated as transient: the flag is forced back to true
                        // and the next tick polls again. Any other error is fatal.
                        if ( Common.isNetworkErrorMessage( m_sLastError ) )
                        {
                            bInProgress = true;
                        }
                        else
                        {
                            m_bError = true;
                            Common.makeToast(this, m_sLastError, ToastLength.Long);
                            Common.makeAlertOnUIThread(this, "Login Error", m_sLastError);
                            return;
                        }
                    }

                    sLogWhere = "b11";
                    // The server reports the login as finished, so the username it returned
                    // decides whether this is a success or an error.
                    if (!bInProgress)
                    {
                        sLogWhere = "b12";
                        if (string.IsNullOrEmpty(m_sUsername))
                        {
                            m_sLastError = "ADFS login error - no UserName returned from server";
                            m_bError = true;
                            Common.makeToast(this, m_sLastError, ToastLength.Long);
                            Common.makeAlertOnUIThread(this, "Login Error", m_sLastError);
                            return;
                        }
                        sLogWhere = "b13";
                        Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "App", "FPS", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString( Resource.String.app_version ), m_sUsername, string.Empty, string.Empty, 0, System.DateTime.Now, "ADFS Success", string.Empty), ref m_sLastError);

                        sLogWhere = "b14";
                        // Set before OK is posted to the UI thread, so ticks that fire before the
                        // activity finishes return immediately.
                        m_bSuccess = true;
                        Common.makeToastWally(this, "ADFS Username: " + m_sUsername, ToastLength.Short);
                        RunOnUiThread(() => {
                            btnOK_Click(null);
                        });
                        return;
                    }
                    sLogWhere = "b15";
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions do not set m_bError. The flag is cleared so the next tick retries the
                // same phase.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + sLogWhere + "): " + ex.Message;
                Common.makeToast(this, m_sLastError, ToastLength.Short);
                m_bTimerProcessing = false;
                return;
		   }
           m_bTimerProcessing = false;
        }

        /// <summary>
        /// Export exposes the method to Java by this name so a layout onClick can call it.
        /// btnCancel_Click is exported the same way.
        /// </summary>
        [Export("btnOK_Click")]
        public void btnOK_Click(View view)
        {
            m_iTouchCount = 0;

            // The timer is disposed and nulled before Finish, so repeated calls skip the dispose.
            if (m_oTimerADFS != null)
            {
                m_oTimerADFS.Dispose();
                m_oTimerADFS = null;
            }

            Intent oIntent = new Intent();
            oIntent.PutExtra("Username", m_sUsername);
            SetResult(Result.Ok, oIntent);
            Finish();
        }

        [Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            m_iTouchCount = 0;

            if (m_oTimerADFS != null)
            {
                m_oTimerADFS.Dispose();
                m_oTimerADFS = null;
            }

            Intent oIntent = new Intent();
            oIntent.PutExtra("Username", "");
            SetResult(Result.Canceled, oIntent);
            Finish();
        }
    }
}
