/*
 * Finishes post-login setup for the main list screen. It shows password-expiry and login warnings,
 * opens the local transaction stores and binds a list adapter, then enables capture and starts
 * timers. finishInitialSetup runs the steps in a fixed order. Its password step can start the
 * password-change screen and end the call early. initLocalDBs shares the transaction lists,
 * result-type tables and display flags with the adapters it builds, and it does nothing once the
 * FP adapter exists. Each method returns 0 on success and a nonzero code on failure, leaving the
 * message in m_sLastError.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Newtonsoft.Json;
using System.Reflection;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Media;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.Content.PM;
using static Android.Resource;
using static Android.Icu.Text.DateTimePatternGenerator;
using static Android.Content.ClipData;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        /// <summary>
        /// Checks three flags in priority order: expired password, then expiry warning, then
        /// general login warning. Only the first flag that is set is handled, and it is cleared so
        /// the same message is not repeated on a later call. bReturn tells the caller whether the
        /// password-change screen was started. The method returns 0 normally, or 1 if anything
        /// throws.
        /// </summary>
        private int doPasswordWarningExpireStuff(ref bool bReturn)
        {
            try
            {
                // Reset first, so a thrown exception or any branch other than the expired one lets
                // the caller carry on.
                bReturn = false;

                if (m_bLoginPasswordExpired)
                {
                    // Cleared before launching, so running setup again after the change screen
                    // does not open it a second time.
                    m_bLoginPasswordExpired = false;
                    Common.makeToast(this, m_sLoginPasswordExpiredMsg, ToastLength.Short);
                    // The URL and username go to the change screen as extras. Its result comes
                    // back under the ACTIVITYPASSWORDCHANGE request code.
                    Intent oIntent = new Intent(this, typeof(PasswordChangeActivity));
                    oIntent.PutExtra("URL", m_sURL);
                    oIntent.PutExtra("Username", m_sUsername);
                    StartActivityForResult(oIntent, ACTIVITYPASSWORDCHANGE);
                    // Only this branch stops the caller. The warning branch below lets setup
                    // continue.
                    bReturn = true;
                }
                else if (m_bLoginPasswordExpireWarning)
                {
                    m_bLoginPasswordExpireWarning = false;
                    Dialog dialogExpireWarn = new Dialog(this);
                    dialogExpireWarn.SetContentView(Resource.Layout.dialog_pass_expire_warn);
                    dialogExpireWarn.SetTitle("Password Expiration");
                    TextView txtView_ProcessErrorMessage = (TextView)dialogExpireWarn.FindViewById(Resource.Id.txtView_ErrorMessage);
                    txtView_ProcessErrorMessage.SetText(m_sLoginPasswordExpireWarningMsg, TextView.BufferType.Normal);
                    Button btnYes = (Button)dialogExpireWarn.FindViewById(Resource.Id.btnDlgPassExpMsgYes);
                    Button btnNo = (Button)dialogExpireWarn.FindViewById(Resource.Id.btnDlgPassExpMsgNo);
                    // Only this AlertDialog is shown to the user. Show returns at once, so the
                    // method returns 0 and setup goes on while the prompt is still open.
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetTitle("Password Expiration");
                    builder.SetMessage(m_sLoginPasswordExpireWarningMsg);
                    // YES opens the same change screen as the expired case, with the same extras
                    // and request code.
                    builder.SetPositiveButton("YES", (senderAlert, args) =>
                    {
                        Intent oIntent = new Intent(this, typeof(PasswordChangeActivity));
                        oIntent.PutExtra("URL", m_sURL);
                        oIntent.PutExtra("Username", m_sUsername);
                        StartActivityForResult(oIntent, ACTIVITYPASSWORDCHANGE);
                    });
                    // NO only closes the dialog. The warning flag is already cleared, so the user
                    // is not asked again on later calls.
                    builder.SetNegativeButton("NO", (senderAlert, args) =>
                    {
                    });
                    builder.Show();
                }
                else if (m_bLoginWarning)
                {
                    // The general warning is shown both as an alert and as a toast.
                    m_bLoginWarning = false;
                    Common.makeAlert(this, Common.getAppName(this), m_sLoginWarningMsg);
                    Common.makeToast(this, m_sLoginWarningMsg,ToastLength.Short);
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                // The method name is added to the message, and the text also goes to the status
                // line so the user sees it.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message.ToString();
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }

        /// <summary>
        /// Opens the FP, FR, iris, enroll and disposition stores in that order. It loads their rows
        /// into the shared lists and applies retention to each transaction store. It then builds
        /// the four list adapters over those same lists and binds one of them to m_lvTransactions.
        /// A failed open returns that store's code at once with m_sLastError set. Read failures
        /// only raise a toast. Returns 1 on an exception.
        /// </summary>
        private int initLocalDBs()
        {
            try
            {
                int iRetVal = 0;

                // m_oAdapterFP is assigned only after every store has opened, so a non-null
                // adapter means setup already finished. After an early failure it stays null, and
                // the next call starts over with new data sources.
                if (m_oAdapterFP != null)
                    return 0;

                m_oDataSrcFP = new TransactionDataSrc(this);
                // The FP store gets the same result-type tables that the FP adapter receives
                // below. Stored codes and shown descriptions therefore come from one
                // configuration.
                m_oDataSrcFP.setNumResultTypes(m_iNumResultTypes);
                m_oDataSrcFP.setResultTypes(m_sResultTypes);
                m_oDataSrcFP.setNumSubResultTypes(m_iNumSubResultTypes);
                m_oDataSrcFP.setSubResultTypesVals(m_iSubResultTypesVals);
                m_oDataSrcFP.setSubResultTypesDescriptions(m_sSubResultTypesDescriptions);

                iRetVal = m_oDataSrcFP.Open();
                if (iRetVal != 0)
                {
                    m_sLastError = "Error opening local db: " + m_oDataSrcFP.getLastError();
                    return iRetVal;
                }

                // Fills m_oTransactionsFP in place with this user's rows only. If reading fails,
                // processing continues with whatever the list holds.
                iRetVal = m_oDataSrcFP.RetrieveAllByUserName(m_oTransactionsFP, m_sUsername);
                if (iRetVal != 0)
                {
                    m_sLastError = "Error reading local db: " + m_oDataSrcFP.getLastError();
                    Common.makeToast(this, m_sLastError + System.Environment.NewLine + " :: Processing will continue like normal.", ToastLength.Short);
                }

                // Retention runs after the load. A failure is reported with the FP store's last
                // error and does not stop setup, unlike the FR, iris and enroll retention steps
                // below.
                iRetVal = applyTransactionRetention();
                if (iRetVal != 0)
                {
                    m_sLastError = "Error applying transaction retuention: " + m_oDataSrcFP.getLastError();
                    Common.makeToast(this, m_sLastError + System.Environment.NewLine + " :: Processing will continue like normal.", ToastLength.Short);
                }

                // The FR store is opened even when m_bFR is off. Only loading its rows depends on
                // that flag, so with FR off, m_oTransactionsFR keeps its earlier contents.
                m_oDataSrcFR = new TransactionFRDataSrc(this);
                iRetVal = m_oDataSrcFR.Open();
                if (iRetVal != 0)
                {
                    m_sLastError = "Error opening local fr db: " + m_oDataSrcFR.getLastError();
                    return iRetVal;
                }
                
                if (m_bFR)
                {
                    iRetVal = m_oDataSrcFR.RetrieveAllByUserName(m_oTransactionsFR, m_sUsername);
                    if (iRetVal != 0)
                    {
                        m_sLastError = "Error reading local fr db: " + m_oDataSrcFR.getLastError();
                        Common.makeToast(this, m_sLastError + System.Environment.NewLine + " :: Processing will continue like normal.", ToastLength.Short);
                    }
                }

                // A nonzero FR retention result is returned as is, and the iris, enroll and
                // disposition stores are left unopened.
                iRetVal = applyTransactionFRRetention();
                if (iRetVal != 0)
                    return iRetVal;

                // Iris follows the FR pattern but gets its own result-type tables, like the FP
                // store does.
                m_oDataSrcIris = new TransactionIrisDataSrc(this);
                m_oDataSrcIris.setNumResultTypes(m_iIrisNumResultTypes);
                m_oDataSrcIris.setResultTypes(m_sIrisResultTypes);
                m_oDataSrcIris.setNumSubResultTypes(m_iIrisNumSubResultTypes);
                m_oDataSrcIris.setSubResultTypesVals(m_iIrisSubResultTypesVals);
                m_oDataSrcIris.setSubResultTypesDescriptions(m_sIrisSubResultTypesDescriptions);

                iRetVal = m_oDataSrcIris.Open();
                if (iRetVal != 0)
                {
                    m_sLastError = "Error opening local iris db: " + m_oDataSrcIris.getLastError();
                    return iRetVal;
                }

                if (m_bIris)
                {
                    iRetVal = m_oDataSrcIris.RetrieveAllByUserName(m_oTransactionsIris, m_sUsername);
                    if (iRetVal != 0)
                    {
                        m_sLastError = "Error reading local iris db: " + m_oDataSrcIris.getLastError();
                        Common.makeToast(this, m_sLastError + System.Environment.NewLine + " :: Processing will continue like normal.", ToastLength.Short);
                    }
                }

                iRetVal = applyTransactionIrisRetention();
                if (iRetVal != 0)
                    return iRetVal;

                // Enroll rows are loaded with RetrieveAll, so unlike FP, FR and iris they are not
                // filtered by username.
                m_oDataSrcEnroll = new TransactionEnrollDataSrc(this);
                iRetVal = m_oDataSrcEnroll.Open();
                if (iRetVal != 0)
                {
                    m_sLastError = "Error opening local enroll db: " + m_oDataSrcEnroll.getLastError();
                    return iRetVal;
                }

                iRetVal = m_oDataSrcEnroll.RetrieveAll(m_oTransactionsEnroll);
                if (iRetVal != 0)
                {
                    m_sLastError = "Error reading local enroll db: " + m_oDataSrcEnroll.getLastError();
                    Common.makeToast(this, m_sLastError + System.Environment.NewLine + " :: Processing will continue like normal.", ToastLength.Short);
                }
                
                iRetVal = applyTransactionEnrollRetention();
                if (iRetVal != 0)
                    return iRetVal;

                // Dispositions waiting to be sent are loaded into m_oDispositionsToSend. No
                // adapter is built for them.
                m_oDataSrcDispositionsToSend = new DispositionDataSrc(this);
                iRetVal = m_oDataSrcDispositionsToSend.Open();
                if (iRetVal != 0)
                {
                    m_sLastError = "Error opening local dispositions db: " + m_oDataSrcDispositionsToSend.getLastError();
                    return iRetVal;
                }

                iRetVal = m_oDataSrcDispositionsToSend.RetrieveAll(m_oDispositionsToSend);
                if (iRetVal != 0)
                {
                    m_sLastError = "Error reading local dispositions db: " + m_oDataSrcDispositionsToSend.getLastError();
                    Common.makeToast(this, m_sLastError + System.Environment.NewLine + " :: Processing will continue like normal.", ToastLength.Short);
                }

                // Each adapter wraps the list object filled above, so it displays whatever those
                // lists hold. The iris adapter reuses the FR score-column setting.
                m_oAdapterFP = new TransactionAdapter(this, m_oTransactionsFP);
                m_oAdapterFP.setNewUI(m_bNewUI);
                m_oAdapterFP.setNumResultTypes(m_iNumResultTypes);
                m_oAdapterFP.setResultTypes(m_sResultTypes);
                m_oAdapterFP.setNumSubResultTypes(m_iNumSubResultTypes);
                m_oAdapterFP.setSubResultTypesVals(m_iSubResultTypesVals);
                m_oAdapterFP.setSubResultTypesDescriptions(m_sSubResultTypesDescriptions);
                m_oAdapterFP.setHideNameColumn(m_bHideNameColumn);
                m_oAdapterFP.setShowDateColumn(m_bShowDateColumn);
                m_oAdapterFP.setDisplayYear(m_oAppPreferences.getDisplayYear());
                m_oAdapterFP.setResultTypesColored(m_sResultTypesColored);

                m_oAdapterFR = new TransactionFRAdapter(this, m_oTransactionsFR);
                m_oAdapterFR.setNewUI(m_bNewUI);
                m_oAdapterFR.setHideNameColumn(m_bHideNameColumn);
                m_oAdapterFR.setShowDateColumn(m_bShowDateColumn);
                m_oAdapterFR.setShowScoreColumn(m_bShowFRScoreColumn);
                m_oAdapterFR.setDisplayYear(m_oAppPreferences.getDisplayYear());

                m_oAdapterIris = new TransactionIrisAdapter(this, m_oTransactionsIris);
                m_oAdapterIris.setNewUI(m_bNewUI);
                m_oAdapterIris.setNumResultTypes(m_iIrisNumResultTypes);
                m_oAdapterIris.setResultTypes(m_sIrisResultTypes);
                m_oAdapterIris.setNumSubResultTypes(m_iIrisNumSubResultTypes);
                m_oAdapterIris.setSubResultTypesVals(m_iIrisSubResultTypesVals);
                m_oAdapterIris.setSubResultTypesDescriptions(m_sIrisSubResultTypesDescriptions);
                m_oAdapterIris.setHideNameColumn(m_bHideNameColumn);
                m_oAdapterIris.setShowDateColumn(m_bShowDateColumn);
                m_oAdapterIris.setShowScoreColumn(m_bShowFRScoreColumn);
                m_oAdapterIris.setDisplayYear(m_oAppPreferences.getDisplayYear());

                m_oAdapterEnroll = new TransactionEnrollAdapter(this, m_oTransactionsEnroll);
                m_oAdapterEnroll.setHideNameColumn(m_bHideNameColumn);
                m_oAdapterEnroll.setShowDateColumn(m_bShowDateColumn);
                m_oAdapterEnroll.setDisplayYear(m_oAppPreferences.getDisplayYear());

                // View preferences are checked in order: FR, then iris, then enroll, with FP as
                // the default. For example, if both the FR and iris views are set, the FR adapter
                // is bound.
                if (m_oAppPreferences.getFRView())
                    m_lvTransactions.Adapter = m_oAdapterFR;
                else if(m_oAppPreferences.getIrisView())
                    m_lvTransactions.Adapter = m_oAdapterIris;
                else if (m_oAppPreferences.getEnrollView())
                    m_lvTransactions.Adapter = m_oAdapterEnroll;
                else
                    m_lvTransactions.Adapter = m_oAdapterFP;

                return 0;
            }
            catch (System.Exception ex)
            {
                // The method name is added to the message. Unlike the other two methods, this
                // handler does not write to the status line.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message.ToString();
                return 1;
            }
        }

        /// <summary>
        /// Runs the last setup steps after login in a fixed order. Returns 0 on success, or when
        /// the password-change screen has taken over. Returns 1 if a step fails or throws. Capture
        /// buttons and timers are reached only when every earlier step passes.
        /// </summary>
        private int finishInitialSetup()
        {
            try
            {
                int iRetVal = 0;
                bool bReturnBackToCaller = false;

                // Set at the start and never cleared in this method.
                m_bInitialSetupFinishing = true;

                // Restarted before any prompt appears, so the auto-logoff period counts from this
                // point.
                RestartAutoLogoffHandler();

                iRetVal = setDifferentScannerTypeOptions();
                if (iRetVal != 0)
                    return 1;

                // bReturnBackToCaller is checked before iRetVal. If the change screen was
                // launched, the call ends with 0 and skips screen setup, dialogs, button enabling
                // and timers.
                iRetVal = doPasswordWarningExpireStuff(ref bReturnBackToCaller);
                if (bReturnBackToCaller)
                    return 0;
                if (iRetVal != 0)
                    return 1;

                iRetVal = doScreenSetup();
                if (iRetVal != 0)
                    return 1;

                // Show does not block, so if the notification, FR acknowledgement and battery
                // warning all apply, they are opened one after another.
                if (!string.IsNullOrEmpty(m_sUserNotification))
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetTitle(Common.getAppName(this));
                    builder.SetMessage(m_sUserNotification);
                    builder.SetPositiveButton("OK", (senderAlert, args) =>
                    {
                    });
                    builder.Show();
                }

                // The acknowledgement is shown at startup only when FR is on and the
                // acknowledgement is not deferred to capture time. Clearing the flag keeps it from
                // showing again.
                if (m_bFR && m_bFRUserAcknowledgement && !m_bFRUserAcknowledgementOnCapture)
                {
                    m_bFRUserAcknowledgement = false;
                    Dialog dialogConfirm = new Dialog(this);
                    dialogConfirm.SetContentView(Resource.Layout.dialog_confirm_any_message);
                    dialogConfirm.SetTitle(m_sFRUserAcknowledgementTitle);
                    TextView txtMessage = (TextView)dialogConfirm.FindViewById(Resource.Id.txtView_ErrorMessage);
                    txtMessage.SetText(m_sFRUserAcknowledgementMessage, TextView.BufferType.Normal);
                    Button btnOk = (Button)dialogConfirm.FindViewById(Resource.Id.btnOK);

                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetTitle(m_sFRUserAcknowledgementTitle);
                    builder.SetMessage(m_sFRUserAcknowledgementMessage);
                    builder.SetPositiveButton("OK", (senderAlert, args) =>
                    {
                        // Pressing OK records a log entry with a new UUID and the session,
                        // machine, device, version, user and current time. A logging error is
                        // written to m_sLastError.
                        Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "App", "FRSU", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString(Resource.String.app_version), m_sUsername, string.Empty, string.Empty, 0, System.DateTime.Now, "FR User Acknowledgement", string.Empty), ref m_sLastError);
                    });
                    builder.Show();
                }

                if (m_bSICUIB301LowBatteryStartupMsg)
                {
                    // A failure reading the board battery only raises a toast, and setup
                    // continues.
                    iRetVal = Common.g_oSICUIB301.FillBatteryLevelValue();
                    if (iRetVal != 0)
                    {
                        m_sLastError = "Error filling board battery value: " + Common.g_oSICUIB301.LastError();
                        Common.makeToastWally(this, m_sLastError, ToastLength.Short);
                    }
                    else
                    {
                        m_iSICUIBBatteryCurrentPercentDisplay = Common.g_oSICUIB301.BatteryPercent;
                        m_iSICUIBBatteryCurrentVoltageDisplay = Common.g_oSICUIB301.BatteryVoltage;

                        // Uses a strict comparison: with a threshold of 20, a reading of 19 shows
                        // the warning and 20 does not.
                        if(m_iSICUIBBatteryCurrentPercentDisplay < m_iSICUIB301LowBatteryStartupThreshold)
                        {
                            // The field itself is overwritten, so the placeholder is consumed by
                            // the first substitution. Later calls on the same instance show the
                            // percentage from that first call.
                            m_sSICUIB301LowBatteryStartupMsg = m_sSICUIB301LowBatteryStartupMsg.Replace("<CURRENTBATTERYPERCENTAGE>", m_iSICUIBBatteryCurrentPercentDisplay.ToString());
                            AlertDialog.Builder builder = new AlertDialog.Builder(this);
                            builder.SetTitle(m_sSICUIB301LowBatteryStartupMsgTitle);
                            builder.SetMessage(m_sSICUIB301LowBatteryStartupMsg);
                            builder.SetPositiveButton("OK", (senderAlert, args) =>
                            {
                            });
                            builder.Show();
                        }
                    }
                }

                // Capture buttons are enabled first because each image button copies the Enabled
                // state of its text button.
                Common.setEnabled(this, m_btnCaptureOneFP, true);
                Common.setEnabled(this, m_btnCaptureOneFR, true);
                Common.setEnabled(this, m_btnCaptureOneIris, true);
                Common.setEnabled(this, m_btnCaptureOneEnroll, true);
                Common.setEnabled(this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
                Common.setEnabled(this, m_imgbtnCaptureOneFR, m_btnCaptureOneFR.Enabled);
                Common.setEnabled(this, m_imgbtnCaptureOneIris, m_btnCaptureOneIris.Enabled);
                Common.setEnabled(this, m_imgbtnCaptureOneEnroll, m_btnCaptureOneEnroll.Enabled);

                // Timers start last, and only on the path where every step succeeded.
                StartTimers();

                return 0;
            }
            catch (System.Exception ex)
            {
                // Same reporting as the password step: the message goes to m_sLastError and the
                // status line.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message.ToString();
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }
    }
}
