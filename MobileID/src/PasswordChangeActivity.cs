/*
 * Lets a user change their password through the shared g_oFPS client. OnCreate fills the username
 * from the launching intent; pressing OK, or Done on the last field, validates the form and then
 * starts a ChangePasswordTask that calls ChangePassword in the background. On success the activity
 * finishes with an Ok result carrying Username and PasswordChanged set to true. On failure the
 * server's message is shown on the old-password field and all password fields are cleared.
 * showProgress cross-fades the status view and the form, and OnAnimationEnd applies their final
 * visibility.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using static Android.Icu.Text.IDNA;
using System;
using Android.Runtime;

namespace MobileID
{
    [Activity(Label = "PasswordChangeActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.FullUser, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class PasswordChangeActivity : Activity, Android.Animation.Animator.IAnimatorListener
    {
        private string m_sURL = "";
        private string m_sUsername = "";
        private string m_sOldPassword = "";
        private string m_sNewPassword = "";
        private string m_sNewPasswordConfirm = "";
        private string m_sLastError = "";

        /// <summary>
        /// Non-null while a request is running; doChangePassword returns early in that state, and
        /// the task sets it back to null when it finishes or is cancelled.
        /// </summary>
        ChangePasswordTask m_oChangePasswordTask = null;

        /// <summary>
        /// Holds the last state asked of showProgress so that OnAnimationEnd knows which view to
        /// leave visible.
        /// </summary>
        bool m_bShow;

        private View m_oFormView;
        private View m_oStatusView;
        private TextView m_oStatusMessageView;

        /// <summary>
        /// The background task copies the failure text here so that OnPostExecute can show it on
        /// the UI thread.
        /// </summary>
        private string m_sChangePasswordError = "";

        private EditText m_txtUsername;
        private EditText m_txtOldPassword;
        private EditText m_txtNewPassword;
        private EditText m_txtNewPasswordConfirm;

        /// <summary>
        /// Set whenever a field error is shown, so that the next attempt clears all four field
        /// errors before validating again.
        /// </summary>
        private bool m_bClearError = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.PasswordChange);

            m_sURL = Intent.GetStringExtra("URL");
            m_sUsername = Intent.GetStringExtra("Username");
            m_oFormView = FindViewById(Resource.Id.password_change_form);
            m_oStatusView = FindViewById(Resource.Id.password_change_status);
            m_oStatusMessageView = (TextView)FindViewById(Resource.Id.password_change_status_message);

            m_txtUsername = (EditText)FindViewById(Resource.Id.txtUsername);
            m_txtOldPassword = (EditText)FindViewById(Resource.Id.txtOldPassword);
            m_txtNewPassword = (EditText)FindViewById(Resource.Id.txtNewPassword);
            m_txtNewPasswordConfirm = (EditText)FindViewById(Resource.Id.txtNewPasswordConfirm);
            // Pressing Done on the last field takes the same path as the OK button.
            m_txtNewPasswordConfirm.EditorAction += HandleEditorAction;

            Common.setText(this, m_txtUsername, m_sUsername);
        }

        void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            e.Handled = false;

            // Other editor actions stay unhandled, so their default behaviour still applies.
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
            {
                btnOK_Click(null);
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

        [Java.Interop.Export()]
        public void btnCancel_Click(View view)
        {
            Intent intent = new Intent();
            // A Canceled result is returned with an empty intent, so the caller gets no username
            // back.
            SetResult(Android.App.Result.Canceled, intent);
            Finish();
        }

        [Java.Interop.Export()]
        public void btnOK_Click(View view)
        {
            try
            {
                if (doChangePassword() != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (btnOK): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }

        }


        /// <summary>
        /// Returns 0 on every path, including when a request is already running and when validation
        /// fails; validation problems appear as field errors instead. The values are copied into
        /// fields before the task starts, because the background thread reads them from there.
        /// </summary>
        public int doChangePassword()
        {
            View oFocusView = null;
            bool bCancel = false;

            if (m_oChangePasswordTask != null)
            {
                return 0;
            }

            // Reset any errors
            if (m_bClearError)
            {
                // An empty string passed to SetError removes the error left on each field by a
                // previous attempt.
                m_txtUsername.SetError("", null);
                m_txtOldPassword.SetError("", null);
                m_txtNewPassword.SetError("", null);
                m_txtNewPasswordConfirm.SetError("", null);
                m_bClearError = false;
            }

            // Store values at the time of the accept
            m_sUsername = m_txtUsername.Text.ToString();
            m_sOldPassword = m_txtOldPassword.Text.ToString();
            m_sNewPassword = m_txtNewPassword.Text.ToString();
            m_sNewPasswordConfirm = m_txtNewPasswordConfirm.Text.ToString();

            // The checks run in order and only the first failure is reported. The old password is
            // not checked here and may be empty.
            if (string.IsNullOrEmpty(m_sUsername))
            {
                m_bClearError = true;
                m_txtUsername.SetError("Username is required to change password.", null);
                oFocusView = m_txtUsername;
                bCancel = true;
            }
            else if (string.IsNullOrEmpty(m_sNewPassword))
            {
                m_bClearError = true;
                m_txtNewPassword.SetError("New password cannot be blank.", null);
                oFocusView = m_txtNewPassword;
                bCancel = true;
            }
            else if (!m_sNewPassword.Equals(m_sNewPasswordConfirm))
            {
                // On a mismatch both new-password fields are cleared and the error is shown on the
                // first of them.
                m_bClearError = true;
                m_txtNewPassword.SetError("Passwords entered do not match.", null);
                oFocusView = m_txtNewPassword;
                Common.setText(this, m_txtNewPassword, "");
                Common.setText(this, m_txtNewPasswordConfirm, "");
                bCancel = true;
            }

            if (bCancel)
            {
                oFocusView.RequestFocus();
            }
            else
            {
                showProgress(true);

                m_oChangePasswordTask = new ChangePasswordTask(this);
                m_oChangePasswordTask.Execute();
            }

            return 0; // success
        }

        void showProgress(bool bShow)
        {
            // Both fades use the platform's short animation duration.
            int iShortAnimTime = Resources.GetInteger(Android.Resource.Integer.ConfigShortAnimTime);
            m_bShow = bShow;

            // Both views are made visible before the fade so that the fade can be seen. The
            // listener is attached to both animations, so OnAnimationEnd runs for each and applies
            // the same final state.
            Common.setVisible(this, m_oStatusView, true);

            m_oStatusView.Animate()
                .SetDuration(iShortAnimTime)
                .Alpha(m_bShow ? 1 : 0)
                .SetListener(this);

            Common.setVisible(this, m_oFormView, true);

            m_oFormView.Animate()
                .SetDuration(iShortAnimTime)
                .Alpha(m_bShow ? 0 : 1)
                .SetListener(this);
        }

        public void OnAnimationStart(Android.Animation.Animator animation)
        {
        }

        public void OnAnimationRepeat(Android.Animation.Animator animation)
        {
        }

        public void OnAnimationCancel(Android.Animation.Animator animation)
        {
        }

        public void OnAnimationEnd(Android.Animation.Animator animation)
        {
            Common.setVisible(this, m_oStatusView, m_bShow);
            Common.setVisible(this, m_oFormView, !m_bShow);
        }


        public class ChangePasswordTask : AsyncTask<string, int, int>
        {
            private PasswordChangeActivity m_oActivity;

            public ChangePasswordTask(PasswordChangeActivity oActivity)
            {
                m_oActivity = oActivity;
            }

            /// <summary>
            /// The params are not read; all input comes from the fields the activity stored before
            /// Execute.
            /// </summary>
            protected override int RunInBackground(params string[] @params)
            {
                if (doChangePassword() != 0)
                {
                    m_oActivity.m_sChangePasswordError = m_oActivity.m_sLastError;
                    return 1;
                }
                return 0;
            }

            private int doChangePassword()
            {
                int iRet = 0;

                try
                {
                    // Calls the shared g_oFPS client with the username and both passwords taken
                    // from the activity. A nonzero code is returned with the client's LastError
                    // text, and an exception becomes 1.
                    iRet = Common.g_oFPS.ChangePassword(m_oActivity.m_sUsername, m_oActivity.m_sOldPassword, m_oActivity.m_sNewPassword);
                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                        return iRet;
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (doChangePassword): " + e.Message;
                    return 1;
                }

                return 0; // success
            }


            /// <summary>
            /// Runs on the UI thread. It first clears the running-task reference, so a new attempt
            /// is possible whatever the outcome.
            /// </summary>
            protected override void OnPostExecute(int result)
            {
                m_oActivity.m_oChangePasswordTask = null;
                m_oActivity.showProgress(false);

                // On success the entered username is returned to the caller together with the
                // PasswordChanged flag.
                if (result == 0)
                {
                    Intent intent = new Intent();
                    intent.PutExtra("Username", m_oActivity.m_sUsername);
                    intent.PutExtra("PasswordChanged", true);
                    m_oActivity.SetResult(Android.App.Result.Ok, intent);
                    m_oActivity.Finish();
                }
                else
                {
                    // On failure all three password fields are emptied and focus moves to the old
                    // password, where the server's message is shown.
                    m_oActivity.m_bClearError = true;
                    m_oActivity.m_txtOldPassword.SetError(m_oActivity.m_sChangePasswordError, null);
                    Common.setText(m_oActivity, m_oActivity.m_txtOldPassword, "");
                    Common.setText(m_oActivity, m_oActivity.m_txtNewPassword, "");
                    Common.setText(m_oActivity, m_oActivity.m_txtNewPasswordConfirm, "");
                    m_oActivity.m_txtOldPassword.RequestFocus();
                }
            }

            protected override void OnCancelled()
            {
                // A cancelled request also hides the progress view and shows the form again.
                m_oActivity.m_oChangePasswordTask = null;
                m_oActivity.showProgress(false);
            }
        }
    }
}
