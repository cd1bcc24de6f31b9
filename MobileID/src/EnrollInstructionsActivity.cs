/*
 * Runs the fingerprint enrollment screen: the caller passes a username, the fingers already on
 * record and how many fingers are required, and the screen shows one icon per finger for six
 * fingers. Tapping an icon launches an external scanner activity through
 * Common.DoFPScannerActivity. Its result comes back in OnActivityResult, which reads the saved
 * template file and starts EnrollFingerTask to enroll it through Common.g_oFPS and reload the
 * enrolled list. Unless the skip-verify extra is set, a successful enroll launches a second scan,
 * and UserFingerLoginTask verifies it or deletes the new enrollment if verification fails or is
 * canceled. Both tasks write into the activity's fields from the background and report through
 * m_sLastError, and Next or Up returns Result.Ok only once enough fingers count as verified.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using Java.IO;
using static Android.App.ActionBar;
using Org.Json;

namespace MobileID
{
    /// <summary>
    /// Locked to landscape, with orientation and screen-size changes declared as handled, so the
    /// activity is not recreated on rotation and the fields the background tasks write stay alive
    /// while a scan or task is in flight. It implements the animator listener so showProgress can
    /// pass itself as the listener for both fades.
    /// </summary>
    [Activity(Label = "EnrollInstructionsActivity",
             ParentActivity = typeof(MainActivity),
             Theme = "@style/AppTheme",
             ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape,
             ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class EnrollInstructionsActivity : Activity, Android.Animation.Animator.IAnimatorListener
    {
        /// <summary>
        /// Preferences wrapper created in OnCreate; it supplies every scanner setting and stores
        /// the logon finger label after each successful enroll or verify.
        /// </summary>
        private AppPreferences m_oAppPreferences;
        /// <summary>
        /// Non-null only while an enroll task is running; the task's OnPostExecute and OnCancelled
        /// reset it to null.
        /// </summary>
        private EnrollFingerTask m_oEnrollFingerTask = null;
        /// <summary>
        /// Non-null only while a verify or delete task is running; reset the same way by the task's
        /// completion handlers.
        /// </summary>
        private UserFingerLoginTask m_oAuthFingerTask = null;
        /// <summary>
        /// Last value passed to showProgress, read by OnAnimationEnd to set the final visibility of
        /// the status and form layouts once the fade finishes.
        /// </summary>
        private bool m_bShow;

        /// <summary>
        /// URL extra from the caller, read and logged in OnCreate.
        /// </summary>
        private string m_sURL = "";
        private string m_sUsername = "";
        /// <summary>
        /// Minimum number of fingers that must count as verified before Next may finish the
        /// activity; defaults to 1 when the caller passes no extra.
        /// </summary>
        private int m_iNumRequiredUserEnrolledFingers = 1;
        /// <summary>
        /// Comma-separated two-character labels of the enrolled fingers, first taken from the
        /// caller and later rebuilt by EnrollFingerTask from the server check.
        /// </summary>
        private string m_sUserEnrolledFingers = string.Empty;
        private string m_sUserAllowedFingers = "";
        /// <summary>
        /// Error text shared by the tasks and capture helpers; each failing path writes it before
        /// returning nonzero, and the UI thread then shows it in an alert.
        /// </summary>
        private string m_sLastError = "";

        /// <summary>
        /// Request codes passed to the scanner activity so OnActivityResult can tell an enroll
        /// capture from a verify capture.
        /// </summary>
        private static int ACTIVITYCAPTUREFPENROLL = 61;
        private static int ACTIVITYCAPTUREFPVERIFY = 62;

        /// <summary>
        /// Status layout with its text, and the form layout; showProgress cross-fades between them.
        /// </summary>
        private View m_oLayoutFormView = null;
        private View m_oLayoutStatusView = null;
        private TextView m_txtStatus = null;

        /// <summary>
        /// Instruction text, Next button and one icon per finger, looked up in OnCreate and redrawn
        /// by setInstructionsMessage.
        /// </summary>
        private TextView m_txtInstructions = null;
        private Button m_btnNext = null;
        private ImageView m_imgLT = null;
        private ImageView m_imgLI = null;
        private ImageView m_imgLM = null;
        private ImageView m_imgRT = null;
        private ImageView m_imgRI = null;
        private ImageView m_imgRM = null;


        /// <summary>
        /// Finger numbers of the enrolled fingers and their count; both are set in OnCreate from
        /// the caller's labels and replaced by getUserEnrolledFingers after each enroll. The count
        /// drives the instruction text and Next visibility.
        /// </summary>
        private int[] m_iUserEnrolledFingers;
        private int m_iNumUserEnrolledFingers;
        /// <summary>
        /// Finger number reported back by the scanner in OnActivityResult; both tasks act on this
        /// finger.
        /// </summary>
        private int m_iUserFinger;
        /// <summary>
        /// Absolute paths inside the app's files directory where the scanner writes the captured
        /// image and template; every capture reuses the same two files.
        /// </summary>
        private string m_sFP1FileNameBMP = "";
        private string m_sFP1FileNameWSQ = "";
        /// <summary>
        /// Bytes of the last template read from the WSQ file, passed to the enroll and verify
        /// calls.
        /// </summary>
        private byte[] m_oWSQ;
        /// <summary>
        /// Per-finger enrollment flags, set by doEnrollFinger after the server accepts the
        /// template.
        /// </summary>
        private bool m_bRTEnrolled = false;
        private bool m_bRIEnrolled = false;
        private bool m_bRMEnrolled = false;
        private bool m_bLTEnrolled = false;
        private bool m_bLIEnrolled = false;
        private bool m_bLMEnrolled = false;
        /// <summary>
        /// Per-finger verified flags; these, not the enrolled flags, decide the icons and the count
        /// that Next is gated on. Fingers passed in by the caller start as verified.
        /// </summary>
        private bool m_bRTVerified = false;
        private bool m_bRIVerified = false;
        private bool m_bRMVerified = false;
        private bool m_bLTVerified = false;
        private bool m_bLIVerified = false;
        private bool m_bLMVerified = false;
        /// <summary>
        /// True only for the span of the showProgress call before a verify task, so the status text
        /// reads Verifying instead of Enrolling.
        /// </summary>
        private bool m_bVerifying = false;
        /// <summary>
        /// Set when the verify scan is canceled or returns no capture; UserFingerLoginTask then
        /// deletes the new enrollment instead of verifying. Cleared by doCaptureFPVerify before
        /// each verify scan.
        /// </summary>
        private bool m_bVerifyCanceled = false;
        /// <summary>
        /// Number of the six verified flags that are true, recomputed from scratch after each flag
        /// change rather than incremented, so repeated enrolls of one finger never count twice.
        /// </summary>
        private int m_iNumUserVerifiedFingers = 0;
        /// <summary>
        /// When true, an enroll alone marks the finger verified and no verify scan follows.
        /// </summary>
        private bool m_bUserFingerEnrollSkipVerify;
        private Java.IO.File m_oFilesDir;

        // Class to enroll a user finger template
        public class EnrollFingerTask : AsyncTask<string, int, int>
        {
            /// <summary>
            /// Owning activity; the task reads its username, finger and template and writes its
            /// results straight back into the activity's fields.
            /// </summary>
            EnrollInstructionsActivity m_oActivity;

            public EnrollFingerTask(EnrollInstructionsActivity oActivity)
            {
                m_oActivity = oActivity;
            }

            /// <summary>
            /// Runs off the UI thread: enrolls the template, then reloads the enrolled list from
            /// the server. It returns the first nonzero code, so a failed enroll skips the reload;
            /// 0 means both steps succeeded.
            /// </summary>
            protected override int RunInBackground(params string[] @params)
            {
                int iErrCode = 0;

                iErrCode = doEnrollFinger();
                if (iErrCode != 0)
                {
                    return iErrCode;
                }

                // Get the user enrollments
                iErrCode = getUserEnrolledFingers();
                if (iErrCode != 0)
                {
                    return iErrCode;
                }

                return 0;
            }

            // Enroll the user finger template
            private int doEnrollFinger()
            {
                int iErrCode = 0;

                try
                {
                    Common.logMsg("EnrollInstructions: doEnrollFinger");
                    // Sends the template bytes read in OnActivityResult; a nonzero code copies the
                    // library's error text into m_sLastError and skips all flag updates.
                    iErrCode = Common.g_oFPS.UserEnroll(m_oActivity.m_sUsername, m_oActivity.m_iUserFinger, m_oActivity.m_oWSQ);
                    if (iErrCode != 0)
                    {
                        m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                        return iErrCode;
                    }
                    // The enrolled finger is saved as the logon finger at once, before any verify
                    // scan has run.
                    m_oActivity.m_oAppPreferences.putLogonFinger(Common.getFingerLabelTwoCharacter(m_oActivity.m_iUserFinger));

                    // Finger numbers 1, 2, 3, 6, 7 and 8 map to the RT, RI, RM, LT, LI and LM
                    // flags; any other number sets no flag. The verified flag takes the
                    // skip-verify setting, so with verification required a re-enrolled finger
                    // drops back to unverified until its verify scan passes.
                    switch (m_oActivity.m_iUserFinger)
                    {
                        case 1:
                            m_oActivity.m_bRTEnrolled = true;
                            m_oActivity.m_bRTVerified = m_oActivity.m_bUserFingerEnrollSkipVerify;
                            break;
                        case 2:
                            m_oActivity.m_bRIEnrolled = true;
                            m_oActivity.m_bRIVerified = m_oActivity.m_bUserFingerEnrollSkipVerify;
                            break;
                        case 3:
                            m_oActivity.m_bRMEnrolled = true;
                            m_oActivity.m_bRMVerified = m_oActivity.m_bUserFingerEnrollSkipVerify;
                            break;
                        case 6:
                            m_oActivity.m_bLTEnrolled = true;
                            m_oActivity.m_bLTVerified = m_oActivity.m_bUserFingerEnrollSkipVerify;
                            break;
                        case 7:
                            m_oActivity.m_bLIEnrolled = true;
                            m_oActivity.m_bLIVerified = m_oActivity.m_bUserFingerEnrollSkipVerify;
                            break;
                        case 8:
                            m_oActivity.m_bLMEnrolled = true;
                            m_oActivity.m_bLMVerified = m_oActivity.m_bUserFingerEnrollSkipVerify;
                            break;
                    }
                    // Recount from zero over all six flags. Example: RI and LT already verified,
                    // skip-verify on, finger 1 enrolled: RT becomes verified and the count becomes
                    // 3.
                    m_oActivity.m_iNumUserVerifiedFingers = 0;
                    if (m_oActivity.m_bRTVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                    if (m_oActivity.m_bRIVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                    if (m_oActivity.m_bRMVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                    if (m_oActivity.m_bLTVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                    if (m_oActivity.m_bLIVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                    if (m_oActivity.m_bLMVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                }
                catch (System.Exception e)
                {
                    // Any exception becomes error code 1, with the message prefixed by the method
                    // name.
                    m_oActivity.m_sLastError = "Error (doEnrollFinger): " + e.Message.ToString();
                    return 1;
                }
                return 0;
            }

            // Get the user enrolled fingers from the server
            private int getUserEnrolledFingers()
            {
                int iErrCode = 0;
                int iFinger;
                List<int> iFingers;
                bool bFound = false;
                int j = 0;

                try
                {
                    // Queries each finger number from 1 to 10 in turn, so every enroll costs ten
                    // server checks. An error returns at once, before the array and count are
                    // replaced, while m_sUserEnrolledFingers keeps the labels gathered so far.
                    iFingers = new List<int>();

                    m_oActivity.m_sUserEnrolledFingers = string.Empty;
                    j = 0;
                    for (iFinger = 1; iFinger <= 10; iFinger++)
                    {
                        Common.logMsg("getUserEnrolledFingers: iFinger = " + iFinger.ToString());
                        iErrCode = Common.g_oFPS.UserEnrollCheck(m_oActivity.m_sUsername, iFinger, ref bFound);
                        if (iErrCode != 0)
                        {
                            m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                            return iErrCode;
                        }
                        Common.logMsg("getUserEnrolledFingers: iFinger = " + iFinger.ToString() + ", bFound = " + bFound.ToString());
                        if (bFound)
                        {
                            iFingers.Add(iFinger);
                            // j counts found fingers so the first label is written alone and later
                            // ones are appended after a comma; with fingers 2 and 7 found, the
                            // result is the label of 2, a comma, then the label of 7.
                            if (j == 0)
                            {
                                m_oActivity.m_sUserEnrolledFingers = Common.getFingerLabelTwoCharacter(iFinger);
                            }
                            else
                            {
                                m_oActivity.m_sUserEnrolledFingers += "," + Common.getFingerLabelTwoCharacter(iFinger);
                            }
                            j += 1;
                        }
                    }
                    // Array and count are replaced together only after all ten checks have
                    // succeeded.
                    m_oActivity.m_iUserEnrolledFingers = iFingers.ToArray();
                    m_oActivity.m_iNumUserEnrolledFingers = iFingers.Count;
                    Common.logMsg("getUserEnrolledFingers: m_oActivity.m_sUserEnrolledFingers = " + m_oActivity.m_sUserEnrolledFingers);
                }
                catch (System.Exception e)
                {
                    m_oActivity.m_sLastError = "Error (getUserEnrolledFingers): " + e.Message.ToString();
                    return 1;
                }
                return 0;
            }

            // Handle the Task completion
            protected override void OnPostExecute(int result)
            {
                // Runs on the UI thread after RunInBackground. It clears the task reference first,
                // then hides the progress view before any alert is shown.
                m_oActivity.m_oEnrollFingerTask = null;

                m_oActivity.showProgress(false);
                if (result == 0)
                {
                    Common.logMsg("EnrollInstructions: finger enrolled");
                    // Redraws the text, icons and Next button from the fields the background step
                    // updated.
                    m_oActivity.setInstructionsMessage();
                    // With skip-verify the flow ends here; otherwise the verify scan for the same
                    // finger is launched at once, and only a failure to launch it is reported
                    // here.
                    if (m_oActivity.m_bUserFingerEnrollSkipVerify)
                    {
                        Common.makeAlert(m_oActivity, m_oActivity.Resources.GetString(Resource.String.app_name), "Finger enroll success!");
                    } else if (m_oActivity.doCaptureFPVerify(m_oActivity.m_iUserFinger) != 0)
                    {
                        Common.makeAlert(m_oActivity, m_oActivity.Resources.GetString(Resource.String.app_name), m_oActivity.m_sLastError);
                    }
                }
                else
                {
                    Common.logMsg("EnrollInstructions: finger enroll error");
                    Common.logMsg(m_oActivity.m_sLastError);
                    Common.makeAlert(m_oActivity, m_oActivity.Resources.GetString(Resource.String.app_name), m_oActivity.m_sLastError);
                }
            }

            /// <summary>
            /// Called instead of OnPostExecute when the task is canceled; it shows no alert, only
            /// clears the reference and hides the progress view.
            /// </summary>
            protected override void OnCancelled()
            {
                m_oActivity.m_oEnrollFingerTask = null;
                m_oActivity.showProgress(false);
            }
        }

        // Class to verify a user finger template 
        public class UserFingerLoginTask : AsyncTask<string, int, int>
        {
            /// <summary>
            /// Owning activity; the task reads the username, finger, template and cancel flag from
            /// it and writes flags and errors back.
            /// </summary>
            EnrollInstructionsActivity m_oActivity;

            public UserFingerLoginTask(EnrollInstructionsActivity oActivity)
            {
                m_oActivity = oActivity;
            }

            /// <summary>
            /// Three outcomes: a canceled scan deletes the enrollment and returns 1 with a fixed
            /// message; a failed verify deletes it and returns 1; a passing verify returns 0. The
            /// delete's return code is ignored, and if the delete fails its error replaces
            /// m_sLastError.
            /// </summary>
            protected override int RunInBackground(params string[] @params)
            {
                if (m_oActivity.m_bVerifyCanceled)
                {
                    // Delete the enrolled finger
                    doDeleteEnrolledFinger(m_oActivity.m_iUserFinger);
                    m_oActivity.m_sLastError = "Verification canceled";
                    return 1;
                } else if (doFingerVerifyTest() != 0)
                {
                    // Delete the enrolled finger
                    doDeleteEnrolledFinger(m_oActivity.m_iUserFinger);
                    return 1;
                }

                return 0;
            }

            private int doFingerVerifyTest()
            {
                bool bVerified = false;

                int iErrCode = 0;

                // Perform this when we scan the user finger
                try
                {
                    // Verify the user finger template
                    iErrCode = Common.g_oFPS.UserVerifyAndCheck(m_oActivity.m_sUsername, m_oActivity.m_iUserFinger, m_oActivity.m_oWSQ, ref bVerified);
                    if (iErrCode != 0)
                    {
                        m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                        return iErrCode;
                    }
                    // A completed check that did not match is a separate failure from a library
                    // error, with its own message, returned as 1.
                    if (!bVerified)
                    {
                        m_oActivity.m_sLastError = "Verification not successful.";
                        return 1;
                    }
                    // The logon finger is saved again only after a passing verify.
                    m_oActivity.m_oAppPreferences.putLogonFinger(Common.getFingerLabelTwoCharacter(m_oActivity.m_iUserFinger));

                    // Same finger-number mapping as in doEnrollFinger, but only the verified flag
                    // is set; the enrolled flags stay as doEnrollFinger left them.
                    switch (m_oActivity.m_iUserFinger)
                    {
                        case 1:
                            m_oActivity.m_bRTVerified = true;
                            break;
                        case 2:
                            m_oActivity.m_bRIVerified = true;
                            break;
                        case 3:
                            m_oActivity.m_bRMVerified = true;
                            break;
                        case 6:
                            m_oActivity.m_bLTVerified = true;
                            break;
                        case 7:
                            m_oActivity.m_bLIVerified = true;
                            break;
                        case 8:
                            m_oActivity.m_bLMVerified = true;
                            break;
                    }
                    // Full recount again so the count matches the flags even when this finger was
                    // already verified.
                    m_oActivity.m_iNumUserVerifiedFingers = 0;
                    if (m_oActivity.m_bRTVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                    if (m_oActivity.m_bRIVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                    if (m_oActivity.m_bRMVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                    if (m_oActivity.m_bLTVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                    if (m_oActivity.m_bLIVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                    if (m_oActivity.m_bLMVerified)
                    {
                        m_oActivity.m_iNumUserVerifiedFingers++;
                    }
                }
                catch (System.Exception e)
                {
                    m_oActivity.m_sLastError = "Error (doFingerVerifyTest): " + e.Message.ToString();
                    return 1;
                }
                return 0;

            }

            // Delete a user's enrolled finger
            private int doDeleteEnrolledFinger(int iFinger)
            {
                int iErrCode = 0;

                try
                {
                    // Removes the enrollment for the given finger on the server through the same
                    // library instance used to enroll it.
                    iErrCode = Common.g_oFPS.UserDelete(m_oActivity.m_sUsername, iFinger);
                    if (iErrCode != 0)
                    {
                        m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                        return iErrCode;
                    }
                }
                catch (System.Exception e)
                {
                    m_oActivity.m_sLastError = "Error (doDeleteEnrolledFinger): " + e.Message.ToString();
                    return 1;
                }
                return 0;
            }

            protected override void OnPostExecute(int result)
            {
                // On success the alert is shown and the screen is redrawn with the new check icon;
                // on failure only the error is shown here, with no redraw.
                m_oActivity.m_oAuthFingerTask = null;

                m_oActivity.showProgress(false);
                if (result == 0)
                {
                    Common.makeAlert(m_oActivity, m_oActivity.Resources.GetString(Resource.String.app_name), "Finger enroll and verify success!");
                    m_oActivity.setInstructionsMessage();
                }
                else
                {
                    Common.makeAlert(m_oActivity, m_oActivity.Resources.GetString(Resource.String.app_name), m_oActivity.m_sLastError);
                }
            }

            protected override void OnCancelled()
            {
                // Canceled task: only the reference and the progress view are reset, with no
                // alert.
                m_oActivity.m_oAuthFingerTask = null;
                m_oActivity.showProgress(false);
            }
        }

        /// <summary>
        /// Reads the caller's extras, converts the enrolled labels into finger numbers and verified
        /// flags, resolves the scanner file paths and views, draws the initial state and wires the
        /// click handlers. setInstructionsMessage must run after both the views are found and the
        /// flags are parsed.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.SetTitle(Resource.String.app_name);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.activity_enroll_instructions);

            m_oAppPreferences = new AppPreferences(this);

            // Get the parameters from the calling forms
            m_sURL = Intent.GetStringExtra("URL");
            Common.logMsg("EnrollInstructions: m_sURL = " + m_sURL);

            m_sUsername = Intent.GetStringExtra("Username");
            m_sUserAllowedFingers = Intent.GetStringExtra("UserAllowedFingers");
            m_sUserEnrolledFingers = Intent.GetStringExtra("UserEnrolledFingers");
            // Missing extras fall back to one required finger and verification required.
            m_iNumRequiredUserEnrolledFingers = Intent.GetIntExtra("NumRequiredUserEnrolledFingers", 1);
            m_bUserFingerEnrollSkipVerify = Intent.GetBooleanExtra("UserFingerEnrollSkipVerify", false);

            // A null or empty label list means no fingers yet; the array stays null and every flag
            // stays false.
            if (string.IsNullOrEmpty(m_sUserEnrolledFingers))
            {
                m_iNumUserEnrolledFingers = 0;
            }
            else
            {
                string[] sUserEnrolledFingers;
                List<int> iUserEnrolledFingers;
                int i;

                // Example: "RT,LM" splits into two labels, giving two finger numbers,
                // m_bRTVerified and m_bLMVerified true and a verified count of 2. A label other
                // than the six listed still adds whatever number Common returns for it but sets no
                // flag.
                sUserEnrolledFingers = m_sUserEnrolledFingers.Split(',');
                iUserEnrolledFingers = new List<int>();
                for (i = 0; i < sUserEnrolledFingers.Length; i++)
                {
                    Common.logMsg("sUserEnrolledFingers[" + i.ToString() + "]: " + sUserEnrolledFingers[i]);
                    iUserEnrolledFingers.Add(Common.getFingerNumberByLabelTwoCharacter(sUserEnrolledFingers[i]));
                    if (sUserEnrolledFingers[i] == "LT")
                    {
                        m_bLTVerified = true;
                    }
                    else if (sUserEnrolledFingers[i] == "LI")
                    {
                        m_bLIVerified = true;
                    }
                    else if (sUserEnrolledFingers[i] == "LM")
                    {
                        m_bLMVerified = true;
                    }
                    else if (sUserEnrolledFingers[i] == "RT")
                    {
                        m_bRTVerified = true;
                    }
                    else if (sUserEnrolledFingers[i] == "RI")
                    {
                        m_bRIVerified = true;
                    }
                    else if (sUserEnrolledFingers[i] == "RM")
                    {
                        m_bRMVerified = true;
                    }                 
                }
                m_iUserEnrolledFingers = iUserEnrolledFingers.ToArray();
                m_iNumUserEnrolledFingers = iUserEnrolledFingers.Count;
                // Fingers already enrolled when the screen opens count as verified from the start.
                m_iNumUserVerifiedFingers = (m_bRTVerified ? 1 : 0) + (m_bRIVerified ? 1 : 0) + (m_bRMVerified ? 1 : 0)
                    + (m_bLTVerified ? 1 : 0) + (m_bLIVerified ? 1 : 0) + (m_bLMVerified ? 1 : 0);
            }
  
            // Both captures write to these fixed names, so each new scan overwrites the previous
            // template before it is read back.
            m_oFilesDir = FilesDir;
            m_sFP1FileNameBMP = new Java.IO.File(m_oFilesDir, "fp1.bmp").AbsolutePath;
            m_sFP1FileNameWSQ = new Java.IO.File(m_oFilesDir, "fp1.wsq").AbsolutePath;

            m_oLayoutFormView = FindViewById(Resource.Id.layoutForm);
            m_oLayoutStatusView = FindViewById(Resource.Id.layoutStatus);
            m_txtStatus = FindViewById<TextView>(Resource.Id.txtStatus);

            m_txtInstructions = FindViewById<TextView>(Resource.Id.txtInstructions);
            m_btnNext = FindViewById<Button>(Resource.Id.btnNext);
            m_imgLT = FindViewById<ImageView>(Resource.Id.imgLT);
            m_imgLI = FindViewById<ImageView>(Resource.Id.imgLI);
            m_imgLM = FindViewById<ImageView>(Resource.Id.imgLM);
            m_imgRT = FindViewById<ImageView>(Resource.Id.imgRT);
            m_imgRI = FindViewById<ImageView>(Resource.Id.imgRI);
            m_imgRM = FindViewById<ImageView>(Resource.Id.imgRM);

            setInstructionsMessage();

            // The handlers look the views up again rather than using the fields; each icon passes
            // the finger number Common returns for its label.
            Button btnNext = (Button)FindViewById(Resource.Id.btnNext);
            btnNext.Click += delegate
            {
                btnNext_Click((Button)FindViewById(Resource.Id.btnNext));
            };

            ImageView imgLT = (ImageView)FindViewById(Resource.Id.imgLT);
            imgLT.Click += delegate
            {
                imgOnClick(Common.getFingerNumberByLabelTwoCharacter("LT"));
            };

            ImageView imgLI = (ImageView)FindViewById(Resource.Id.imgLI);
            imgLI.Click += delegate
            {
                imgOnClick(Common.getFingerNumberByLabelTwoCharacter("LI"));
            };

            ImageView imgLM = (ImageView)FindViewById(Resource.Id.imgLM);
            imgLM.Click += delegate
            {
                imgOnClick(Common.getFingerNumberByLabelTwoCharacter("LM"));
            };

            ImageView imgRT = (ImageView)FindViewById(Resource.Id.imgRT);
            imgRT.Click += delegate
            {
                imgOnClick(Common.getFingerNumberByLabelTwoCharacter("RT"));
            };

            ImageView imgRI = (ImageView)FindViewById(Resource.Id.imgRI);
            imgRI.Click += delegate
            {
                imgOnClick(Common.getFingerNumberByLabelTwoCharacter("RI"));
            };

            ImageView imgRM = (ImageView)FindViewById(Resource.Id.imgRM);
            imgRM.Click += delegate
            {
                imgOnClick(Common.getFingerNumberByLabelTwoCharacter("RM"));
            };
        }

        // Handle the Up action bar button click
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Up does not navigate directly: it runs the same check as Next, so the screen can
                // be left this way only once enough fingers are verified. Returning true keeps the
                // base class from handling Home.
                case Android.Resource.Id.Home:
                    {
                        btnNext_Click(null);
                        return true;
                    }

            }
            return base.OnOptionsItemSelected(item);
        }

        // Handle the finger button clicks
        private void imgOnClick(int iFinger)
        {
            // Launches an enroll scan for the tapped finger; a returned error and a thrown one end
            // in the same alert. The scan result arrives later in OnActivityResult.
            try
            {
                if (doCaptureFPEnroll(iFinger) != 0)
                {
                    Common.makeAlert(this, Resources.GetString(Resource.String.app_name), m_sLastError);
                }
            }
            catch (System.Exception e)
            {
                m_sLastError = "Error (imgOnClick): " + e.Message.ToString();
                Common.makeAlert(this, Resources.GetString(Resource.String.app_name), m_sLastError);
            }
        }

        // Handle the Next button click
        public void btnNext_Click(View view)
        {
            // The gate compares verified fingers with the requirement. Example: requirement 2 and
            // one verified finger: an alert is shown and the activity stays open.
            if (m_iNumUserVerifiedFingers < m_iNumRequiredUserEnrolledFingers)
            {
                if (m_bUserFingerEnrollSkipVerify)
                {
                    Common.makeAlert(this, Resources.GetString(Resource.String.app_name), "You must enroll at least " + m_iNumRequiredUserEnrolledFingers.ToString() + " fingers for logging in.");
                } else
                {
                    Common.makeAlert(this, Resources.GetString(Resource.String.app_name), "You must enroll and verify at least " + m_iNumRequiredUserEnrolledFingers.ToString() + " fingers for logging in.");
                }
                return;
            }

            // Result.Ok with Enrolled set to true is the only result this activity sets; the extra
            // carries no count or labels.
            Android.Content.Intent oIntent = new Android.Content.Intent();
            oIntent.PutExtra("Enrolled", true);
            SetResult(Result.Ok, oIntent);
            Finish();
        }

        // Do the capture fingerprint enroll
        private int doCaptureFPEnroll(int iFinger)
        {
            // Returns 0 when the launch call did not throw; the capture itself comes back through
            // OnActivityResult with ACTIVITYCAPTUREFPENROLL. The finger number is passed as both
            // enroll and verify finger, with no second template.
            try
            {
                Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(),
                this,
                m_oAppPreferences.getAppName(),
                false,                                          // IsRegister
                true,                                           // IsEnroll
                false,                                          // IsVerify
                false,                                          // IsLogon
                false,                                          // IsTest
                Common.getFingerLabelTwoCharacter(iFinger),      // FingerLabel
                iFinger,                                        // EnrollFinger
                iFinger,                                        // VerifyFinger
                m_sFP1FileNameWSQ,                              // FingerTemplate
                m_sFP1FileNameBMP,                              // FingerTemplateBMP
                "",                                             // FingerTemplate2
                "",                                             // FingerTemplate2BMP
                m_oAppPreferences.getFPCaptureBeep(),           // FPBeep
                m_oAppPreferences.getFPCaptureVibrate(),        // FPVibrate
                m_oAppPreferences.getFPCaptureAutoNext(),       // FPAutoNext 
                m_oAppPreferences.getFPCaptureNFIQScore(),      // FPNFIQScore 
                m_oAppPreferences.getFPCaptureNFIQThreshold(),  // FPNFIQThreshold
                m_oAppPreferences.getDeviceId(),                // DeviceId
                ACTIVITYCAPTUREFPENROLL,                        // Enroll activity request code                            
                true,                                           // CheckQuality
                false,                                          // CheckLiveness
                false,                                          // KeepDevice
                false                                           // UserVerify
                );
            }
            catch
            (System.Exception e)
            {
                m_sLastError = "Error (doCaptureFPEnroll): " + e.Message.ToString();
                return 1;
            }
            return 0;
        }

        // Do the capture fingerprint verify
        private int doCaptureFPVerify(int iFinger)
        {
            try
            {
                // Cleared before each verify scan so an earlier cancel does not make the next
                // UserFingerLoginTask delete the finger.
                m_bVerifyCanceled = false;
                // Same arguments as the enroll capture except the verify flag and the request
                // code, which routes the result to the verify branch of OnActivityResult.
                Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(),
                    this,
                    m_oAppPreferences.getAppName(),
                    false,                                          // IsRegister
                    false,                                          // IsEnroll
                    true,                                           // IsVerify
                    false,                                          // IsLogon
                    false,                                          // IsTest
                    Common.getFingerLabelTwoCharacter(iFinger),     // FingerLabel
                    iFinger,                                        // EnrollFinger
                    iFinger,                                        // VerifyFinger
                    m_sFP1FileNameWSQ,                              // FingerTemplate
                    m_sFP1FileNameBMP,                              // FingerTemplateBMP
                    "",                                             // FingerTemplate2
                    "",                                             // FingerTemplate2BMP
                    m_oAppPreferences.getFPCaptureBeep(),           // FPBeep
                    m_oAppPreferences.getFPCaptureVibrate(),        // FPVibrate
                    m_oAppPreferences.getFPCaptureAutoNext(),       // FPAutoNext 
                    m_oAppPreferences.getFPCaptureNFIQScore(),      // FPNFIQScore 
                    m_oAppPreferences.getFPCaptureNFIQThreshold(),  // FPNFIQThreshold
                    m_oAppPreferences.getDeviceId(),                // DeviceId
                    ACTIVITYCAPTUREFPVERIFY,                        // Verify activity request code                            
                    true,                                           // CheckQuality
                    false,                                          // CheckLiveness
                    false,                                          // KeepDevice
                    false                                           // UserVerify
                    );
            }
            catch
            (System.Exception e)
            {
                m_sLastError = "Error (doCaptureFPTest): " + e.Message.ToString();
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Refreshes the UI from the fields in three steps: text, icons, Next button. The text is
        /// one of eight messages picked by whether any finger is enrolled, whether exactly one is
        /// required and whether verification is skipped. Example: none enrolled, two required,
        /// verification on gives the "enroll and verify at least 2" start text. Returns 1 with
        /// m_sLastError set if any step throws; every caller ignores the result.
        /// </summary>
        private int setInstructionsMessage()
        {
            try
            {
                if (m_iNumUserEnrolledFingers == 0)
                {
                    if (m_iNumRequiredUserEnrolledFingers == 1)
                    {
                        if (m_bUserFingerEnrollSkipVerify)
                        {
                            Common.setText(this, m_txtInstructions, "To get started, you must enroll a fingerprint for logging in.");
                        } else
                        {
                            Common.setText(this, m_txtInstructions, "To get started, you must enroll and verify a fingerprint for logging in.");
                        }
                        
                    }
                    else
                    {
                        if (m_bUserFingerEnrollSkipVerify)
                        {
                            Common.setText(this, m_txtInstructions, "To get started, you must enroll at least " + m_iNumRequiredUserEnrolledFingers.ToString() + " fingerprints for logging in.");                        
                        } else
                        {
                            Common.setText(this, m_txtInstructions, "To get started, you must enroll and verify at least " + m_iNumRequiredUserEnrolledFingers.ToString() + " fingerprints for logging in.");
                        }
                    }
                } else if (m_iNumUserEnrolledFingers > 0)
                {
                    if (m_iNumRequiredUserEnrolledFingers == 1)
                    {
                        if (m_bUserFingerEnrollSkipVerify)
                        {
                            Common.setText(this, m_txtInstructions, "You must enroll a fingerprint for logging in.");
                        } else
                        {
                            Common.setText(this, m_txtInstructions, "You must enroll and verify a fingerprint for logging in.");
                        }
                        
                    }
                    else
                    {
                        if (m_bUserFingerEnrollSkipVerify)
                        {
                            Common.setText(this, m_txtInstructions, "You must enroll at least " + m_iNumRequiredUserEnrolledFingers.ToString() + " fingerprints for logging in.");
                        } else
                        {
                            Common.setText(this, m_txtInstructions, "You must enroll and verify at least " + m_iNumRequiredUserEnrolledFingers.ToString() + " fingerprints for logging in.");
                        }
                        
                    }
                }
                // Each icon shows a check when its verified flag is set, and a circle otherwise.
                if (m_bLTVerified)
                {
                    m_imgLT.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.check));
                }
                else
                {
                    m_imgLT.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.circle));
                }
                if (m_bLIVerified)
                {
                    m_imgLI.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.check));
                }
                else
                {
                    m_imgLI.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.circle));
                }
                if (m_bLMVerified)
                {
                    m_imgLM.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.check));
                }
                else
                {
                    m_imgLM.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.circle));
                }
                if (m_bRTVerified)
                {
                    m_imgRT.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.check));
                }
                else
                {
                    m_imgRT.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.circle));
                }
                if (m_bRIVerified)
                {
                    m_imgRI.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.check));
                }
                else
                {
                    m_imgRI.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.circle));
                }
                if (m_bRMVerified)
                {
                    m_imgRM.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.check));
                }
                else
                {
                    m_imgRM.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.circle));
                }
                // Visibility here follows the enrolled count, whereas btnNext_Click gates on the
                // verified count, so a visible Next can still show the requirement alert.
                if (m_iNumUserEnrolledFingers >= m_iNumRequiredUserEnrolledFingers)
                {
                    Common.setVisible(this, m_btnNext, true);
                }
                else
                {
                    Common.setVisible(this, m_btnNext, false);
                }
            }
            catch (System.Exception e)
            {
                m_sLastError = "Error (setInstructionsMessage): " + e.Message.ToString();
                return 1;
            }
            return 0;
        }

        // Handle the activity return from FP scanner
        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, [Android.Runtime.GeneratedEnum] Android.Content.Intent data)
        {
            bool bCaptured;

            // See which activity is returning
            if (requestCode == ACTIVITYCAPTUREFPENROLL)
            {
                // Return from the Finger Enroll activity
                if (resultCode == Result.Canceled)
                {
                    setInstructionsMessage();
                    return;
                }
                bCaptured = bool.Parse(data.GetStringExtra("Captured"));
                // The finger is taken from the scanner's reply, not from the tapped icon.
                m_iUserFinger = int.Parse(data.GetStringExtra("Finger"));
                if (!bCaptured)
                {
                    setInstructionsMessage();
                    return;
                }
                else
                {
                    // The template must be loaded into m_oWSQ before the task starts, because the
                    // task reads it from the background.
                    if (Common.readFile(m_sFP1FileNameWSQ, ref m_oWSQ, ref m_sLastError) != 0)
                    {
                        Common.makeAlert(this, Resources.GetString(Resource.String.app_name), m_sLastError);
                    }
                    else
                    {
                        showProgress(true);
                        m_oEnrollFingerTask = new EnrollFingerTask(this);
                        m_oEnrollFingerTask.Execute();
                    }
                }
            }
            else if (requestCode == ACTIVITYCAPTUREFPVERIFY)
            {
                // Return from the Finger Verify activity
                if (resultCode == Result.Canceled)
                {
                    // A canceled verify still starts UserFingerLoginTask, which sees
                    // m_bVerifyCanceled and deletes the finger just enrolled. data is not read on
                    // this path, so m_iUserFinger keeps the finger from the enroll reply, and the
                    // redraw runs before the delete finishes.
                    m_bVerifyCanceled = true;
                    m_oAuthFingerTask = new UserFingerLoginTask(this);
                    m_oAuthFingerTask.Execute();
                    setInstructionsMessage();
                    return;
                }
                bCaptured = bool.Parse(data.GetStringExtra("Captured"));
                m_iUserFinger = int.Parse(data.GetStringExtra("Finger"));
                // A reply without a capture is handled the same way as a cancel.
                if (!bCaptured)
                {
                    m_bVerifyCanceled = true;
                    m_oAuthFingerTask = new UserFingerLoginTask(this);
                    m_oAuthFingerTask.Execute();
                    setInstructionsMessage();
                    return;
                }
                else
                {
                    if (Common.readFile(m_sFP1FileNameWSQ, ref m_oWSQ, ref m_sLastError) != 0)
                    {
                        Common.makeAlert(this, Resources.GetString(Resource.String.app_name), m_sLastError);
                    }
                    else
                    {

                        // m_bVerifying is true only during showProgress so the status reads
                        // Verifying; it is cleared again before the task starts.
                        m_bVerifying = true;
                        showProgress(true);
                        m_bVerifying = false;
                        m_oAuthFingerTask = new UserFingerLoginTask(this);
                        m_oAuthFingerTask.Execute();
                    }
                }
            }
            // Reached only on the paths that do not return early.
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Shows the progress UI and hides the login form.
        /// </summary>
        private void showProgress(bool bShow)
        {
            // Fades between the status layout and the form: both are made visible first so the
            // fade can be seen, then their alphas animate in opposite directions, and
            // OnAnimationEnd hides the one that faded out. The duration is the platform's short
            // animation time.
            var shortAnimTime = Resources.GetInteger(Android.Resource.Integer.ConfigShortAnimTime);

            m_bShow = bShow;
            Common.setVisible(this, m_oLayoutStatusView, true);

            // Status text is set only when showing; on hide the old text stays in place while it
            // fades.
            if (m_bShow)
            {
                if (m_bVerifying)
                {
                    Common.setText(this, m_txtStatus, "Verifying ...");
                }
                else
                {
                    Common.setText(this, m_txtStatus, "Enrolling ...");
                }
            }
            m_oLayoutStatusView.Animate().SetDuration(shortAnimTime).Alpha(bShow ? 1 : 0).SetListener(this);

            Common.setVisible(this, m_oLayoutFormView, true);
            m_oLayoutFormView.Animate().SetDuration(shortAnimTime).Alpha(!bShow ? 1 : 0).SetListener(this);
        }

        public void OnAnimationStart(Android.Animation.Animator animation) { }

        public void OnAnimationRepeat(Android.Animation.Animator animation) { }

        public void OnAnimationCancel(Android.Animation.Animator animation) { }

        public void OnAnimationEnd(Android.Animation.Animator animation)
        {
            // Runs once for each of the two animations because the activity listens to both;
            // m_bShow, not the animation, decides the final state, so the latest showProgress call
            // wins.
            Common.setVisible(this, m_oLayoutStatusView, m_bShow);
            Common.setVisible(this, m_oLayoutFormView, !m_bShow);
        }
    }
}
