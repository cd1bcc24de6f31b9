/*
 * Uploads captured transactions held in the activity's FP, FR, Iris and Enroll lists to their
 * search services, and follows up sent FP and Iris transactions with extra work. Each
 * PollForSubmissions* method walks its list from the last element backwards and stops with 0 when
 * the network or service is down or the list changes size. It submits at most one unsent
 * transaction per call through a DoOneSubmission* helper, which reads image files from disk and
 * calls the service. It then marks the transaction sent, or flags it as an error, and saves it
 * through the activity's matching update method. Helpers return 0 on success and nonzero on
 * failure, and pass failure text back in m_oActivity.m_sLastError, which the caller copies into
 * the transaction's error message straight away.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;

using Newtonsoft.Json;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        public partial class SearchTask : AsyncTask<string, int, int>
        {
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int PollForSubmissions()
            {
                int iStatus;
                Transaction oTransaction = null;
                // One pending flag per result type. The array is filled with true and given to a
                // transaction only after a successful fingerprint submission.
                bool[] bPending;
                int iTransactionsCount;

                // Allocated once per call and sized from the activity's result-type count. A count
                // of zero gives an empty array, so setPending then receives no flags.
                bPending = new bool[m_oActivity.m_iNumResultTypes];

                // Snapshot of the list size, taken before the loop. It is compared on every pass
                // so that a list which grows or shrinks mid-walk ends the call, rather than
                // letting the reversed index land on a different transaction.
                iTransactionsCount = m_oActivity.m_oTransactionsFP.Count;

                try
                {
                    // The loop bound reads the live Count. The element index is computed backwards
                    // further down, so i = 0 addresses the last element of the list.
                    for (int i = 0; i < m_oActivity.m_oTransactionsFP.Count; i++)
                    {
                        // wait for network and webservice to be available
                        if (m_oActivity.isNetworkAndFPSAvailable() == false)
                        {
                            // Returning 0 here is not treated as an error. Nothing on any
                            // transaction has changed yet, so the next call simply starts the walk
                            // again.
                            return 0;
                        }

                        // Example: the list held 5 entries at the start and now holds 6. The
                        // indexes would shift by one, so the pass ends with 0 instead of touching
                        // a possibly wrong transaction.
                        if (iTransactionsCount != m_oActivity.m_oTransactionsFP.Count)
                        {
                            return 0;
                        }

                        // A further bound check before indexing. Together with the size check and
                        // the catch block's out-of-range handling, a shrinking list ends the pass
                        // quietly with 0.
                        if (i >= m_oActivity.m_oTransactionsFP.Count)
                        {
                            return 0;
                        }

                        // Reversed indexing. With Count = 3, i = 0, 1, 2 selects elements 2, 1, 0,
                        // so the end of the list is handled first.
                        oTransaction = m_oActivity.m_oTransactionsFP[m_oActivity.m_oTransactionsFP.Count - 1 - i];

                        // skip submission if it's the transaction currently displayed to the user
                        if ((m_oActivity.m_bPaused == true) && (oTransaction.getKey().Equals(m_oActivity.getCurrentDisplayTransactionKey())))
                        {
                            // Uses continue rather than break, so transactions earlier in the list
                            // are still examined for sending and follow-up work in this pass.
                            continue;
                        }

                        // skip submission if it is a test case
                        if (oTransaction.getName().Contains("Enh Test:"))
                        {
                            // The match is a plain substring test, so the marker can appear
                            // anywhere in the name. Such transactions are never sent by this loop,
                            // and no association or sub-search follow-up runs for them either.
                            continue;
                        }


                        // Every path through this branch leaves the loop, by break or by return.
                        // So at most one transaction is submitted per call, and the follow-up
                        // blocks below only reach sent transactions met before the first unsent
                        // one in the backward walk. The error flag is not consulted, so a
                        // transaction that failed earlier is submitted again on a later pass.
                        if (oTransaction.getSent() == false)
                        {
                            // In reason mode, an empty reason blocks all submissions. The toast is
                            // throttled, and the loop exits before any transaction state changes.
                            if (m_oActivity.m_bRFP == true)
                            {
                                if (string.IsNullOrEmpty(m_oActivity.m_sRFP) == true)
                                {
                                    // write out warning every 'X' seconds that no RFP is set
                                    if (DateTime.Now.AddSeconds(-m_oActivity.m_iEmptyRFPMessageSeconds) > m_oActivity.m_dLastEmptyRFPMessage)
                                    {
                                        Common.makeToast(m_oActivity, "You must select an RFP (Menu->Reason Fingerprinted...) before submissions will work.", ToastLength.Short);
                                        m_oActivity.m_dLastEmptyRFPMessage = DateTime.Now;
                                    }
                                    // Leaves the loop and the method returns 0. No follow-up steps
                                    // for any other transaction run in this pass either.
                                    break;
                                }
                            }

                            // Stamped before the network call, so the gap between send start and
                            // send complete covers the whole DoOneSubmission duration. It is also
                            // recorded when the submission fails.
                            oTransaction.setDTSendStart(DateTime.Now);

                            // On success, DoOneSubmission has already stored the server's search
                            // key on the transaction. The log entries below rely on that key.
                            if (DoOneSubmission(oTransaction) == 0)
                            {
                                oTransaction.setSent(true);

                                // Every result-type flag is set to true and the response is marked
                                // incomplete. The whole response is therefore outstanding right
                                // after a successful send.
                                Java.Util.Arrays.Fill(bPending, true);
                                oTransaction.setPending(bPending);
                                oTransaction.setResponseComplete(false);

                                // Completion time is recorded only on success. A failed attempt
                                // keeps whatever completion value the transaction already had.
                                oTransaction.setDTSendComplete(DateTime.Now);

                                // Set only after a successful send, together with the other
                                // post-send flags.
                                oTransaction.setRetrieveTCNs(true);

                                // Each log record gets a fresh random UUID and carries the search
                                // key just stored. The return status of LogInfoToSendInsert is
                                // ignored, so a logging failure never fails or undoes the
                                // submission.
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), string.Empty, 0, oTransaction.getDTSendStart(), "Send Start DT", string.Empty), ref m_oActivity.m_sLastError);
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), string.Empty, 0, oTransaction.getDTSendComplete(), "Send Complete DT", string.Empty), ref m_oActivity.m_sLastError);

                                // One capture-time record per finger, carrying that finger's
                                // number and capture timestamp.
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Biometric", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), "Finger", oTransaction.getFinger1(), oTransaction.getFinger1DTCapture(), "Finger Captured DT", string.Empty), ref m_oActivity.m_sLastError);
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Biometric", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), "Finger", oTransaction.getFinger2(), oTransaction.getFinger2DTCapture(), "Finger Captured DT", string.Empty), ref m_oActivity.m_sLastError);

                                // A second record per finger carries the override value, converted
                                // to a string, in the last argument.
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Biometric", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), "Finger", oTransaction.getFinger1(), oTransaction.getFinger1DTCapture(), "Finger Capture Overriden", oTransaction.getFinger1Override().ToString()), ref m_oActivity.m_sLastError);
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Biometric", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), "Finger", oTransaction.getFinger2(), oTransaction.getFinger2DTCapture(), "Finger Capture Overriden", oTransaction.getFinger2Override().ToString()), ref m_oActivity.m_sLastError);
                            }
                            else
                            {
                                // Copies the text DoOneSubmission left in m_sLastError. The sent
                                // flag stays false, so this transaction is still unsent for later
                                // passes.
                                oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                oTransaction.setError(true);
                            }

                            // The transaction is saved whether the submission succeeded or failed.
                            // A nonzero save status aborts the pass with 1, and the in-memory
                            // changes above stay on the object.
                            iStatus = m_oActivity.TransactionUpdate(oTransaction);
                            if (iStatus != 0)
                            {
                                return 1;
                            }

                            // send one submission per loop, then quit looking
                            break;
                        }

                        // The photo goes out only once the main submission has produced a search
                        // key, the photo is not yet sent, a file name is set and the file exists
                        // on disk. A missing file is skipped without error and is checked again on
                        // each pass.
                        if ((oTransaction.getSent() == true) && (oTransaction.getAssociationPhotoSent() == false) && (string.IsNullOrEmpty(oTransaction.getAssociationFrontViewFileName()) == false) && (new Java.IO.File(oTransaction.getAssociationFrontViewFileName()).Exists() == true))
                        {
                            // On failure, the error flag is set but the photo-sent flag stays
                            // false, so the upload is attempted again on later passes.
                            if (DoOneSubmissionAssociationPhoto(oTransaction) != 0)
                            {
                                oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                oTransaction.setError(true);
                            }

                            // Saved after both success and failure, so either the photo-sent flag
                            // or the error state is persisted.
                            iStatus = m_oActivity.TransactionUpdate(oTransaction);
                            if (iStatus != 0)
                            {
                                return 1;
                            }
                        }

                        // Association data is sent only after the main submission succeeded. The
                        // sent-data flag prevents repeating it once it has succeeded.
                        if ((oTransaction.getSent() == true) && (oTransaction.getAssociationDataSent() == false))
                        {
                            // When both moniker and description are empty, nothing is sent and
                            // nothing is saved. The data-sent flag stays false, and this check
                            // repeats on each pass.
                            if ((string.IsNullOrEmpty(oTransaction.getMoniker()) == false) || (string.IsNullOrEmpty(oTransaction.getDescription()) == false))
                            {
                                // The helper sets the data-sent flag itself, and only when its
                                // send succeeds.
                                if (DoOneSubmissionAssociationData(oTransaction) != 0)
                                {
                                    oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                    oTransaction.setError(true);
                                }

                                iStatus = m_oActivity.TransactionUpdate(oTransaction);
                                if (iStatus != 0)
                                {
                                    return 1;
                                }
                            }
                        }


                        // Sub-searches can be queued on a transaction whether or not its main
                        // submission ran in this pass. This block is reached for any transaction
                        // that did not enter the send branch.
                        if (oTransaction.areSubAnyWaitingToBeSearched() == true)
                        {
                            // The helper returns nonzero only when an exception escapes it.
                            // Failures of individual sub-searches are already recorded on the
                            // transaction inside the helper.
                            if (PollForSubmissionsAdditionalSearches(oTransaction) != 0)
                            {
                                oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                oTransaction.setError(true);
                            }

                            // Persists the searched, pending or error flags that the sub-search
                            // helper changed.
                            iStatus = m_oActivity.TransactionUpdate(oTransaction);
                            if (iStatus != 0)
                            {
                                return 1;
                            }
                        }
                    }

                }
                catch (System.Exception e)
                {
                    // An index exception is treated like the list-changed case: the pass ends with
                    // 0 and no error text is set.
                    if (e.Message.Contains("Index was out of range"))
                    {
                        return 0;
                    }

                    // Produces text of the form "Error (PollForSubmissions): <exception message>"
                    // for the caller to display or store.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0;
            }




            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int PollForSubmissionsAdditionalSearches(Transaction oTransaction)
            {
                // Sub-result types are tracked in parallel arrays indexed by i: queued flags,
                // searched flags, type values and per-type search keys.
                int i;
                try
                {
                    // Example: with three sub-types where only index 1 is queued and unsearched,
                    // only index 1 triggers a service call in this pass.
                    for (i = 0; i < oTransaction.getNumSubResultTypes(); i++)
                    {
                        // Queued but not yet searched. Once a search succeeds, its searched flag
                        // keeps it from being sent again.
                        if ((oTransaction.getSubResultTypesQueuedToSearch()[i] == true) && (oTransaction.getSubResultTypesSearched()[i] == false))
                        {
                            // On success, both the searched and pending flags are set for that
                            // index. On failure neither is set, so the index stays queued and is
                            // tried again on a later pass.
                            if (DoOneSubmissionAdditional(oTransaction, i) == 0)
                            {
                                oTransaction.setSubResultTypeSearched(i, true);
                                oTransaction.setSubResultTypePending(i, true);
                            }
                            else
                            {
                                // When several indexes fail in one pass, each failure overwrites
                                // the error message, so only the last failure's text remains.
                                oTransaction.setErrorMsg(m_oActivity.m_sLastError);
                                oTransaction.setError(true);
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // Any exception, for example from indexing arrays of mismatched length, stops
                    // the remaining indexes and returns 1.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                // Returns 0 even when individual sub-searches failed. Those failures are visible
                // only through the transaction's error flag and message.
                return 0;
            }




            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int DoOneSubmissionAdditional(Transaction oTransaction, int iNumSubResultType)
            {
                // Output slot for the key returned by SearchSub.
                string sKey = "";
                int iStatus = 0;

                try
                {
                    // The sub-search is tied to the main search through the transaction's existing
                    // search key, plus the sub-type value at the given index.
                    iStatus = Common.g_oFPS.SearchSub(oTransaction.getSearchKey(), oTransaction.getSubResultTypesVals()[iNumSubResultType], ref sKey);
                    if (iStatus != 0)
                    {
                        // Uses the service object's own last-error text, not an exception message.
                        m_oActivity.m_sLastError = "Additional Search Error: " + Common.g_oFPS.LastError();
                        // The service's nonzero status is passed back unchanged, so the caller
                        // sees the original code.
                        return iStatus;
                    }

                    // save off common key
                    oTransaction.setSubResultTypeSearchKey(iNumSubResultType, sKey);
                }
                catch (System.Exception e)
                {
                    // Exceptions are turned into status 1 with the method name in the message.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                // Reached only after the returned key has been stored at the given index.
                return 0;
            }


            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int PollForSubmissionsFR()
            {
                int iStatus;
                TransactionFR oTransactionFR = null;
                int iTransactionsCount;

                // Same size snapshot as in the fingerprint loop, used to detect list changes
                // during the walk.
                iTransactionsCount = m_oActivity.m_oTransactionsFR.Count;

                try
                {
                    // The list is walked from the end, as in the fingerprint loop. There is no
                    // paused-display or test-name skip and no follow-up work, only a single
                    // submission per call.
                    for (int i = 0; i < m_oActivity.m_oTransactionsFR.Count; i++)
                    {
                        // wait for network and web service to be available
                        if (m_oActivity.isNetworkAndFPSAvailable() == false)
                        {
                            // No transaction state has changed at this point, so returning 0
                            // leaves everything for the next call.
                            return 0;
                        }

                        if (iTransactionsCount != m_oActivity.m_oTransactionsFR.Count)
                        {
                            // A changed list size ends the pass quietly, preventing the reversed
                            // index from picking a shifted element.
                            return 0;
                        }

                        if (i >= m_oActivity.m_oTransactionsFR.Count)
                        {
                            // Second bound check before indexing into the live list.
                            return 0;
                        }

                        // Reversed indexing: with Count = 4, i = 0 selects element 3.
                        oTransactionFR = m_oActivity.m_oTransactionsFR[m_oActivity.m_oTransactionsFR.Count - 1 - i];
                        // The error flag is not checked, so a transaction that failed earlier is
                        // submitted again on a later pass.
                        if (oTransactionFR.getSent() == false)
                        {
                            // Stamped before the service call, so the start-to-complete span
                            // includes the full request.
                            oTransactionFR.setDTSendStart(DateTime.Now);

                            // On success, DoOneSubmissionFR has already stored the returned search
                            // key.
                            if (DoOneSubmissionFR(oTransactionFR) == 0)
                            {
                                // Uses a single pending flag, unlike the per-result-type array
                                // used for fingerprint and iris.
                                oTransactionFR.setPending(true);
                                oTransactionFR.setSent(true);

                                oTransactionFR.setDTSendComplete(DateTime.Now);

                                // The two log records carry start and complete times under the
                                // FRSU source. Their return status is ignored.
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransactionFR.getSearchKey(), string.Empty, 0, oTransactionFR.getDTSendStart(), "Transaction Send Start DT", string.Empty), ref m_oActivity.m_sLastError);
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransactionFR.getSearchKey(), string.Empty, 0, oTransactionFR.getDTSendComplete(), "Transaction Send Complete DT", string.Empty), ref m_oActivity.m_sLastError);
                            }
                            else
                            {
                                // The sent flag stays false after a failure, so only the error
                                // flag and message record it.
                                oTransactionFR.setErrorMsg(m_oActivity.m_sLastError);
                                oTransactionFR.setError(true);
                            }

                            // Saves the transaction after success or failure. A nonzero status
                            // ends the pass with 1.
                            iStatus = m_oActivity.TransactionFRUpdate(oTransactionFR);
                            if (iStatus != 0)
                            {
                                return 1;
                            }

                            // send one submission per loop, then quit looking
                            break;
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // An index exception caused by list changes ends the pass with 0 and no error
                    // text.
                    if (e.Message.Contains("Index was out of range"))
                    {
                        return 0;
                    }

                    // The message names this method and includes the exception text.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0;
            }



            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int PollForSubmissionsIris()
            {
                int iStatus;
                TransactionIris oTransactionIris = null;
                bool[] bPending;
                int iTransactionsCount;

                // Sized from the activity's shared result-type count, the same as for fingerprint
                // transactions, and filled with true only after a successful send.
                bPending = new bool[m_oActivity.m_iNumResultTypes];

                // Snapshot used to stop the walk if the iris list changes size.
                iTransactionsCount = m_oActivity.m_oTransactionsIris.Count;

                try
                {
                    // Walks from the end, as the other poll loops do. Iris has sub-searches but no
                    // association photo or data steps.
                    for (int i = 0; i < m_oActivity.m_oTransactionsIris.Count; i++)
                    {
                        // wait for network and webservice to be available
                        if (m_oActivity.isNetworkAndFPSAvailable() == false)
                        {
                            // Nothing has been modified yet, so the pass can restart cleanly on
                            // the next call.
                            return 0;
                        }

                        if (iTransactionsCount != m_oActivity.m_oTransactionsIris.Count)
                        {
                            // A size mismatch means the reversed index may no longer point at the
                            // expected element.
                            return 0;
                        }

                        if (i >= m_oActivity.m_oTransactionsIris.Count)
                        {
                            // Extra bound check before the live list is indexed.
                            return 0;
                        }

                        // Example: Count = 2 gives elements 1, then 0.
                        oTransactionIris = m_oActivity.m_oTransactionsIris[m_oActivity.m_oTransactionsIris.Count - 1 - i];

                        // skip submission if it's the transaction currently displayed to the user
                        if ((m_oActivity.m_bPaused == true) && (oTransactionIris.getKey().Equals(m_oActivity.getCurrentDisplayTransactionIrisKey())))
                        {
                            // Only the currently displayed iris transaction is skipped, and only
                            // while the activity is paused. The walk continues to older entries.
                            continue;
                        }

                        // skip submission if it is a test case
                        if (oTransactionIris.getName().Contains("Enh Test:"))
                        {
                            // Any name containing the marker is excluded from both sending and
                            // sub-search follow-up.
                            continue;
                        }


                        // The branch always exits the loop, so at most one iris transaction is
                        // submitted per call. Sub-searches run only for transactions reached
                        // before it in the walk.
                        if (oTransactionIris.getSent() == false)
                        {
                            // Start time is recorded even if the submission then fails.
                            oTransactionIris.setDTSendStart(DateTime.Now);

                            // On success, DoOneSubmissionIris has already stored the search key
                            // that the log records below use.
                            if (DoOneSubmissionIris(oTransactionIris) == 0)
                            {
                                oTransactionIris.setSent(true);

                                // Marks every result type as pending and the response as
                                // incomplete, the same as after a fingerprint send.
                                Java.Util.Arrays.Fill(bPending, true);
                                oTransactionIris.setPending(bPending);
                                oTransactionIris.setResponseComplete(false);

                                oTransactionIris.setDTSendComplete(DateTime.Now);

                                // Set only on a successful send, together with the sent and
                                // pending flags.
                                oTransactionIris.setRetrieveTCNs(true);

                                // The start and complete log records use the IRSU source. Their
                                // return values are ignored, so logging cannot fail the
                                // submission.
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "IRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransactionIris.getSearchKey(), string.Empty, 0, oTransactionIris.getDTSendStart(), "Transaction Send Start DT", string.Empty), ref m_oActivity.m_sLastError);
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "IRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransactionIris.getSearchKey(), string.Empty, 0, oTransactionIris.getDTSendComplete(), "Transaction Send Complete DT", string.Empty), ref m_oActivity.m_sLastError);

                                // A single biometric record with 0 in the numeric field, carrying
                                // the iris capture time.
                                Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Biometric", "IRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransactionIris.getSearchKey(), "Iris", 0, oTransactionIris.getIrisDTCapture(), "Iris Captured DT", string.Empty), ref m_oActivity.m_sLastError);
                            }
                            else
                            {
                                // The sent flag stays false, so with no error check in the loop
                                // the transaction is retried on later passes.
                                oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                oTransactionIris.setError(true);
                            }

                            // A nonzero save status ends the pass with 1.
                            iStatus = m_oActivity.TransactionIrisUpdate(oTransactionIris);
                            if (iStatus != 0)
                            {
                                return 1;
                            }

                            // send one submission per loop, then quit looking
                            break;
                        }

                        // Runs for any iris transaction not entering the send branch that has
                        // queued sub-searches.
                        if (oTransactionIris.areSubAnyWaitingToBeSearched() == true)
                        {
                            // A nonzero result means an exception escaped the helper. Per-index
                            // failures are already recorded on the transaction.
                            if (PollForSubmissionsIrisAdditionalSearches(oTransactionIris) != 0)
                            {
                                oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                oTransactionIris.setError(true);
                            }

                            // Persists the flags that the sub-search helper changed.
                            iStatus = m_oActivity.TransactionIrisUpdate(oTransactionIris);
                            if (iStatus != 0)
                            {
                                return 1;
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // Index exceptions are treated as list changes and return 0.
                    if (e.Message.Contains("Index was out of range"))
                    {
                        return 0;
                    }

                    // The message names this method and includes the exception text.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0;
            }




            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int PollForSubmissionsIrisAdditionalSearches(TransactionIris oTransactionIris)
            {
                // The index is shared across the parallel sub-type arrays on the iris transaction.
                int i;
                try
                {
                    // Each index is handled independently, so one failure does not stop the
                    // following indexes.
                    for (i = 0; i < oTransactionIris.getNumSubResultTypes(); i++)
                    {
                        // Only queued, unsearched indexes are sent, which prevents duplicate
                        // sub-searches once one succeeds.
                        if ((oTransactionIris.getSubResultTypesQueuedToSearch()[i] == true) && (oTransactionIris.getSubResultTypesSearched()[i] == false))
                        {
                            // On success, the searched and pending flags are set together. On
                            // failure the index stays queued for a retry.
                            if (DoOneSubmissionIrisAdditional(oTransactionIris, i) == 0)
                            {
                                oTransactionIris.setSubResultTypeSearched(i, true);
                                oTransactionIris.setSubResultTypePending(i, true);
                            }
                            else
                            {
                                // A later failing index overwrites the message from an earlier
                                // one.
                                oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                oTransactionIris.setError(true);
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // An exception stops the remaining indexes and returns 1.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                // Returns 0 even when some indexes failed. The caller learns of those only through
                // the error flag.
                return 0;
            }




            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int DoOneSubmissionIrisAdditional(TransactionIris oTransactionIris, int iNumSubResultType)
            {
                // Receives the key from the iris service's sub-search.
                string sKey = "";
                int iStatus = 0;

                try
                {
                    // The iris service is called with the transaction's main search key and the
                    // sub-type value at the given index.
                    iStatus = Common.g_oIRSU.SearchSub(oTransactionIris.getSearchKey(), oTransactionIris.getSubResultTypesVals()[iNumSubResultType], ref sKey);
                    if (iStatus != 0)
                    {
                        // Error text comes from the iris service's last-error, prefixed so it can
                        // be told apart from the fingerprint sub-search error.
                        m_oActivity.m_sLastError = "Iris Additional Search Error: " + Common.g_oIRSU.LastError();
                        // The service's status is returned as is.
                        return iStatus;
                    }

                    // save off common key
                    oTransactionIris.setSubResultTypeSearchKey(iNumSubResultType, sKey);
                }
                catch (System.Exception e)
                {
                    // Exceptions become status 1 with the method name in the message.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                // Reached only after the key has been stored for the given index.
                return 0;
            }




            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int PollForSubmissionsEnroll()
            {
                int iStatus;
                TransactionEnroll oTransactionEnroll = null;
                int iTransactionsCount;

                // Snapshot for detecting list-size changes during the walk.
                iTransactionsCount = m_oActivity.m_oTransactionsEnroll.Count;

                try
                {
                    // Walks from the end and submits at most one enrollment per call.
                    for (int i = 0; i < m_oActivity.m_oTransactionsEnroll.Count; i++)
                    {
                        // wait for network and FPS to be available
                        if (m_oActivity.isNetworkAndFPSAvailable() == false)
                        {
                            // The same availability gate as the other loops. It returns 0 without
                            // changing any state.
                            return 0;
                        }

                        // A changed size ends the pass. There is no separate bound check here, so
                        // an out-of-range index is handled by the catch block instead.
                        if (iTransactionsCount != m_oActivity.m_oTransactionsEnroll.Count)
                        {
                            return 0;
                        }

                        // Reversed indexing: with Count = 5, i = 0 selects element 4.
                        oTransactionEnroll = m_oActivity.m_oTransactionsEnroll[m_oActivity.m_oTransactionsEnroll.Count - 1 - i];
                        // Unlike the other loops, errored enrollments are excluded. Once an
                        // enrollment fails, this loop does not send it again unless its error flag
                        // is cleared.
                        if ((oTransactionEnroll.getSent() == false) && (oTransactionEnroll.getError() == false))
                        {
                            // Stamped before the service call. It stays on the transaction even
                            // when the call fails.
                            oTransactionEnroll.setDTSendStart(DateTime.Now);

                            // Enrollment success sets only the sent flag and completion time. No
                            // pending flags or log records are written here.
                            if (DoOneSubmissionEnroll(oTransactionEnroll) == 0)
                            {
                                oTransactionEnroll.setSent(true);

                                oTransactionEnroll.setDTSendComplete(DateTime.Now);
                            }
                            else
                            {
                                // Because the error flag is set, the check at the top of the
                                // branch keeps this enrollment from being retried.
                                oTransactionEnroll.setErrorMsg(m_oActivity.m_sLastError);
                                oTransactionEnroll.setError(true);
                            }

                            // Saves after either outcome. A nonzero status ends the pass with 1.
                            iStatus = m_oActivity.TransactionEnrollUpdate(oTransactionEnroll);
                            if (iStatus != 0)
                            {
                                return 1;
                            }

                            // send one submission per loop, then quit looking
                            break;
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // An index exception from a shrunken list returns 0 with no error text.
                    if (e.Message.Contains("Index was out of range"))
                    {
                        return 0;
                    }

                    // The message names this method and includes the exception text.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0;
            }




            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int DoOneSubmission(Transaction oTransaction)
            {
                // The buffers start empty, and Common.readFile fills them through the ref
                // parameter.
                byte[] lFinger1 = new byte[0];
                byte[] lFinger2 = new byte[0];
                string sKey = "";
                int iStatus = 0;

                try
                {
                    // read files
                    iStatus = Common.readFile(oTransaction.getFinger1FileNameWSQ(), ref lFinger1, ref m_oActivity.m_sLastError);
                    // A read failure ends the submission before any service call, and the readFile
                    // error text is kept behind a prefix.
                    if (iStatus != 0)
                    {
                        // The prefix is prepended to the text readFile placed in m_sLastError, so
                        // both messages end up in one string.
                        m_oActivity.m_sLastError = "Error reading fp file for submit: " + m_oActivity.m_sLastError;
                        return iStatus;
                    }

                    // The second finger's file is read only after the first one was read
                    // successfully.
                    iStatus = Common.readFile(oTransaction.getFinger2FileNameWSQ(), ref lFinger2, ref m_oActivity.m_sLastError);
                    if (iStatus != 0)
                    {
                        // Uses the same prefix as the first finger, so the message does not say
                        // which file failed.
                        m_oActivity.m_sLastError = "Error reading fp file for submit: " + m_oActivity.m_sLastError;
                        return iStatus;
                    }


                    // set rfp in server
                    if (m_oActivity.m_bRFP == true)
                    {
                        // When reason mode is on, the current reason is sent to the server for
                        // this device and user before the search. A failure here aborts before any
                        // search request.
                        iStatus = Common.g_oFPS.RFPSetDU(m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.m_sUsername, m_oActivity.m_sRFP);
                        if (iStatus != 0)
                        {
                            m_oActivity.m_sLastError = "Server RFPSet error: " + Common.g_oFPS.LastError();
                            return iStatus;
                        }
                    }


                    // Chooses between a two-step queue-then-activate flow and a single direct
                    // search call.
                    if (m_oActivity.m_bSearchQueue == true)
                    {
                        // Both image buffers are sent with their finger numbers, machine, device
                        // id and user. The server returns the new search key through sKey.
                        iStatus = Common.g_oFPS.SearchQueueWSQ(lFinger1, oTransaction.getFinger1(), lFinger2, oTransaction.getFinger2(), m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.m_sUsername, ref sKey);
                        if (iStatus != 0)
                        {
                            m_oActivity.m_sLastError = "Search Queue Error: " + Common.g_oFPS.LastError();
                            return iStatus;
                        }

                        // Indicate to the server queue it can start searching
                        iStatus = Common.g_oFPS.SearchActivate(sKey);
                        // If activation fails after queuing succeeded, the returned key is not
                        // kept, because setSearchKey runs only after every service call has
                        // succeeded.
                        if (iStatus != 0)
                        {
                            m_oActivity.m_sLastError = "Search Activate Error: " + Common.g_oFPS.LastError();
                            return iStatus;
                        }
                    }
                    else
                    {
                        // A single call that searches directly and returns the key through sKey.
                        iStatus = Common.g_oFPS.SearchWSQ(lFinger1, oTransaction.getFinger1(), lFinger2, oTransaction.getFinger2(), m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.m_sUsername, ref sKey);
                        if (iStatus != 0)
                        {
                            m_oActivity.m_sLastError = "Search Error: " + Common.g_oFPS.LastError();
                            return iStatus;
                        }
                    }

                    // The search key is stored only after all service calls succeeded. Later
                    // association and sub-search steps depend on it.
                    oTransaction.setSearchKey(sKey);

                    // Logs the capture-button time under the new search key. The logging status is
                    // ignored.
                    Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransaction.getSearchKey(), string.Empty, 0, oTransaction.getDTCaptured(), "Capture Button Clicked for Submission", string.Empty), ref m_oActivity.m_sLastError);
                }
                catch (System.Exception e)
                {
                    // Any exception, including one from file reads or service calls, becomes
                    // status 1.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0;
            }


            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int DoOneSubmissionAssociationPhoto(Transaction oTransaction)
            {
                // Filled by readFile with the front-view image bytes.
                byte[] lPhoto = new byte[0];
                int iStatus = 0;

                try
                {
                    // read photo file
                    iStatus = Common.readFile(oTransaction.getAssociationFrontViewFileName(), ref lPhoto, ref m_oActivity.m_sLastError);
                    // A read failure returns the readFile status with a prefixed message, and the
                    // photo-sent flag is not touched.
                    if (iStatus != 0)
                    {
                        m_oActivity.m_sLastError = "Error reading file for association photo submit: " + m_oActivity.m_sLastError;
                        return iStatus;
                    }

                    // send
                    iStatus = Common.g_oFPS.ImageSave(oTransaction.getSearchKey(), lPhoto);
                    // The photo is attached on the server to the transaction's existing search
                    // key.
                    if (iStatus != 0)
                    {
                        m_oActivity.m_sLastError = "Assocation photo submit error: " + Common.g_oFPS.LastError();
                        return iStatus;
                    }

                    // Set only after the server call succeeded. The caller persists it through the
                    // transaction update.
                    oTransaction.setAssociationPhotoSent(true);
                }
                catch (System.Exception e)
                {
                    // An exception leaves the photo-sent flag unchanged, so the upload is
                    // attempted again later.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0;

            }



            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int DoOneSubmissionAssociationData(Transaction oTransaction)
            {
                // Both arrays start as null. Array.Resize on a null reference creates a new array
                // of the requested length.
                string[] arrayNames = null;
                string[] arrayValues = null;
                // Counts the filled name/value pairs. It is passed to DataSave along with the
                // arrays.
                int iCount = 0;
                int iStatus = 0;

                try
                {
                    // Example: moniker "A" and description "B" give names [Moniker, Description]
                    // and values [A, B] with a count of 2. Only a description gives [Description]
                    // with a count of 1.
                    if (string.IsNullOrEmpty(oTransaction.getMoniker()) == false)
                    {
                        iCount++;
                        // Both arrays grow together, so names and values stay aligned index by
                        // index.
                        Array.Resize<string>(ref arrayNames, iCount);
                        Array.Resize<string>(ref arrayValues, iCount);
                        arrayNames[iCount - 1] = "Moniker";
                        arrayValues[iCount - 1] = oTransaction.getMoniker();
                    }

                    // Appended after the moniker when one is present, so its index depends on
                    // whether the moniker was set.
                    if (string.IsNullOrEmpty(oTransaction.getDescription()) == false)
                    {
                        iCount++;
                        Array.Resize<string>(ref arrayNames, iCount);
                        Array.Resize<string>(ref arrayValues, iCount);
                        arrayNames[iCount - 1] = "Description";
                        arrayValues[iCount - 1] = oTransaction.getDescription();
                    }


                    // With no fields, no server call is made, yet the data-sent flag below is
                    // still set.
                    if (iCount > 0)
                    {
                        // send
                        iStatus = Common.g_oFPS.DataSave(oTransaction.getSearchKey(), arrayNames, arrayValues, iCount);
                        // A nonzero DataSave status returns early, leaving the data-sent flag
                        // false for a retry.
                        if (iStatus != 0)
                        {
                            m_oActivity.m_sLastError = "Assocation photo submit error: " + Common.g_oFPS.LastError();
                            return iStatus;
                        }
                    }

                    // Also reached when iCount is 0. The caller only invokes this method when at
                    // least one field is non-empty.
                    oTransaction.setAssociationDataSent(true);
                }
                catch (System.Exception e)
                {
                    // Exceptions leave the data-sent flag unchanged and return 1.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0;
            }





            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int DoOneSubmissionFR(TransactionFR oTransactionFR)
            {
                // Filled by readFile with the probe image bytes.
                byte[] lProbe = new byte[0];
                string sKey = "";
                int iStatus = 0;

                try
                {
                    // read files
                    iStatus = Common.readFile(oTransactionFR.getProbeFileName(), ref lProbe, ref m_oActivity.m_sLastError);
                    // A read failure ends the submission before any service call.
                    if (iStatus != 0)
                    {
                        m_oActivity.m_sLastError = "Error reading fr file for submit: " + m_oActivity.m_sLastError;
                        return iStatus;
                    }

                    // The reason flag selects which pair of service calls is used. Each pair has a
                    // newer call with device and machine, and an older call without them.
                    if (m_oActivity.m_bFRReasons == true)
                    {
                        // Sends the user, machine, device id, transaction reason and probe image.
                        // The key comes back through sKey.
                        iStatus = Common.g_oFRSU.SearchReasonDeviceMachine(m_oActivity.m_sUsername, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), oTransactionFR.getReason(), lProbe, ref sKey);
                        if (iStatus != 0)
                        {
                            // When the service's error text is recognised by
                            // isOldWebServiceErrorMessage, the same search is retried with the
                            // older call that omits device and machine.
                            if (Common.isOldWebServiceErrorMessage(Common.g_oFRSU.LastError()) == true)
                            {
                                // Fallback call with only the user, reason and probe. Its own
                                // failure is reported under a different prefix.
                                iStatus = Common.g_oFRSU.SearchReason(m_oActivity.m_sUsername, oTransactionFR.getReason(), lProbe, ref sKey);
                                if (iStatus != 0)
                                {
                                    m_oActivity.m_sLastError = "SearchReason Error: " + Common.g_oFRSU.LastError();
                                    return iStatus;
                                }
                            }
                            else
                            {
                                // Any other failure of the newer call is returned without trying
                                // the fallback.
                                m_oActivity.m_sLastError = "SearchReasonDeviceMachine Error: " + Common.g_oFRSU.LastError();
                                return iStatus;
                            }
                        }
                    }
                    else
                    {
                        // Without reasons, the probe is sent with the user, machine and device id.
                        iStatus = Common.g_oFRSU.SearchDeviceMachine(m_oActivity.m_sUsername, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), lProbe, ref sKey);
                        if (iStatus != 0)
                        {
                            // The same old-service fallback rule as in the reason branch.
                            if (Common.isOldWebServiceErrorMessage(Common.g_oFRSU.LastError()) == true)
                            {
                                // Fallback call with only the user and probe.
                                iStatus = Common.g_oFRSU.Search(m_oActivity.m_sUsername, lProbe, ref sKey);
                                if (iStatus != 0)
                                {
                                    m_oActivity.m_sLastError = "Search Error: " + Common.g_oFRSU.LastError();
                                    return iStatus;
                                }
                            }
                            else
                            {
                                // A failure not recognised as an old-service error is returned as
                                // is.
                                m_oActivity.m_sLastError = "SearchDeviceMachine Error: " + Common.g_oFRSU.LastError();
                                return iStatus;
                            }
                        }
                    }

                    // Stored only after whichever call path succeeded.
                    oTransactionFR.setSearchKey(sKey);

                    // Logs the capture-button time under the new key. The logging status is
                    // ignored.
                    Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransactionFR.getSearchKey(), string.Empty, 0, oTransactionFR.getDTCaptured(), "Capture Button Clicked for Submission", string.Empty), ref m_oActivity.m_sLastError);
                }
                catch (System.Exception e)
                {
                    // The error message also appends the activity's m_sFRSUURL value after the
                    // exception text.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message + " " + m_oActivity.m_sFRSUURL;
                    return 1;
                }

                return 0;
            }


            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------
            int DoOneSubmissionIris(TransactionIris oTransactionIris)
            {
                // The right and left buffers start empty. A file that does not exist leaves its
                // buffer empty, and it is still passed to the search.
                byte[] lIrisRight = new byte[0];
                byte[] lIrisLeft = new byte[0];
                string sKey = "";
                int iStatus = 0;

                try
                {
                    // read files

                    if (System.IO.File.Exists(oTransactionIris.getIrisRightFileName()) == true)
                    {
                        // Read only when the file exists. A read error aborts before the service
                        // call.
                        iStatus = Common.readFile(oTransactionIris.getIrisRightFileName(), ref lIrisRight, ref m_oActivity.m_sLastError);
                        if (iStatus != 0)
                        {
                            m_oActivity.m_sLastError = "Error reading iris right eye file for submit: " + m_oActivity.m_sLastError;
                            return iStatus;
                        }
                    }

                    // Checked independently of the right eye, so either eye, both or neither may
                    // have data.
                    if (System.IO.File.Exists(oTransactionIris.getIrisLeftFileName()) == true)
                    {
                        iStatus = Common.readFile(oTransactionIris.getIrisLeftFileName(), ref lIrisLeft, ref m_oActivity.m_sLastError);
                        if (iStatus != 0)
                        {
                            m_oActivity.m_sLastError = "Error reading iris left eye file for submit: " + m_oActivity.m_sLastError;
                            return iStatus;
                        }
                    }

                    // One call sends both eye buffers with the user, machine and device id. There
                    // is no old-service fallback, unlike the FR path.
                    iStatus = Common.g_oIRSU.SearchDeviceMachine(m_oActivity.m_sUsername, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), lIrisRight, lIrisLeft, ref sKey);
                    if (iStatus != 0)
                    {
                        // Error text comes from the iris service's last-error.
                        m_oActivity.m_sLastError = "Search Error: " + Common.g_oIRSU.LastError();
                        return iStatus;
                    }


                    // Stored only after a successful search, so a failed attempt leaves the
                    // previous key in place.
                    oTransactionIris.setSearchKey(sKey);

                    // Logs the capture-button time under the new key. The logging status is
                    // ignored.
                    Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "IRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.app_version), m_oActivity.m_sUsername, oTransactionIris.getSearchKey(), string.Empty, 0, oTransactionIris.getDTCaptured(), "Capture Button Clicked for Submission", string.Empty), ref m_oActivity.m_sLastError);
                }
                catch (System.Exception e)
                {
                    // Exceptions become status 1. The message also appends the activity's
                    // m_sFRSUURL value.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message + " " + m_oActivity.m_sFRSUURL;
                    return 1;
                }

                return 0;
            }
        }

    }
}
