/*
 * Polls remote search services for the results of submitted iris, fingerprint and face searches
 * and copies what comes back into transaction objects owned by the activity. PollForResultsIris
 * walks the activity's iris transaction list from newest to oldest. For each transaction it runs,
 * in a fixed order, TCN retrieval, result polling, review-disposition retrieval, thumbnail and
 * record retrieval, and additional sub-searches, saving changes through TransactionIrisUpdate. The
 * DoOneResponse* helpers signal failure with a non-zero return and usually leave the error text in
 * m_oActivity.m_sLastError, which callers read to tell network errors apart from other errors.
 * Some helpers instead return 0 when a service call fails and treat that as "not ready yet". The
 * fingerprint and face helpers follow the same pattern against the Common.g_oFPS and
 * Common.g_oFRSU service objects.
 */
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using System.Text;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Content;
using System.Reflection;
using static Android.Speech.RecognizerIntent;
using static Android.Graphics.BitmapFactory;
using Android.Content.Res;
using Android.Runtime;
using Java.Util;
using Android.Support.V4.Content;
using Android.Graphics.Pdf;
using Android.Nfc;
using Android.Nfc.Tech;
using Android;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        public partial class SearchTask : AsyncTask<string, int, int>
        {
            /// <summary>
            /// Returns 1 only when a TransactionIrisUpdate call fails or an exception other than an
            /// out-of-range index escapes. Every other exit returns 0, including the early exits
            /// for lost network or a changed list. Errors from a single transaction's service calls
            /// are stored on that transaction (setErrorMsg/setError) and do not stop the pass.
            /// </summary>
            private int PollForResultsIris()
            {
                TransactionIris oTransactionIris = null;
                int iCountPending = 0;
                int iResponseCompleteCountPending = 0;
                // The list size is captured once so the loop can notice whether the list grew or
                // shrank while the pass runs. If it did, the pass ends with 0 and a later poll
                // starts again, rather than walking entries whose positions have moved.
                int iSaveTransactionsSize = m_oActivity.m_oTransactionsIris.Count;

                try
                {
                    for (int j = 0; j < m_oActivity.m_oTransactionsIris.Count; j++)
                    {
                        // Connectivity is checked before every transaction, not just once, so a
                        // pass stops as soon as the network or service becomes unavailable; this
                        // is reported as 0, not as an error.
                        if (!m_oActivity.isNetworkAndFPSAvailable()) // check WiFi
                        {
                            return 0;
                        }

                        if (iSaveTransactionsSize != m_oActivity.m_oTransactionsIris.Count)
                        {
                            return 0; // TransactionIris collection changed
                        }

                        if (j >= m_oActivity.m_oTransactionsIris.Count)
                        {
                            return 0; // TransactionIris collection out of bounds
                        }
                        // The index is reversed so the most recently added transaction is polled
                        // first: with Count 3, j = 0, 1, 2 reads items 2, 1, 0.
                        oTransactionIris = m_oActivity.m_oTransactionsIris[(m_oActivity.m_oTransactionsIris.Count - 1) - j];
                        // The pending count is taken before any polling so it can be compared with
                        // the count after DoOneResponseIris to detect result types that returned
                        // during this pass.
                        iCountPending = oTransactionIris.getCountPending();
                        // This starts out equal to the before-poll count, so when no poll happens
                        // or the poll fails, the later comparison sees no change and no new hit is
                        // flagged.
                        iResponseCompleteCountPending = iCountPending;

                        // A transaction is skipped only when the activity is paused and that
                        // transaction is the one currently displayed; when not paused, every
                        // transaction is processed.
                        if (!m_oActivity.m_bPaused || !oTransactionIris.getKey().Equals(m_oActivity.getCurrentDisplayTransactionIrisKey()))
                        {

                            // retrieve tcns if not already retrieved
                            if (oTransactionIris.getSent() && oTransactionIris.getRetrieveTCNs())
                            {
                                // DoOneResponseIrisTCNs returns 0 only when the service call
                                // succeeded, and only then does it increment the fetch-attempt
                                // counter.
                                if (DoOneResponseIrisTCNs(oTransactionIris) == 0)
                                {
                                    // quit retrieving TCNs if we have a result
                                    if (oTransactionIris.getNumTCNs() > 0 && !string.IsNullOrEmpty(oTransactionIris.getTCNs()[0].Trim()))
                                    {
                                        oTransactionIris.setRetrieveTCNs(false);
                                        // A failed save aborts the whole pass with 1, leaving
                                        // later (older) transactions unpolled until the next call.
                                        if (m_oActivity.TransactionIrisUpdate(oTransactionIris) != 0)
                                        {
                                            return 1;
                                        }
                                    }
                                    // disable attempts to TCN retrieve if tried more than 300 times
                                    if (oTransactionIris.getNumTCNFetchAttempts() > 300)
                                    {
                                        oTransactionIris.setRetrieveTCNs(false);
                                        if (m_oActivity.TransactionIrisUpdate(oTransactionIris) != 0)
                                        {
                                            return 1;
                                        }
                                    }
                                }
                                else  // error retrieving TCNs
                                {
                                    // Errors are sorted into three cases. Network errors change
                                    // nothing, so retrieval retries next pass. An old-web-service
                                    // error switches retrieval off permanently. Any other error
                                    // marks the transaction as failed but leaves retrieval on.
                                    if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                    {
                                        // network error, do nothing
                                    }
                                    else if (Common.isOldWebServiceErrorMessage(m_oActivity.m_sLastError)) // web service is now upgraded
                                    {
                                        // disable TCN attempt
                                        oTransactionIris.setRetrieveTCNs(false);
                                        if (m_oActivity.TransactionIrisUpdate(oTransactionIris) != 0)
                                        {
                                            return 1;
                                        }
                                    }
                                    else
                                    {
                                        oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                        oTransactionIris.setError(true);
                                    }
                                }

                            }


                            // retrieve response only when not yet complete
                            if (oTransactionIris.getSent() && !oTransactionIris.getResponseComplete())
                            {
                                // attempt to retrieve response
                                if (DoOneResponseIris(oTransactionIris) == 0)
                                {
                                    // check to see if each sending agency result complete is nodata return or pending result
                                    // do all that apply
                                    iResponseCompleteCountPending = oTransactionIris.getCountPending();

                                    // Completion needs both conditions: at least one result type
                                    // not pending, and no result type still pending. The
                                    // completion time is stamped and logged with the search key,
                                    // but it is saved only if the new-hit branch below or a later
                                    // block calls TransactionIrisUpdate.
                                    if (oTransactionIris.areAnyNotPending() && iResponseCompleteCountPending == 0)
                                    {
                                        oTransactionIris.setResponseComplete(true);
                                        oTransactionIris.setDTResponseComplete(DateTime.Now);
                                        Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "Submission", "IRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.ApplicationName), m_oActivity.m_sUsername, oTransactionIris.getSearchKey(), string.Empty, 0, oTransactionIris.getDTResponseComplete(), "Response Complete DT", string.Empty), ref m_oActivity.m_sLastError);
                                    }
                                }
                                else
                                {
                                    // A failed poll marks the transaction as in error, but sent
                                    // and not-complete still hold, so polling is tried again on
                                    // the next pass.
                                    oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                    oTransactionIris.setError(true);
                                }

                                // need to refresh display if there is a hit and pending agencies found
                                if (oTransactionIris.getSent())
                                {
                                    // A change in the pending count across this poll means at
                                    // least one result type returned now. Example: 2 pending
                                    // before and 1 after flags a new hit; if the poll failed, both
                                    // values are equal and nothing is flagged.
                                    if (iCountPending != iResponseCompleteCountPending)
                                    {
                                        oTransactionIris.setNewHit(true);
                                        // The first-response time is recorded only when every
                                        // result type was pending before this poll. Example: with
                                        // 3 result types, 3 pending before and 2 after records it;
                                        // 2 pending before and 1 after does not, because a
                                        // response already came back earlier.
                                        if ((m_oActivity.m_iNumResultTypes - iCountPending) == 0)
                                        {
                                            oTransactionIris.setDTResponse(DateTime.Now);
                                            Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "Submission", "IRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.ApplicationName), m_oActivity.m_sUsername, oTransactionIris.getSearchKey(), string.Empty, 0, oTransactionIris.getDTResponse(), "Response First DT", string.Empty), ref m_oActivity.m_sLastError);
                                        }

                                        if (m_oActivity.TransactionIrisUpdate(oTransactionIris) != 0)
                                        {
                                            return 1;
                                        }
                                        // The activity-wide new-response flag is raised only after
                                        // the save succeeds, so a failed save returns 1 without
                                        // raising it.
                                        m_oActivity.m_bNewResponseIris = true;
                                    }
                                }
                                // now let us attempt to retrieve TCNs
                                oTransactionIris.setRetrieveTCNs(true);

                            }


                            // let us retrieve the review dispos, but only before the results have been returned
                            // after results are returned, setOneReviewDone(true) will never happen
                            if (m_oActivity.m_bRequireReview && oTransactionIris.getSent())
                            {
                                // Review dispositions are fetched until one review is found. Until
                                // the activity's first poll is marked complete, they are fetched
                                // for every sent transaction even when a review is already stored.
                                if (!oTransactionIris.getOneReviewDone() || !m_oActivity.m_bFirstPollComplete)
                                {
                                    // A zero return with no rows leaves OneReviewDone false, so
                                    // nothing is saved and the fetch repeats next pass.
                                    if (DoOneResponseIrisStoreOneReview(oTransactionIris) == 0)
                                    {
                                        if (oTransactionIris.getOneReviewDone())
                                        {
                                            if (m_oActivity.TransactionIrisUpdate(oTransactionIris) != 0)
                                            {
                                                return 1;
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // Network errors are ignored here so a transient outage
                                        // does not mark the transaction as failed; any other error
                                        // is recorded.
                                        if (!Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                        {
                                            oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                            oTransactionIris.setError(true);
                                        }
                                    }
                                }
                            }


                            // retrieve thumbnail and record check if hit and not yet retrieved
                            if (!oTransactionIris.getUIItemsFound() && !oTransactionIris.getUIItemsAttempted())
                            {
                                // attempt to retrieve
                                if (DoOneResponseIrisUIItems(oTransactionIris) == 0)
                                {
                                    // if retrieval was attempted, save the transaction
                                    if (oTransactionIris.getUIItemsAttempted())
                                    {
                                        if (m_oActivity.TransactionIrisUpdate(oTransactionIris) != 0)
                                        {
                                            return 1;
                                        }
                                    }
                                }
                                else
                                {
                                    if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                    {
                                        // network error, do nothing
                                    }
                                    else
                                    {
                                        oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                        oTransactionIris.setError(true);
                                    }
                                }

                                // now let us attempt to retrieve all tcns at once
                                oTransactionIris.setRetrieveTCNs(true);
                            }


                            // additional searches
                            if (oTransactionIris.areSubAnyWaitingForResponse())
                            {
                                // The helper returns non-zero only when an exception escaped it.
                                // Per-sub-search service errors are already stored in the
                                // sub-result fields, so only unexpected failures reach the
                                // transaction-level error here.
                                if (PollForResultsIrisAdditionalSearches(oTransactionIris) != 0 && !Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                {
                                    oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                    oTransactionIris.setError(true);
                                }
                                if (m_oActivity.TransactionIrisUpdate(oTransactionIris) != 0)
                                {
                                    return 1;
                                }
                            }


                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // The method name is prefixed to the message so errors logged through
                    // m_sLastError can be traced to this poller.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    // An out-of-range index is handled like the collection-changed exits above:
                    // the pass ends with 0, but the error text stays in m_sLastError. The match is
                    // made on the exception's message text.
                    if (m_oActivity.m_sLastError.Contains("Index was out of range"))
                    {
                        return 0;
                    }
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Only sub-result types that were searched and are still pending are polled. The
            /// searched and pending arrays are indexed up to getNumSubResultTypes, so both must be
            /// at least that long.
            /// </summary>
            private int PollForResultsIrisAdditionalSearches(TransactionIris oTransactionIris)
            {
                try
                {
                    for (int i = 0; i < oTransactionIris.getNumSubResultTypes(); i++)
                    {
                        if (oTransactionIris.getSubResultTypesSearched()[i])
                        {
                            if (oTransactionIris.getSubResultTypesPending()[i])
                            {
                                // DoOneResponseIrisAdditional returns non-zero only on an
                                // exception; its service errors come back as 0 with the sub-result
                                // marked failed.
                                if (DoOneResponseIrisAdditional(oTransactionIris, i) != 0)
                                {
                                    oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                    oTransactionIris.setError(true);
                                }
                            }
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Polls a single sub-search using that sub-search's own search key. On a network error
            /// it returns 0 and changes nothing, so the sub-search stays pending and is retried.
            /// Any other service error finalizes the sub-result as not pending, failed, with 0 hits
            /// and the error text, so it is never polled again. On success the returned pending
            /// state and hit count are stored and success is set.
            /// </summary>
            private int DoOneResponseIrisAdditional(TransactionIris oTransactionIris, int iNumSubResultType)
            {
                bool bPending = false;
                int iNumHits = 0;

                try
                {
                    if (Common.g_oIRSU.SearchSubResults(oTransactionIris.getSubResultTypesSearchKeys()[iNumSubResultType], ref bPending, ref iNumHits) != 0)
                    {
                        if (Common.isNetworkErrorMessage(Common.g_oIRSU.LastError()))
                        {
                            return 0;
                        }
                        else
                        {
                            m_oActivity.m_sLastError = Common.g_oIRSU.LastError();
                            oTransactionIris.setSubResultTypePending(iNumSubResultType, false);
                            oTransactionIris.setSubResultTypeNumHits(iNumSubResultType, 0);
                            oTransactionIris.setSubResultTypeSuccess(iNumSubResultType, false);
                            oTransactionIris.setSubResultTypeErrorStr(iNumSubResultType, m_oActivity.m_sLastError);
                            return 0;
                        }
                    }

                    oTransactionIris.setSubResultTypePending(iNumSubResultType, bPending);
                    oTransactionIris.setSubResultTypeNumHits(iNumSubResultType, iNumHits);
                    oTransactionIris.setSubResultTypeSuccess(iNumSubResultType, true);
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Polls one fingerprint transaction. A non-zero result from SearchResultsMulti is
            /// treated as "still running" and returns 0 with nothing changed. Otherwise it logs
            /// result types that finished since the last poll, stores the per-type arrays and, when
            /// there are hits, fetches the first record's name, DOB and thumbnail. It then walks
            /// every hit record to count possible hits per result type.
            /// </summary>
            private int DoOneResponse(Transaction oTransaction)
            {
                int iTotalHitCount = 0;
                string[] sResultTypes = new string[0];
                bool[] bPending = new bool[0];
                int[] iNumHits = new int[0];
                bool[] bSuccess = new bool[0];
                string[] sErrorStr = new string[0];
                string[] sEntity = new string[0];
                string[] sValue = new string[0];
                int iNumRows = 0;
                int iTotalNumNumHits = 0;
                int[] iNumPossibleHits = null;
                // Result records are numbered from 1 across all result types, so this counter
                // keeps running from one type into the next.
                int i = 1;
                byte[] bImage = null;

                try
                {
                    if (Common.g_oFPS.SearchResultsMulti(oTransaction.getSearchKey(), ref iTotalHitCount, ref sResultTypes, ref bPending, ref iNumHits, ref bSuccess, ref sErrorStr) != 0)
                    {
                        return 0; // COM fingerprint search still running
                    }

                    if (Common.m_bLogInfo)
                    {
                        // Logging walks the new pending array and indexes the transaction's old
                        // pending array, the result-type names and the success, hit and error
                        // arrays with the same k, so all of them must be at least that long.
                        for (int k = 0; k < bPending.Length; k++)
                        {
                            // Only a pending-to-done transition is logged, so a result type that
                            // finished on an earlier poll is not logged again.
                            if (oTransaction.getPending()[k] && !bPending[k])
                            {
                                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "Submission", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.ApplicationName), m_oActivity.m_sUsername, oTransaction.getSearchKey(), string.Empty, 0, DateTime.Now, "Response Returned", oTransaction.getResultTypes()[k]), ref m_oActivity.m_sLastError);
                                if (bSuccess[k])
                                {
                                    Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "Submission", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.ApplicationName), m_oActivity.m_sUsername, oTransaction.getSearchKey(), string.Empty, 0, DateTime.Now, oTransaction.getResultTypes()[k] + " Response", iNumHits[k] + " hit(s)"), ref m_oActivity.m_sLastError);
                                }
                                else
                                {
                                    Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "Submission", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.ApplicationName), m_oActivity.m_sUsername, oTransaction.getSearchKey(), string.Empty, 0, DateTime.Now, oTransaction.getResultTypes()[k] + " Response Error", sErrorStr[k]), ref m_oActivity.m_sLastError);
                                }
                            }
                        }
                    }

                    // The arrays are replaced only after the logging loop, because that loop needs
                    // the previous pending values to detect transitions.
                    oTransaction.setPending(bPending);
                    oTransaction.setNumHits(iNumHits);

                    oTransaction.setResultTypeSuccess(bSuccess);
                    oTransaction.setResultTypeErrorStr(sErrorStr);

                    // Sized by the activity's result-type count, and getNumHits is read for each
                    // of those indexes below.
                    iNumPossibleHits = new int[m_oActivity.m_iNumResultTypes];
                    Arrays.Fill(iNumPossibleHits, 0);


                    // The branch uses the transaction's getTotalHitCount rather than the
                    // iTotalHitCount value returned by SearchResultsMulti.
                    if (oTransaction.getTotalHitCount() > 0)
                    {
                        // A failure in any of these follow-up service calls returns 0 without
                        // setting m_sLastError. Pending and hit data already stored stay in place,
                        // while the UI items and possible-hit counts stay as they were.
                        if (Common.g_oFPS.SearchResultDataReturn(oTransaction.getSearchKey(), 1, ref sEntity, ref sValue, ref iNumRows) != 0)
                        {
                            return 0;
                        }
                        // Name and DOB are copied from the first record only when the activity's
                        // m_bNoCJISData flag is off.
                        if (!m_oActivity.m_bNoCJISData)
                        {
                            oTransaction.setName(Common.getNameValue(sEntity, sValue, iNumRows));
                            oTransaction.setDOB(Common.getDOBValue(sEntity, sValue, iNumRows));
                        }

                        bImage = null;
                        if (Common.g_oFPS.SearchResultThumbnailReturn(oTransaction.getSearchKey(), 1, ref bImage) != 0)
                        {
                            return 0;
                        }
                        // A thumbnail of null or at most 2 bytes is treated as no image. Attempted
                        // is still set, so DoOneResponseUIItems will not retry it.
                        if (bImage != null)
                        {
                            if (bImage.Length > 2)
                            {
                                oTransaction.setUIImage(bImage);
                                oTransaction.setUIItemsFound(true);
                            }
                        }
                        oTransaction.setUIItemsAttempted(true);

                        i = 1;
                        // Example: with hit counts {2, 1}, records 1 and 2 are read for type 0 and
                        // record 3 for type 1. Record 1 is fetched a second time here, after the
                        // fetch above.
                        for (int d = 0; d < m_oActivity.m_iNumResultTypes; d++)
                        {
                            iTotalNumNumHits = 0;
                            for (int l = 0; l < oTransaction.getNumHits()[d]; l++)
                            {
                                if (Common.g_oFPS.SearchResultDataReturn(oTransaction.getSearchKey(), i, ref sEntity, ref sValue, ref iNumRows) != 0)
                                {
                                    return 0;
                                }
                                // Each record counts at most once (break on the first match). A
                                // record matches when some row's entity, with colons removed, is
                                // one of the colored prompts and that row's value is one of the
                                // possible-hit values, both compared case-insensitively.
                                for (int e = 0; e < iNumRows; e++)
                                {
                                    if (m_oActivity.m_sResultTypesColoredPrompts.Contains(sEntity[e].Replace(":", ""), StringComparer.InvariantCultureIgnoreCase))
                                    {
                                        if (m_oActivity.m_sResultTypesColoredPossibleHitValues.Contains(sValue[e], StringComparer.InvariantCultureIgnoreCase))
                                        {
                                            iTotalNumNumHits++;
                                            break;
                                        }
                                    }
                                }
                                i++;
                            }
                            // The possible-hit count is stored per result type and replaces the
                            // whole array on the transaction.
                            iNumPossibleHits[d] = iTotalNumNumHits;
                        }
                        oTransaction.setNumPossibleHits(iNumPossibleHits);

                    }


                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Fetches the fingerprint TCN list and returns the service's own error code on
            /// failure. The attempt counter grows only on a successful call, even when that call
            /// returns zero rows.
            /// </summary>
            private int DoOneResponseTCNs(Transaction oTransaction)
            {
                string[] sTCNLabels = new string[0];
                string[] sTCNs = new string[0];
                int iNumTCNRows = 0;
                int iRet = 0;

                try
                {
                    iRet = Common.g_oFPS.RetrieveTCNList(oTransaction.getSearchKey(), ref sTCNLabels, ref sTCNs, ref iNumTCNRows);
                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = "TCN retrieve error: " + Common.g_oFPS.LastError();
                        return iRet;
                    }
                    oTransaction.setNumTCNFetchAttempts(oTransaction.getNumTCNFetchAttempts() + 1);
                    oTransaction.setNumTCNs(iNumTCNRows);
                    oTransaction.setTCNLabels(sTCNLabels);
                    oTransaction.setTCNs(sTCNs);

                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Fetches the first record's name, DOB and thumbnail for a fingerprint hit only when
            /// there are hits and the items were neither found nor attempted. Once attempted is
            /// set, later calls do nothing and return 0. Service failures return the service code
            /// with a descriptive message in m_sLastError.
            /// </summary>
            private int DoOneResponseUIItems(Transaction oTransaction)
            {
                string[] sEntity = new string[0];
                string[] sValue = new string[0];
                int iNumRows = 0;
                byte[] bImage = null;
                int iRet = 0;

                try
                {
                    if (oTransaction.getTotalHitCount() > 0 && !oTransaction.getUIItemsFound() && !oTransaction.getUIItemsAttempted())
                    {

                        iRet = Common.g_oFPS.SearchResultDataReturn(oTransaction.getSearchKey(), 1, ref sEntity, ref sValue, ref iNumRows);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Search Result Data Return Error: " + Common.g_oFPS.LastError();
                            return iRet;
                        }
                        if (!m_oActivity.m_bNoCJISData)
                        {
                            oTransaction.setName(Common.getNameValue(sEntity, sValue, iNumRows));
                            oTransaction.setDOB(Common.getDOBValue(sEntity, sValue, iNumRows));
                        }

                        bImage = null;
                        iRet = Common.g_oFPS.SearchResultThumbnailReturn(oTransaction.getSearchKey(), 1, ref bImage);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Search Result Thumbnail Return Error: " + Common.g_oFPS.LastError();
                            return iRet;
                        }
                        if (bImage != null)
                        {
                            if (bImage.Length > 2)
                            {
                                oTransaction.setUIImage(bImage);
                                oTransaction.setUIItemsFound(true);
                            }
                        }
                        oTransaction.setUIItemsAttempted(true);

                    }

                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Face-recognition counterpart of the UI-item fetch. One SearchResultReturn call
            /// yields the image and the record rows together, and its disposition output is ignored
            /// here.
            /// </summary>
            private int DoOneResponseFRUIItems(TransactionFR oTransactionFR)
            {
                string sDisposition = string.Empty;
                string[] sEntity = new string[0];
                string[] sValue = new string[0];
                int iNumRows = 0;
                byte[] bImage = null;
                int iRet = 0;

                try
                {

                    if (oTransactionFR.getTotalHitCount() > 0 && !oTransactionFR.getUIItemsFound() && !oTransactionFR.getUIItemsAttempted())
                    {

                        iRet = Common.g_oFRSU.SearchResultReturn(oTransactionFR.getSearchKey(), 1, ref bImage, ref sDisposition, ref sEntity, ref sValue, ref iNumRows);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Search Result Return Error: " + Common.g_oFRSU.LastError();
                            return iRet;
                        }
                        if (!m_oActivity.m_bNoCJISData)
                        {
                            oTransactionFR.setName(Common.getNameValue(sEntity, sValue, iNumRows));
                            oTransactionFR.setDOB(Common.getDOBValue(sEntity, sValue, iNumRows));
                        }
                        if (bImage != null)
                        {
                            if (bImage.Length > 2)
                            {
                                oTransactionFR.setUIImage(bImage);
                                oTransactionFR.setUIItemsFound(true);
                            }
                        }
                        oTransactionFR.setUIItemsAttempted(true);
                    }

                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Polls one face-recognition transaction, which has a single pending flag and hit
            /// count instead of per-type arrays. A non-zero SearchResults code is treated as "still
            /// running" and returns 0. When there are hits, the first record supplies the score,
            /// name, DOB and thumbnail in one call. currentStep is added to the exception message
            /// to show how far the method got.
            /// </summary>
            private int DoOneResponseFR(TransactionFR oTransactionFR)
            {
                string currentStep = "begin";
                bool bPending = false;
                int iNumHits = 0;
                string sDisposition = string.Empty;
                string[] sEntity = new string[0];
                string[] sValue = new string[0];
                int iNumRows = 0;
                byte[] bImage = null;
                int iRet = 0;

                try
                {
                    currentStep = "a";

                    currentStep = "b this one";

                    iRet = Common.g_oFRSU.SearchResults(oTransactionFR.getSearchKey(), ref bPending, ref iNumHits);
                    if (iRet != 0)
                    {
                        return 0; // COM facial recognition search still running
                    }

                    // The two log entries are written only on the poll where pending changes from
                    // true to false, so each face response is logged once.
                    if (Common.m_bLogInfo && oTransactionFR.getPending() && !bPending)
                    {
                        Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "Submission", "FRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.ApplicationName), m_oActivity.m_sUsername, oTransactionFR.getSearchKey(), string.Empty, 0, DateTime.Now, "Response Returned", "FR"), ref m_oActivity.m_sLastError);
                        Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "Submission", "FRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.ApplicationName), m_oActivity.m_sUsername, oTransactionFR.getSearchKey(), string.Empty, 0, DateTime.Now, "FR Response", iNumHits + " hit(s)"), ref m_oActivity.m_sLastError);
                    }

                    currentStep = "d";

                    oTransactionFR.setPending(bPending);
                    oTransactionFR.setNumHits(iNumHits);

                    currentStep = "f";
                    if (oTransactionFR.getTotalHitCount() > 0)
                    {
                        iRet = Common.g_oFRSU.SearchResultReturn(oTransactionFR.getSearchKey(), 1, ref bImage, ref sDisposition, ref sEntity, ref sValue, ref iNumRows);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Search Result Return Error: " + Common.g_oFRSU.LastError();
                            return iRet;
                        }

                        // The disposition text returned with the first record is stored as the
                        // transaction's score.
                        oTransactionFR.setScore(sDisposition);
                        if (!m_oActivity.m_bNoCJISData)
                        {
                            oTransactionFR.setName(Common.getNameValue(sEntity, sValue, iNumRows));
                            oTransactionFR.setDOB(Common.getDOBValue(sEntity, sValue, iNumRows));
                        }
                        if (bImage != null)
                        {
                            if (bImage.Length > 2)
                            {
                                oTransactionFR.setUIImage(bImage);
                                oTransactionFR.setUIItemsFound(true);
                            }
                        }
                        // Attempted is set whenever the first record was fetched, so
                        // DoOneResponseFRUIItems skips this transaction afterwards.
                        oTransactionFR.setUIItemsAttempted(true);
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + currentStep + "): " + ex.Message;
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Iris counterpart of the UI-item fetch, called by PollForResultsIris. It does nothing
            /// and returns 0 when there are no hits or the items were already found or attempted,
            /// which is why the caller saves only when attempted becomes true.
            /// </summary>
            private int DoOneResponseIrisUIItems(TransactionIris oTransactionIris)
            {
                string sDisposition = string.Empty;
                string[] sEntity = new string[0];
                string[] sValue = new string[0];
                int iNumRows = 0;
                byte[] bImage = null;
                int iRet = 0;

                try
                {

                    if (oTransactionIris.getTotalHitCount() > 0 && !oTransactionIris.getUIItemsFound() && !oTransactionIris.getUIItemsAttempted())
                    {

                        iRet = Common.g_oIRSU.SearchResultReturn(oTransactionIris.getSearchKey(), 1, ref bImage, ref sDisposition, ref sEntity, ref sValue, ref iNumRows);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Search Result Return Error: " + Common.g_oIRSU.LastError();
                            return iRet;
                        }
                        if (!m_oActivity.m_bNoCJISData)
                        {
                            oTransactionIris.setName(Common.getNameValue(sEntity, sValue, iNumRows));
                            oTransactionIris.setDOB(Common.getDOBValue(sEntity, sValue, iNumRows));
                        }
                        if (bImage != null)
                        {
                            if (bImage.Length > 2)
                            {
                                oTransactionIris.setUIImage(bImage);
                                oTransactionIris.setUIItemsFound(true);
                            }
                        }
                        oTransactionIris.setUIItemsAttempted(true);
                    }

                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Polls one iris transaction with per-result-type arrays, like DoOneResponse does for
            /// fingerprints. When there are hits, only the first record is read, in one call that
            /// also supplies the score; possible hits are not counted. PollForResultsIris reads the
            /// refreshed pending count after this returns 0 to decide completion and new hits.
            /// </summary>
            private int DoOneResponseIris(TransactionIris oTransactionIris)
            {
                string currentStep = "begin";
                string sDisposition = string.Empty;
                int iTotalHitCount = 0;
                string[] sResultTypes = new string[0];
                bool[] bPending = new bool[0];
                int[] iNumHits = new int[0];
                bool[] bSuccess = new bool[0];
                string[] sErrorStr = new string[0];
                string[] sEntity = new string[0];
                string[] sValue = new string[0];
                int iNumValueRows = 0;
                byte[] bImage = null;
                int iRet = 0;

                try
                {
                    currentStep = "a";

                    currentStep = "b this one";

                    // A non-zero code is taken as "still running": it returns 0 with the
                    // transaction unchanged, so the caller sees the same pending count and flags
                    // no new hit.
                    iRet = Common.g_oIRSU.SearchResultsMulti(oTransactionIris.getSearchKey(), ref iTotalHitCount, ref sResultTypes, ref bPending, ref iNumHits, ref bSuccess, ref sErrorStr);
                    if (iRet != 0)
                    {
                        return 0; // COM iris search still running
                    }

                    if (Common.m_bLogInfo)
                    {
                        for (int j = 0; j < bPending.Length; j++)
                        {
                            // Only result types that changed from pending to done on this poll are
                            // logged. The transaction's stored pending, result-type and per-type
                            // arrays are indexed with the same j as the new pending array.
                            if (oTransactionIris.getPending()[j] && !bPending[j])
                            {
                                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "Submission", "IRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.ApplicationName), m_oActivity.m_sUsername, oTransactionIris.getSearchKey(), string.Empty, 0, DateTime.Now, "Response Returned", oTransactionIris.getResultTypes()[j]), ref m_oActivity.m_sLastError);
                                if (bSuccess[j])
                                {
                                    Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "Submission", "IRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.ApplicationName), m_oActivity.m_sUsername, oTransactionIris.getSearchKey(), string.Empty, 0, DateTime.Now, oTransactionIris.getResultTypes()[j] + " Response", iNumHits[j] + " hit(s)"), ref m_oActivity.m_sLastError);
                                }
                                else
                                {
                                    Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "Submission", "IRSU", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.ApplicationName), m_oActivity.m_sUsername, oTransactionIris.getSearchKey(), string.Empty, 0, DateTime.Now, oTransactionIris.getResultTypes()[j] + " Response Error", sErrorStr[j]), ref m_oActivity.m_sLastError);
                                }
                            }
                        }
                    }

                    currentStep = "d";

                    // The pending and hit arrays are stored after logging because the logging loop
                    // compares the old pending values with the new ones.
                    oTransactionIris.setPending(bPending);
                    oTransactionIris.setNumHits(iNumHits);

                    oTransactionIris.setResultTypeSuccess(bSuccess);
                    oTransactionIris.setResultTypeErrorStr(sErrorStr);

                    currentStep = "f";
                    if (oTransactionIris.getTotalHitCount() > 0)
                    {
                        // Unlike the "still running" case above, a failure here returns the
                        // service code with a message. The caller then marks the transaction as in
                        // error, although pending and hit data were already updated.
                        iRet = Common.g_oIRSU.SearchResultReturn(oTransactionIris.getSearchKey(), 1, ref bImage, ref sDisposition, ref sEntity, ref sValue, ref iNumValueRows);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Search Result Return Error: " + Common.g_oIRSU.LastError();
                            return iRet;
                        }

                        oTransactionIris.setScore(sDisposition);
                        if (!m_oActivity.m_bNoCJISData)
                        {
                            oTransactionIris.setName(Common.getNameValue(sEntity, sValue, iNumValueRows));
                            oTransactionIris.setDOB(Common.getDOBValue(sEntity, sValue, iNumValueRows));
                        }
                        if (bImage != null)
                        {
                            if (bImage.Length > 2)
                            {
                                oTransactionIris.setUIImage(bImage);
                                oTransactionIris.setUIItemsFound(true);
                            }
                        }
                        // Attempted is set here too, so the UI-item block in PollForResultsIris is
                        // skipped for this transaction on later passes.
                        oTransactionIris.setUIItemsAttempted(true);
                    }

                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + currentStep + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Fetches the iris TCN list. The attempt counter is incremented only on a successful
            /// call, and PollForResultsIris uses it for its 300-attempt cutoff.
            /// </summary>
            private int DoOneResponseIrisTCNs(TransactionIris oTransactionIris)
            {
                string[] sTCNLabels = new string[0];
                string[] sTCNs = new string[0];
                int iNumTCNRows = 0;
                int iRet = 0;

                try
                {
                    iRet = Common.g_oIRSU.RetrieveTCNList(oTransactionIris.getSearchKey(), ref sTCNLabels, ref sTCNs, ref iNumTCNRows);
                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = "Iris TCN retrieve error: " + Common.g_oIRSU.LastError();
                        return iRet;
                    }
                    oTransactionIris.setNumTCNFetchAttempts(oTransactionIris.getNumTCNFetchAttempts() + 1);
                    oTransactionIris.setNumTCNs(iNumTCNRows);
                    oTransactionIris.setTCNLabels(sTCNLabels);
                    oTransactionIris.setTCNs(sTCNs);
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Reads the review list for a fingerprint search and keeps only row 0's status and
            /// comment, as the disposition and review comment. Username and time rows are
            /// discarded. Zero rows returns 0 without setting OneReviewDone, so callers keep
            /// asking.
            /// </summary>
            private int DoOneResponseStoreOneReview(Transaction oTransaction)
            {
                string[] sUsername = null;
                string[] sDateTime = null;
                string[] sReviewStatus = null;
                string[] sReviewComment = null;
                int iNumRows = 0;
                int iRC = 0;

                try
                {
                    iRC = Common.g_oFPS.ReviewStatusCommentList(oTransaction.getSearchKey(), ref sUsername, ref sDateTime, ref sReviewStatus, ref sReviewComment, ref iNumRows);
                    if (iRC != 0)
                    {
                        m_oActivity.m_sLastError = "Dispositions Retrieve Error: " + Common.g_oFPS.LastError();
                        return iRC;
                    }
                    if (iNumRows > 0)
                    {
                        oTransaction.setDisposition(sReviewStatus[0]);
                        oTransaction.setReviewComment(sReviewComment[0]);
                        oTransaction.setOneReviewDone(true);
                        return 0;
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Face-recognition version of the review fetch: it uses row 0 only and sets
            /// OneReviewDone only when at least one row came back.
            /// </summary>
            private int DoOneResponseFRStoreOneReview(TransactionFR oTransaction)
            {
                string[] sUsername = null;
                string[] sDateTime = null;
                string[] sReviewStatus = null;
                string[] sReviewComment = null;
                int iNumRows = 0;
                int iRC = 0;

                try
                {
                    iRC = Common.g_oFRSU.ReviewStatusCommentList(oTransaction.getSearchKey(), ref sUsername, ref sDateTime, ref sReviewStatus, ref sReviewComment, ref iNumRows);
                    if (iRC != 0)
                    {
                        m_oActivity.m_sLastError = "Dispositions Retrieve Error: " + Common.g_oFRSU.LastError();
                        return iRC;
                    }
                    if (iNumRows > 0)
                    {
                        oTransaction.setDisposition(sReviewStatus[0]);
                        oTransaction.setReviewComment(sReviewComment[0]);
                        oTransaction.setOneReviewDone(true);
                        return 0;
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Iris version of the review fetch used by PollForResultsIris. The caller saves the
            /// transaction only when OneReviewDone was set here, and ignores network errors from
            /// the non-zero return.
            /// </summary>
            private int DoOneResponseIrisStoreOneReview(TransactionIris oTransaction)
            {
                string[] sUsername = null;
                string[] sDateTime = null;
                string[] sReviewStatus = null;
                string[] sReviewComment = null;
                int iNumRows = 0;
                int iRC = 0;

                try
                {
                    iRC = Common.g_oIRSU.ReviewStatusCommentList(oTransaction.getSearchKey(), ref sUsername, ref sDateTime, ref sReviewStatus, ref sReviewComment, ref iNumRows);
                    if (iRC != 0)
                    {
                        m_oActivity.m_sLastError = "Dispositions Retrieve Error: " + Common.g_oIRSU.LastError();
                        return iRC;
                    }
                    if (iNumRows > 0)
                    {
                        oTransaction.setDisposition(sReviewStatus[0]);
                        oTransaction.setReviewComment(sReviewComment[0]);
                        oTransaction.setOneReviewDone(true);
                        return 0;
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
                return 0;
            }
        }
    }
}
