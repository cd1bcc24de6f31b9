/*
 * Handles what follows the app's initialization task and runs the background pass that polls
 * search progress for the FP and FR transaction lists. When init succeeds, OnPostExecute either
 * finishes a registration re-init (screen setup, capture buttons, timers) or moves on to login.
 * When init fails, it picks a message from the text of m_sLastError and shows a dialog. In that
 * dialog, Retry starts a fresh InitTask, and Exit or cancel finishes the activity.
 * SearchTask.RunInBackground calls a fixed chain of poll methods and stops at the first one that
 * fails. All of them work through the shared MainActivity instance: m_sLastError carries error
 * text back from callees, and changed transactions are saved through TransactionUpdate or
 * TransactionFRUpdate.
 */
using System;
using System.IO;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Text;
using Android.Widget;
using Android.Views;
using Android.Views.Animations;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        public partial class InitTask : AsyncTask<string, int, int>
        {
            /// <summary>
            /// Runs on the UI thread with the value InitTask's background work returned. A result
            /// of 0 means initialization succeeded. Any other value means m_sLastError holds the
            /// failure text, and that text decides which dialog is shown.
            /// </summary>
            protected override void OnPostExecute(int result)
            {
                // Clearing the task reference and hiding progress come before any branch, so they
                // happen on success, on failure and when an exception is caught. A cleared
                // reference also lets the Retry button store its new task.
                m_oActivity.m_oInitTask = null;
                m_oActivity.showProgress(false);
                if (result == 0)
                {
                    try
                    {
                        // Success path: the title and menu are refreshed and the status line
                        // reports completion.
                        m_oActivity.ActionBar.Title = Common.getAppName(m_oActivity);
                        m_oActivity.InvalidateOptionsMenu();
                        Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Initialization complete");
                        // m_bMainActivityInited is set before the branch below, so it stays true
                        // even if screen setup or login then fails.
                        m_oActivity.m_bMainActivityInited = true;
                        // A re-init for registration skips login. Its flag is cleared first, so
                        // the next successful init takes the login path.
                        if (m_oActivity.m_bReInitForRegistration)
                        {
                            m_oActivity.m_bReInitForRegistration = false;
                            Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "");
                            // doScreenSetup returns non-zero on failure. Its error goes to the
                            // status line and the method returns, leaving the capture buttons as
                            // they were and the timers not started.
                            if (m_oActivity.doScreenSetup() != 0)
                            {
                                Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
                                return;
                            }
                            // The four capture buttons are enabled first. Each image button then
                            // copies the Enabled state of its matching text button, so the two
                            // stay in step.
                            Common.setEnabled(m_oActivity, m_oActivity.m_btnCaptureOneFP, true);
                            Common.setEnabled(m_oActivity, m_oActivity.m_btnCaptureOneFR, true);
                            Common.setEnabled(m_oActivity, m_oActivity.m_btnCaptureOneIris, true);
                            Common.setEnabled(m_oActivity, m_oActivity.m_btnCaptureOneEnroll, true);
                            Common.setEnabled(m_oActivity, m_oActivity.m_imgbtnCaptureOneFP, m_oActivity.m_btnCaptureOneFP.Enabled);
                            Common.setEnabled(m_oActivity, m_oActivity.m_imgbtnCaptureOneFR, m_oActivity.m_btnCaptureOneFR.Enabled);
                            Common.setEnabled(m_oActivity, m_oActivity.m_imgbtnCaptureOneIris, m_oActivity.m_btnCaptureOneIris.Enabled);
                            Common.setEnabled(m_oActivity, m_oActivity.m_imgbtnCaptureOneEnroll, m_oActivity.m_btnCaptureOneEnroll.Enabled);
                            // On this path, timers start only after screen setup has succeeded.
                            m_oActivity.StartTimers();
                        }
                        else
                        {
                            // doLogin returns non-zero on failure. Its error is shown both on the
                            // status line and in an alert.
                            if (m_oActivity.doLogin() != 0)
                            {
                                Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
                                Common.makeAlert(m_oActivity, Common.getAppName(m_oActivity), m_oActivity.m_sLastError);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception thrown on the success path becomes an alert. The title
                        // carries the device id from preferences, and the text carries the
                        // exception message.
                        Common.makeAlert(m_oActivity, Common.getAppName(m_oActivity) + ": DID - " + m_oActivity.m_oAppPreferences.getDeviceId(), "Unhandled/Unknown error while initializing: " + Environment.NewLine + ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        // Failure path. The status line is cleared first. The error text is then
                        // checked by substring against known messages in this order, and the first
                        // match decides the dialog text.
                        Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "");
                        if (m_oActivity.m_sLastError.Contains("Device Registration is pending"))
                        {
                            // For both registration cases, the short message also goes on the
                            // status line. The details hold the machine, device id and URL.
                            var title = "Initialization Failed";
                            var message = "Device Registration is pending.";
                            var details = "Machine: " + m_oActivity.m_oAppPreferences.getMachine() + Environment.NewLine +
                                "DeviceID: " + m_oActivity.m_oAppPreferences.getDeviceId() + Environment.NewLine + Environment.NewLine +
                                "URL: " + m_oActivity.m_sURL;

                            Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, message);
                            ShowRetryDialog(title, message, details);
                        }
                        else if (m_oActivity.m_sLastError.Contains("Device Registration is not complete"))
                        {
                            var title = "Initialization Failed";
                            var message = "Device Registration is not complete.";
                            var details = "Machine: " + m_oActivity.m_oAppPreferences.getMachine() + Environment.NewLine +
                                "DeviceID: " + m_oActivity.m_oAppPreferences.getDeviceId() + Environment.NewLine + Environment.NewLine +
                                "URL: " + m_oActivity.m_sURL;

                            Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, message);
                            ShowRetryDialog(title, message, details);
                        }
                        else if (m_oActivity.m_sLastError.Contains("Error reading server settings file (x): Error (clsFIO.Exists): System.Net.WebException: Error: NameResolutionFailure"))
                        {
                            var title = "Initialization Failed";
                            var message = "Connection/network error.  Please restart the device, find a better service area or join a wifi network with internet access, and try again.";
                            var details = "Machine: " + m_oActivity.m_oAppPreferences.getMachine() + Environment.NewLine +
                                "DeviceID: " + m_oActivity.m_oAppPreferences.getDeviceId() + Environment.NewLine + Environment.NewLine +
                                "URL: " + m_oActivity.m_sURL + Environment.NewLine + Environment.NewLine +
                                "Scroll for complete technical error details..." + Environment.NewLine + Environment.NewLine + Environment.NewLine +
                                m_oActivity.m_sLastError;

                            ShowRetryDialog(title, message, details);
                        }
                        else
                        {
                            // Any other error text becomes the dialog message as it is. The
                            // details carry only the machine, device id and URL.
                            var title = "Initialization Failed";
                            var message = m_oActivity.m_sLastError;
                            var details = "Machine: " + m_oActivity.m_oAppPreferences.getMachine() + Environment.NewLine +
                                "DeviceID: " + m_oActivity.m_oAppPreferences.getDeviceId() + Environment.NewLine + Environment.NewLine +
                                "URL: " + m_oActivity.m_sURL;

                            ShowRetryDialog(title, message, details);
                        }
                    }
                    catch (Exception ex)
                    {
                        // If building the failure text throws, a generic message is shown instead,
                        // with the exception text added to the details.
                        var title = "Initialization Failed";
                        var message = "An initialization error occured.";
                        var details = "Machine: " + m_oActivity.m_oAppPreferences.getMachine() + Environment.NewLine +
                            "DeviceID: " + m_oActivity.m_oAppPreferences.getDeviceId() + Environment.NewLine + Environment.NewLine +
                            "URL: " + m_oActivity.m_sURL + Environment.NewLine + Environment.NewLine +
                            "Unhandled/Unknown error while initializing (possible FIO.Exists error): " + Environment.NewLine +
                            ex.Message;

                        ShowRetryDialog(title, message, details);
                    }
                }
            }

            /// <summary>
            /// Runs in place of OnPostExecute when the task is cancelled. The task reference,
            /// progress and status line are cleared either way. The alert is skipped while
            /// m_bCheckInit is set.
            /// </summary>
            [Obsolete]
            protected override void OnCancelled()
            {
                m_oActivity.m_oInitTask = null;
                m_oActivity.showProgress(false);
                Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "");
                if (!m_oActivity.m_bCheckInit)
                    Common.makeAlert(m_oActivity, Common.getAppName(m_oActivity), "Init Cancelled");
            }

            /// <summary>
            /// Builds a cancelable alert with Exit and Retry buttons, plus a Details button when
            /// details is non-empty. Both Exit and cancelling the dialog finish the activity.
            /// </summary>
            private void ShowRetryDialog(string title, string message, string details = null)
            {
                try
                {
                    var dialog = new AlertDialog.Builder(m_oActivity).SetTitle(title).SetMessage(message);
                    dialog.SetCancelable(true);

                    dialog.SetNegativeButton("Exit", (sender, args) => {
                        m_oActivity.Finish();
                    }).SetOnCancelListener(new IDialogInterfaceOnCancelListenerImplementer(() => m_oActivity.Finish()));

                    // Retry builds a new InitTask instead of reusing the old one, because an
                    // Android AsyncTask instance can be executed only once.
                    dialog.SetPositiveButton("Retry", (sender, args) => {
                        m_oActivity.m_oInitTask = new InitTask(m_oActivity);
                        m_oActivity.m_oInitTask.Execute();
                    });

                    if (!string.IsNullOrEmpty(details))
                        dialog.SetNeutralButton("Details", (sender, args) => {
                            // Details shows the dialog again with the details added below the
                            // message after a blank line. No details argument is passed, so the
                            // second dialog has only Exit and Retry. For example, "Device
                            // Registration is pending." is followed by a blank line and then the
                            // Machine, DeviceID and URL lines.
                            ShowRetryDialog(title, message + Environment.NewLine + Environment.NewLine + details);
                        });

                    dialog.Create().Show();
                }
                catch (Exception ex)
                {
                    // If building or showing the dialog fails, the failure goes into m_sLastError
                    // under this method's name and m_bError is set. A plain alert reports it, and
                    // no retry is offered.
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
                    m_oActivity.m_bError = true;
                    Common.makeAlert(m_oActivity, "Error", m_oActivity.m_sLastError);
                }
            }

            /// <summary>
            /// Adapts a managed Action to Android's cancel-listener interface. Deriving from
            /// Java.Lang.Object lets the instance be passed to the Java side. If the action is
            /// null, OnCancel does nothing.
            /// </summary>
            private class IDialogInterfaceOnCancelListenerImplementer : Java.Lang.Object, IDialogInterfaceOnCancelListener
            {
                private readonly Action _onCancelAction;

                public IDialogInterfaceOnCancelListenerImplementer(Action onCancelAction)
                {
                    _onCancelAction = onCancelAction;
                }

                public void OnCancel(IDialogInterface dialog)
                {
                    _onCancelAction?.Invoke();
                }
            }
        }

        public partial class SearchTask : AsyncTask<string, int, int>
        {
            /// <summary>
            /// The activity whose transaction lists, flags and m_sLastError every poll method reads
            /// and writes. It is set once, in the constructor.
            /// </summary>
            MainActivity m_oActivity;

            public SearchTask(MainActivity oActivity)
            {
                m_oActivity = oActivity;
            }

            /// <summary>
            /// Runs on a worker thread. Returns 0 for a pass that completed or was skipped, and 1
            /// when a poll fails, with m_bError set to match. The first non-zero poll ends the
            /// pass, so the polls after it wait for the next run. For example, if
            /// PollForSubmissions fails, the three review polls and the log poll are skipped.
            /// </summary>
            protected override int RunInBackground(params string[] @params)
            {
                var iRetval = 0;

                try
                {
                    // Reset at the start so that m_bError describes only this pass.
                    m_oActivity.m_bError = false;

                    // Nothing is polled if there is no device id, if there is no username while
                    // login is not skipped, or once m_bEnhancedTestModeEver is set. In those cases
                    // the method returns 0 and leaves m_bFirstPollComplete unchanged.
                    if (string.IsNullOrEmpty(m_oActivity.m_oAppPreferences.getDeviceId()) || ((string.IsNullOrEmpty(m_oActivity.m_sUsername) && m_oActivity.m_bSkipLogin == false) || m_oActivity.m_bEnhancedTestModeEver))
                        return 0;

                    if ((PollForResults()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    if ((PollForResultsFR()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    if ((PollForResultsIris()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    if ((PollForSubmissions()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    if ((PollForSubmissionsFR()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    if ((PollForSubmissionsIris()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    if ((PollForSubmissionsEnroll()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    if ((PollForSavedReviewsToSend()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    if ((PollForReviewsToSend()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    if ((PollForReviewsToSendFR()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    if ((PollForReviewsToSendIris()) != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }

                    // The result of the log-info poll is ignored, so its failure neither sets
                    // m_bError nor ends the pass.
                    PollForSavedLogInfosToSend();

                    // Set only after a full pass in which no poll failed. Until then, the review
                    // step in the result polls runs for every sent transaction, even one whose
                    // review is already marked done.
                    m_oActivity.m_bFirstPollComplete = true;

                    return iRetval;
                }
                catch (Exception ex)
                {
                    // Any exception is recorded under this method's name and fails the pass.
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
                    m_oActivity.m_bError = true;
                    return 1;
                }
            }

            /// <summary>
            /// Walks m_oTransactionsFP from the last entry to the first. For each transaction, it
            /// fetches TCNs, response progress, UI items, one stored review and sub-search results,
            /// as the transaction's flags call for, and saves changes with TransactionUpdate.
            /// Returns 1 only when a save fails or an unexpected exception escapes. Failures of
            /// individual calls are written to the transaction's error fields instead, and most
            /// network errors are left to be retried on the next pass.
            /// </summary>
            private int PollForResults()
            {
                Transaction oTransaction = null;
                int iCountPending = 0;
                int iCurrentCountPending = 0;
                // The count is captured before the loop. Each iteration compares against it to
                // tell whether the list changed underneath the walk.
                int iTransactionsCount = m_oActivity.m_oTransactionsFP.Count;

                try
                {
                    for (int i = 0; i < m_oActivity.m_oTransactionsFP.Count; i++)
                    {
                        // If the network or FPS becomes unavailable mid-pass, the pass ends
                        // quietly with 0. The remaining transactions are handled on a later run.
                        if (!m_oActivity.isNetworkAndFPSAvailable())
                            return 0;

                        // If the list grew or shrank since the snapshot, the indexes no longer
                        // line up. The pass stops with 0 instead of reading the wrong entry.
                        if (iTransactionsCount != m_oActivity.m_oTransactionsFP.Count)
                            return 0;

                        if (i >= m_oActivity.m_oTransactionsFP.Count)
                            return 0;

                        // Index Count-1-i visits the last-appended entry first. With 3 entries, i
                        // = 0, 1, 2 reads indexes 2, 1, 0.
                        oTransaction = m_oActivity.m_oTransactionsFP[m_oActivity.m_oTransactionsFP.Count - 1 - i];
                        // iCountPending keeps the pending count from before any call.
                        // iCurrentCountPending starts equal to it and changes only when
                        // DoOneResponse succeeds.
                        iCountPending = oTransaction.getCountPending();
                        iCurrentCountPending = iCountPending;

                        // we have a current reference to this object which is not the same as the db reference
                        if (m_oActivity.m_bPaused && oTransaction.getKey() == m_oActivity.getCurrentDisplayTransactionKey())
                            continue;

                        if (oTransaction.getSent())
                        {
                            // TCN retrieval runs only while the RetrieveTCNs flag is set. The flag
                            // is cleared and saved once a non-blank first TCN arrives. The
                            // response and UI-item steps further down set it again.
                            if (oTransaction.getRetrieveTCNs())
                            {
                                if (DoOneResponseTCNs(oTransaction) == 0)
                                {
                                    if (oTransaction.getNumTCNs() > 0 && oTransaction.getTCNs()[0].Trim().Length > 0)
                                    {
                                        oTransaction.setRetrieveTCNs(false);
                                        var iTransactionUpdateRet = m_oActivity.TransactionUpdate(oTransaction);
                                        if (iTransactionUpdateRet != 0) return 1;
                                    }
                                    // This check is separate from the TCN check above. Once
                                    // attempts exceed 300 (that is, 301 or more), retrieval also
                                    // stops. Both conditions can hold in the same pass, which
                                    // gives two saves.
                                    if (oTransaction.getNumTCNFetchAttempts() > 300)
                                    {
                                        oTransaction.setRetrieveTCNs(false);
                                        var iTransactionUpdateRet = m_oActivity.TransactionUpdate(oTransaction);
                                        if (iTransactionUpdateRet != 0) return 1;
                                    }
                                }
                                else
                                {
                                    // A network error leaves the flag set, so TCNs are tried again
                                    // next pass. An old-web-service error clears the flag and
                                    // saves. Any other error marks the transaction in memory, with
                                    // no save here.
                                    if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                    {
                                    }
                                    else if (Common.isOldWebServiceErrorMessage(m_oActivity.m_sLastError))
                                    {
                                        oTransaction.setRetrieveTCNs(false);
                                        var iTransactionUpdateRet = m_oActivity.TransactionUpdate(oTransaction);
                                        if (iTransactionUpdateRet != 0) return 1;
                                    }
                                    else
                                    {
                                        oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                        oTransaction.setError(true);
                                    }
                                }
                            }

                            // Response polling continues until the transaction is marked complete.
                            if (!oTransaction.getResponseComplete())
                            {
                                if (DoOneResponse(oTransaction) == 0)
                                {
                                    iCurrentCountPending = oTransaction.getCountPending();
                                    // Completion requires both areAnyNotPending() and a pending
                                    // count of 0. The transaction then gets a completion time and
                                    // a "Response Complete DT" log record.
                                    if (oTransaction.areAnyNotPending() && iCurrentCountPending == 0)
                                    {
                                        oTransaction.setResponseComplete(true);
                                        oTransaction.setDTResponseComplete(DateTime.Now);

                                        // LogInfoToSendInsert writes any error into m_sLastError
                                        // through ref. Its return value is not checked, so a
                                        // logging failure does not stop the pass.
                                        Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), string.Empty, 0, oTransaction.getDTResponseComplete(), "Response Complete DT", string.Empty), ref m_oActivity.m_sLastError);
                                    }
                                }
                                else
                                {
                                    oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                    oTransaction.setError(true);
                                }
                                if (oTransaction.getSent())
                                {
                                    // A different pending count before and after the call means at
                                    // least one result type has just resolved; that marks a new
                                    // hit and forces a save. If the call failed,
                                    // iCurrentCountPending keeps the value sampled before the
                                    // call, so this comparison does not fire then.
                                    if (iCountPending != iCurrentCountPending)
                                    {
                                        oTransaction.setNewHit(true);

                                        // m_iNumResultTypes - iCountPending is how many types had
                                        // resolved before this call, so 0 marks the first
                                        // response. For example, with 3 types, going from 3
                                        // pending to 2 gives 3-3=0, which sets DTResponse. A later
                                        // change from 2 to 1 gives 1 and leaves DTResponse alone.
                                        if (m_oActivity.m_iNumResultTypes - iCountPending == 0)
                                        {
                                            oTransaction.setDTResponse(DateTime.Now);

                                            Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), string.Empty, 0, oTransaction.getDTResponse(), "Response First DT", string.Empty), ref m_oActivity.m_sLastError);
                                        }

                                        var iTransactionUpdateRet = m_oActivity.TransactionUpdate(oTransaction);
                                        if (iTransactionUpdateRet != 0) return 1;

                                        // Set only after the save has succeeded, so the flag
                                        // refers to data already stored.
                                        m_oActivity.m_bNewResponse = true;
                                    }
                                }

                                // After each response poll, TCN retrieval is turned back on so the
                                // next pass fetches TCNs again. This change lives in memory until
                                // the transaction's next save.
                                oTransaction.setRetrieveTCNs(true);
                            }
                        }

                        // UI items are fetched once. The step runs while the items are neither
                        // found nor attempted, and the transaction is saved only if the call
                        // marked it attempted. This step does not check getSent().
                        if (!oTransaction.getUIItemsFound() && !oTransaction.getUIItemsAttempted())
                        {
                            var iUIRet = DoOneResponseUIItems(oTransaction);
                            if (iUIRet == 0)
                            {
                                if (oTransaction.getUIItemsAttempted())
                                {
                                    var iTransactionUpdateRet = m_oActivity.TransactionUpdate(oTransaction);
                                    if (iTransactionUpdateRet != 0) return 1;
                                }
                            }
                            else
                            {
                                // A network failure leaves the error fields untouched, so the
                                // fetch is retried next pass. Any other failure marks the
                                // transaction in error.
                                if (!Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                {
                                    oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                    oTransaction.setError(true);
                                }
                            }

                            // TCN retrieval is turned back on here too, whether the transaction
                            // was sent or not.
                            oTransaction.setRetrieveTCNs(true);
                        }

                        // When reviews are required, a sent transaction's review is fetched until
                        // it is marked done. Before the first full pass completes, it is fetched
                        // even when already done. The transaction is saved only once the call
                        // reports the review done.
                        if (m_oActivity.m_bRequireReview && oTransaction.getSent() &&
                            (!oTransaction.getOneReviewDone() || !m_oActivity.m_bFirstPollComplete))
                        {
                            var iRet = DoOneResponseStoreOneReview(oTransaction);
                            if (iRet == 0)
                            {
                                if (oTransaction.getOneReviewDone())
                                {
                                    var iTransactionUpdateRet = m_oActivity.TransactionUpdate(oTransaction);
                                    if (iTransactionUpdateRet != 0) return 1;
                                }
                            }
                            else
                            {
                                if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                {
                                }
                                else
                                {
                                    oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                    oTransaction.setError(true);
                                }
                            }
                        }

                        // While any sub-search is still waiting for a response, the sub results
                        // are polled and the transaction is saved on every pass, whether or not
                        // anything changed.
                        if (oTransaction.areSubAnyWaitingForResponse())
                        {
                            if ((PollForResultsAdditionalSearches(oTransaction)) != 0)
                            {
                                if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                {
                                }
                                else
                                {
                                    oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                    oTransaction.setError(true);
                                }
                            }

                            var iTransactionUpdateRet = m_oActivity.TransactionUpdate(oTransaction);
                            if (iTransactionUpdateRet != 0) return 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
                    // An out-of-range index, such as when the list shrinks between the count
                    // checks and the indexer, is treated as success. Any other exception fails the
                    // pass. The check works by matching the exception's message text.
                    if (m_oActivity.m_sLastError.Contains("Index was out of range"))
                        return 0;
                    else
                        return 1;
                }

                return 0;
            }

            /// <summary>
            /// Polls, in index order, each sub result type that was both searched and still
            /// pending. A failure on one type marks the whole transaction in error, but the loop
            /// goes on to the rest. Returns 1 only when an exception escapes.
            /// </summary>
            private int PollForResultsAdditionalSearches(Transaction oTransaction)
            {
                try
                {
                    for (int i = 0; i < oTransaction.getNumSubResultTypes(); i++)
                    {
                        if (oTransaction.getSubResultTypesSearched()[i] && oTransaction.getSubResultTypesPending()[i])
                        {
                            var iRet = DoOneResponseAdditional(oTransaction, i);
                            if (iRet != 0)
                            {
                                oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                oTransaction.setError(true);
                            }
                        }
                    }
                    return 0;
                }
                catch (Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
            }

            /// <summary>
            /// Queries the FPS for one sub result type using its stored search key, then writes
            /// pending, hit count and success back into slot iNumSubResultType. Returns 1 only on
            /// an exception. FPS errors are handled inside and return 0.
            /// </summary>
            private int DoOneResponseAdditional(Transaction oTransaction, int iNumSubResultType)
            {
                bool bSubResultTypePending = false;
                int iSubResultTypeNumHits = 0;

                try
                {
                    var iRetval = Common.g_oFPS.SearchSubResults(oTransaction.getSubResultTypesSearchKeys()[iNumSubResultType], ref bSubResultTypePending, ref iSubResultTypeNumHits);
                    if (iRetval != 0)
                    {
                        var lastErr = Common.g_oFPS.LastError();
                        // A network error returns 0 and leaves the slot unchanged. It stays
                        // pending and is polled again next pass.
                        if (Common.isNetworkErrorMessage(lastErr))
                            return 0;

                        // Any other FPS error closes the slot: not pending, 0 hits, not
                        // successful, with the error text kept. From then on,
                        // PollForResultsAdditionalSearches skips it.
                        m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                        oTransaction.setSubResultTypePending(iNumSubResultType, false);
                        oTransaction.setSubResultTypeNumHits(iNumSubResultType, 0);
                        oTransaction.setSubResultTypeSuccess(iNumSubResultType, false);
                        oTransaction.setSubResultTypeErrorStr(iNumSubResultType, m_oActivity.m_sLastError);
                        return 0;
                    }
                    // On success, the slot takes the reported values. It keeps being polled for as
                    // long as bSubResultTypePending comes back true.
                    oTransaction.setSubResultTypePending(iNumSubResultType, bSubResultTypePending);
                    oTransaction.setSubResultTypeNumHits(iNumSubResultType, iSubResultTypeNumHits);
                    oTransaction.setSubResultTypeSuccess(iNumSubResultType, true);
                    return 0;
                }
                catch (Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
            }

            /// <summary>
            /// Walks m_oTransactionsFR newest first, like PollForResults, with the same guards for
            /// network, list changes and the paused display transaction. It has no TCN step.
            /// Completion is tracked through getPending and setPending(false), and saves go through
            /// TransactionFRUpdate. The review step runs before the UI-items step.
            /// </summary>
            private int PollForResultsFR()
            {
                TransactionFR oTransaction = null;
                int iCountPending = 0;
                int iCurrentCountPending = 0;
                int iTransactionsCount = m_oActivity.m_oTransactionsFR.Count;

                try
                {
                    for (int i = 0; i < m_oActivity.m_oTransactionsFR.Count; i++)
                    {
                        if (!m_oActivity.isNetworkAndFPSAvailable())
                            return 0;

                        if (iTransactionsCount != m_oActivity.m_oTransactionsFR.Count)
                            return 0;

                        if (i >= m_oActivity.m_oTransactionsFR.Count)
                            return 0;

                        oTransaction = m_oActivity.m_oTransactionsFR[m_oActivity.m_oTransactionsFR.Count - 1 - i];
                        iCountPending = oTransaction.getCountPending();
                        iCurrentCountPending = iCountPending;

                        // we have a current reference to this object which is not the same as the db reference
                        if (m_oActivity.m_bPaused && oTransaction.getKey() == m_oActivity.getCurrentDisplayTransactionFRKey())
                            continue;

                        if (oTransaction.getSent())
                        {
                            // Response polling runs while the transaction is pending. On
                            // completion the pending flag is cleared, rather than a separate
                            // complete flag being set.
                            if (oTransaction.getPending())
                            {
                                if (DoOneResponseFR(oTransaction) == 0)
                                {
                                    iCurrentCountPending = oTransaction.getCountPending();
                                    if (oTransaction.areAnyNotPending() && iCurrentCountPending == 0)
                                    {
                                        oTransaction.setPending(false);
                                        oTransaction.setDTResponseComplete(DateTime.Now);

                                        Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), string.Empty, 0, oTransaction.getDTResponseComplete(), "Response Complete DT", string.Empty), ref m_oActivity.m_sLastError);
                                    }
                                }
                                else
                                {
                                    oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                    oTransaction.setError(true);
                                }
                                if (oTransaction.getSent())
                                {
                                    // Every change in the pending count resets DTResponse and logs
                                    // a "Response First DT" record, not only the first change. For
                                    // example, going from 3 pending to 2, then from 2 to 0 on a
                                    // later pass, writes two records, and DTResponse ends at the
                                    // later time.
                                    if (iCountPending != iCurrentCountPending)
                                    {
                                        oTransaction.setNewHit(true);
                                        oTransaction.setDTResponse(DateTime.Now);

                                        Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), string.Empty, 0, oTransaction.getDTResponse(), "Response First DT", string.Empty), ref m_oActivity.m_sLastError);

                                        var iTransactionUpdateRet = m_oActivity.TransactionFRUpdate(oTransaction);
                                        if (iTransactionUpdateRet != 0) return 1;

                                        // Set only after TransactionFRUpdate has succeeded.
                                        m_oActivity.m_bNewResponseFR = true;
                                    }
                                }
                            }
                        }

                        // Same rule as the FP review step: when reviews are required, the review
                        // is fetched until done, and re-fetched until the first full pass
                        // completes.
                        if (m_oActivity.m_bRequireReview && oTransaction.getSent() &&
                            (!oTransaction.getOneReviewDone() || !m_oActivity.m_bFirstPollComplete))
                        {
                            var iRet = DoOneResponseFRStoreOneReview(oTransaction);
                            if (iRet == 0)
                            {
                                if (oTransaction.getOneReviewDone())
                                {
                                    var iTransactionUpdateRet = m_oActivity.TransactionFRUpdate(oTransaction);
                                    if (iTransactionUpdateRet != 0) return 1;
                                }
                            }
                            else
                            {
                                if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                {
                                }
                                else
                                {
                                    oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                    oTransaction.setError(true);
                                }
                            }
                        }

                        // UI items are fetched once, while they are neither found nor attempted.
                        // Here any failure of the call, including a network error, marks the
                        // transaction in error.
                        if (!oTransaction.getUIItemsFound() && !oTransaction.getUIItemsAttempted())
                        {
                            var iRet = DoOneResponseFRUIItems(oTransaction);
                            if (iRet == 0)
                            {
                                if (oTransaction.getUIItemsAttempted())
                                {
                                    var iTransactionUpdateRet = m_oActivity.TransactionFRUpdate(oTransaction);
                                    if (iTransactionUpdateRet != 0) return 1;
                                }
                            }
                            else
                            {
                                oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                oTransaction.setError(true);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // As in PollForResults, an out-of-range index is treated as success and any
                    // other exception fails the pass.
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
                    if (m_oActivity.m_sLastError.Contains("Index was out of range"))
                        return 0;
                    else
                        return 1;
                }

                return 0;
            }
        }
    }
}
