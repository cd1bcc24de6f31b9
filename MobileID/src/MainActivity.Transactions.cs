/*
 * Creates, stores, updates and prunes the capture records that the main screen keeps in four
 * kinds: default, FR, Iris and Enroll. Each kind lives both in an in-memory list and in a matching
 * data source. CreateTransactionNewObject picks one kind from the view preferences and fills a
 * fresh pending record. SetAssociationInfoToTransactionNewObject later refreshes its association
 * text, and CleanTransactionNewObjects disposes all pending records. Each Insert method puts a
 * record at the head of its list and then into its store, then runs that kind's retention pass,
 * which deletes the oldest entries by age, by count or by the absolute cap
 * m_iRETENTIONMAXTRANSACTIONS. The int-returning methods give 0 on success and a non-zero code
 * with m_sLastError set on failure.
 */
using System;
using System.Linq;
using System.Reflection;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;

using Newtonsoft.Json;






using MU;


using Java.IO;
using Java.Util;
using Java.Net;

using Android.Support.V7.App;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        /// <summary>
        /// Chooses one record kind by view preference. FR wins over Iris, Iris wins over Enroll,
        /// and the plain Transaction is used when none of the three is set. Only the chosen field
        /// is assigned; the other pending fields keep whatever they held, so
        /// CleanTransactionNewObjects is what clears them. Returns 0, or 1 with m_sLastError set
        /// when anything throws, without writing to the status text.
        /// </summary>
        private int CreateTransactionNewObject()
        {
            try
            {
                // m_oAppPreferences must already be set; a null reference throws here and the
                // catch turns it into a return of 1.
                if (m_oAppPreferences.getFRView())
                {
                    m_oTransactionNewFR = new TransactionFR();

                    // The random UUID string becomes the key that the Update methods later compare
                    // to find this record in its list.
                    m_oTransactionNewFR.setKey(UUID.RandomUUID().ToString());
                    m_oTransactionNewFR.setUserName(m_sUsername);
                    // DateTime.Now is local time, and the retention passes subtract it from a
                    // later DateTime.Now to get the record's age in hours.
                    m_oTransactionNewFR.setDTCaptured(DateTime.Now);
                    m_oTransactionNewFR.setSent(false);
                    m_oTransactionNewFR.setError(false);
                    // The review flag starts false. While m_bRequireReview is on, the age and
                    // configured-count passes will not delete this record until the flag becomes
                    // true.
                    m_oTransactionNewFR.setOneReviewDone(false);
                    m_oTransactionNewFR.setSendReviewToServer(false);
                }
                else
                    if (m_oAppPreferences.getIrisView())
                    {
                        m_oTransactionNewIris = new TransactionIris();

                        m_oTransactionNewIris.setKey(UUID.RandomUUID().ToString());
                        m_oTransactionNewIris.setUserName(m_sUsername);
                        m_oTransactionNewIris.setDTCaptured(DateTime.Now);
                        // The moniker and description are copied as they stand at creation;
                        // SetAssociationInfoToTransactionNewObject overwrites them if they change
                        // later.
                        m_oTransactionNewIris.setMoniker(m_sAssociationMoniker);
                        m_oTransactionNewIris.setDescription(m_sAssociationDescription);
                        m_oTransactionNewIris.setSent(false);
                        m_oTransactionNewIris.setError(false);
                        // The Iris record takes its result-type counts, names and sub-result
                        // values from the Iris-specific fields, while the default branch below
                        // reads the separate non-Iris set.
                        m_oTransactionNewIris.setNumResultTypes(m_iIrisNumResultTypes);
                        m_oTransactionNewIris.setResultTypes(m_sIrisResultTypes);
                        m_oTransactionNewIris.setNumSubResultTypes(m_iIrisNumSubResultTypes);
                        m_oTransactionNewIris.setSubResultTypesVals(m_iIrisSubResultTypesVals);
                        m_oTransactionNewIris.setSubResultTypesDescriptions(m_sIrisSubResultTypesDescriptions);
                        m_oTransactionNewIris.setResponseComplete(false);
                        m_oTransactionNewIris.setOneReviewDone(false);
                        m_oTransactionNewIris.setSendReviewToServer(false);

                        // Removes any right or left PNG left by an earlier iris capture, so
                        // neither path holds an old image when the new capture begins.
                        if (System.IO.File.Exists(m_sIrisRightFileNamePNG))
                        {
                            System.IO.File.Delete(m_sIrisRightFileNamePNG);
                        }
                        if (System.IO.File.Exists(m_sIrisLeftFileNamePNG))
                        {
                            System.IO.File.Delete(m_sIrisLeftFileNamePNG);
                        }
                    }
                    else
                        if (m_oAppPreferences.getEnrollView())
                        {
                            // The Enroll record carries only key, user, capture time and
                            // sent/error flags; it has no association, result types or review
                            // flags.
                            m_oTransactionNewEnroll = new TransactionEnroll();

                            m_oTransactionNewEnroll.setKey(UUID.RandomUUID().ToString());
                            m_oTransactionNewEnroll.setUserName(m_sUsername);
                            m_oTransactionNewEnroll.setDTCaptured(DateTime.Now);
                            m_oTransactionNewEnroll.setSent(false);
                            m_oTransactionNewEnroll.setError(false);
                        }
                        else
                        {
                            // Fallback when no specialised view is active; it fills the same
                            // association and result fields as the Iris branch, but from the
                            // general fields.
                            m_oTransactionNew = new Transaction();

                            m_oTransactionNew.setKey(UUID.RandomUUID().ToString());
                            m_oTransactionNew.setUserName(m_sUsername);
                            m_oTransactionNew.setDTCaptured(DateTime.Now);
                            m_oTransactionNew.setMoniker(m_sAssociationMoniker);
                            m_oTransactionNew.setDescription(m_sAssociationDescription);
                            m_oTransactionNew.setSent(false);
                            m_oTransactionNew.setError(false);
                            m_oTransactionNew.setNumResultTypes(m_iNumResultTypes);
                            m_oTransactionNew.setResultTypes(m_sResultTypes);
                            m_oTransactionNew.setNumSubResultTypes(m_iNumSubResultTypes);
                            m_oTransactionNew.setSubResultTypesVals(m_iSubResultTypesVals);
                            m_oTransactionNew.setSubResultTypesDescriptions(m_sSubResultTypesDescriptions);
                            m_oTransactionNew.setResponseComplete(false);
                            m_oTransactionNew.setOneReviewDone(false);
                            m_oTransactionNew.setSendReviewToServer(false);
                        }
            }
            catch (System.Exception ex)
            {
                // The current method name goes into the message, e.g. "Error
                // (CreateTransactionNewObject): " followed by the exception text.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }
        
        /// <summary>
        /// Refreshes moniker and description on the pending record, using the same view order as
        /// CreateTransactionNewObject. With FR view on, nothing changes. With Enroll on and Iris
        /// off, nothing changes either, because those kinds hold no association. The pending Iris
        /// or default record must already exist; if it is null the call throws and returns 1 with
        /// m_sLastError set.
        /// </summary>
        private int SetAssociationInfoToTransactionNewObject()
        {
            try
            {
                if (!m_oAppPreferences.getFRView())
                {
                    if (m_oAppPreferences.getIrisView())
                    {
                        m_oTransactionNewIris.setMoniker(m_sAssociationMoniker);
                        m_oTransactionNewIris.setDescription(m_sAssociationDescription);
                    }
                    else
                        if (!m_oAppPreferences.getEnrollView())
                        {
                            m_oTransactionNew.setMoniker(m_sAssociationMoniker);
                            m_oTransactionNew.setDescription(m_sAssociationDescription);
                        }
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Disposes every non-null pending record field and sets it to null, so the next
        /// CreateTransactionNewObject starts from an empty state. If a Dispose throws, the fields
        /// after it in this order are left untouched. The error is stored in m_sLastError and also
        /// shown in m_txtStatusMessage, and no code is returned.
        /// </summary>
        private void CleanTransactionNewObjects()
        {
            try
            {
                if (m_oTransactionNew != null)
                {
                    m_oTransactionNew.Dispose();
                    m_oTransactionNew = null;
                }
                if (m_oTransactionNewFR != null)
                {
                    m_oTransactionNewFR.Dispose();
                    m_oTransactionNewFR = null;
                }
                if (m_oTransactionNewIris != null)
                {
                    m_oTransactionNewIris.Dispose();
                    m_oTransactionNewIris = null;
                }
                if (m_oTransactionNewEnroll != null)
                {
                    m_oTransactionNewEnroll.Dispose();
                    m_oTransactionNewEnroll = null;
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                // Common.setText puts the error into the status view so the failure is visible
                // even though the method returns nothing.
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return;
            }
        }

        /// <summary>
        /// Adds a disposition to the in-memory outgoing list and to its data source. A null
        /// argument returns 1 before either is touched.
        /// </summary>
        private int DispositionToSendInsert(Disposition oDisposition)
        {
            int iReturn = 0;

            try
            {
                if (oDisposition == null)
                {
                    m_sLastError = "oDisposition object is null (DispositionToSendInsert).";
                    return 1;
                }

                // Index 0 keeps m_oDispositionsToSend newest-first. This runs before the store
                // insert, so if the store then fails, the list still holds the object.
                m_oDispositionsToSend.Insert(0, oDisposition);

                iReturn = m_oDataSrcDispositionsToSend.Insert(oDisposition);
                if (iReturn != 0)
                {
                    // The data source keeps its own error text, which is appended so the caller
                    // sees the underlying cause.
                    m_sLastError = "Error inserting disposition: " + m_oDataSrcDispositionsToSend.getLastError();
                    return iReturn;
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }
        }

        /// <summary>
        /// Adds a default-kind record to m_oTransactionsFP and its store, then runs retention. A
        /// null argument returns 1 with nothing changed.
        /// </summary>
        private int TransactionInsert(Transaction oTransaction)
        {
            int iReturn = 0;

            try
            {
                if (oTransaction == null)
                {
                    m_sLastError = "oTransaction object is null (TransactionInsert).";
                    return 1;
                }

                // Inserting at index 0 keeps the list newest-first, which the retention passes
                // rely on when they drop entries from the end.
                m_oTransactionsFP.Insert(0, oTransaction);
                // The flag is set before the store call, so the list counts as changed even if the
                // store insert fails and the record stays only in memory.
                m_bListChanged = true;

                iReturn = m_oDataSrcFP.Insert(oTransaction);
                if (iReturn != 0)
                {
                    m_sLastError = "Error inserting transaction: " + m_oDataSrcFP.getLastError();
                    return iReturn;
                }

                // Retention runs only after a successful store insert. Its non-zero code is passed
                // on unchanged, with m_sLastError already set by that pass.
                iReturn = applyTransactionRetention();
                if (iReturn != 0)
                {
                    return iReturn;
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }
        }

        /// <summary>
        /// Replaces the in-memory entry with a matching key and writes the record to the store. No
        /// retention pass follows, unlike the insert. A null argument returns 1.
        /// </summary>
        private int TransactionUpdate(Transaction oTransaction)
        {
            int iReturn = 0;

            try
            {
                if (oTransaction == null)
                {
                    m_sLastError = "oTransaction object is null (TranasctionUpdate).";
                    return 1;
                }

                // The loop does not stop at the first match, so every entry sharing the key is
                // replaced. With no match, the list is unchanged but the flag is still set and the
                // store Update still runs.
                for (int i = 0; i < m_oTransactionsFP.Count; i++)
                {
                    if (m_oTransactionsFP[i].getKey().Equals(oTransaction.getKey()))
                    {
                        m_oTransactionsFP[i] = oTransaction;
                    }
                }

                m_bListChanged = true;

                iReturn = m_oDataSrcFP.Update(oTransaction);
                if (iReturn != 0)
                {
                    m_sLastError = "Error updating transaction: " + m_oDataSrcFP.getLastError();
                    return iReturn;
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                // Beyond returning 1, an exception here is also shown in m_txtStatusMessage.
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }

        /// <summary>
        /// Prunes m_oTransactionsFP in up to three passes. The retention preference is a text such
        /// as "24 Hours" or "50 Transactions": the word is stripped and the remainder is trimmed
        /// and parsed. An hours setting enables an age pass, a transactions setting can lower the
        /// count limit, and a final pass always enforces m_iRETENTIONMAXTRANSACTIONS. Each deletion
        /// first queues a log record carrying the entry's search key and a reason text, then
        /// deletes from the store and the list. Returns 0, or 1 on exception with the message also
        /// shown in the status text.
        /// </summary>
        private int applyTransactionRetention()
        {
            try
            {
                string sRetention = null;
                // With neither word present, iMaxHours stays -1, which disables the age pass, and
                // iMaxCount stays at the cap, so only the cap applies.
                int iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                int iMaxHours = -1;
                bool bChanged = false;
                // iCount is read once, before any removal, and both loops below start their index
                // from it.
                int iCount = m_oTransactionsFP.Count;

                sRetention = m_oAppPreferences.getRetention();
                // Contains is case-sensitive, so "hours" in lower case matches neither branch. A
                // null preference string throws here and comes back as 1.
                if (sRetention.Contains("Hours"))
                {
                    sRetention = sRetention.Replace("Hours", "").Trim();
                    // When parsing fails, TryParse sets iMaxHours to 0. Zero is not below 0, so
                    // the fallback of 12 is skipped and the age pass stays off; only a parsed
                    // negative value becomes 12. Example: "-5 Hours" gives 12, while "x Hours"
                    // gives 0.
                    int.TryParse(sRetention, out iMaxHours);
                    if (iMaxHours < 0)
                    {
                        iMaxHours = 12;
                    }
                }
                else
                    if (sRetention.Contains("Transactions"))
                    {
                        sRetention = sRetention.Replace("Transactions", "").Trim();
                        // A failed parse gives 0, and any value at or below 0 falls back to the
                        // cap. Anything above the cap is clamped to it, so this setting can only
                        // lower the limit. Example: "0 Transactions" and "x Transactions" both
                        // mean the cap itself.
                        int.TryParse(sRetention, out iMaxCount);
                        if (iMaxCount <= 0)
                        {
                            iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                        }
                        if (iMaxCount > m_iRETENTIONMAXTRANSACTIONS)
                        {
                            iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                        }
                    }

                // The age pass walks from the end, so RemoveAt(i) only shifts entries that have
                // already been visited.
                if (iMaxHours > 0)
                {
                    TimeSpan oDateTimeElapsed;

                    for (int i = iCount - 1; i >= 0; i--)
                    {
                        oDateTimeElapsed = DateTime.Now.Subtract(m_oTransactionsFP[i].getDTCaptured());

                        // Age is counted in whole hours, rounded down. With iMaxHours 24, an entry
                        // captured 23 h 59 min ago gives 23 and stays, while one captured 24 h 1
                        // min ago gives 24 and is deleted.
                        if ((int)Math.Floor(oDateTimeElapsed.TotalHours) >= iMaxHours)
                        {
                            // When review is required, only entries whose review flag is true may
                            // be deleted here; unreviewed entries stay however old they are.
                            if ((!m_bRequireReview) || (m_oTransactionsFP[i].getOneReviewDone()))
                            {
                                // The log record is queued before the delete, while the entry is
                                // still in the list to supply its search key.
                                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                    "Submission",
                                    "FPS",
                                    Common.m_sLogSessionKey,
                                    m_oAppPreferences.getMachine(),
                                    m_oAppPreferences.getDeviceId(),
                                    Resources.GetString(Resource.String.ActivityMainTitle),
                                    m_sUsername,
                                    m_oTransactionsFP[i].getSearchKey(),
                                    String.Empty,
                                    0,
                                    DateTime.Now,
                                    "Delete Retention Hours",
                                    String.Empty), ref m_sLastError);

                                m_oDataSrcFP.Delete(m_oTransactionsFP[i]);
                                m_oTransactionsFP.RemoveAt(i);
                                bChanged = true;
                            }
                        }
                    }
                }

                // The count pass walks from the oldest end. It deletes removable entries while the
                // list is above iMaxCount, and the inner check stops deletions once the limit is
                // met. Example: limit 3 and five entries with review not required: the entries at
                // indexes 4 and 3 are deleted and three remain.
                if (m_oTransactionsFP.Count > iMaxCount)
                {
                    for (int j = iCount - 1; j >= 0; j--)
                    {
                        if (m_oTransactionsFP.Count > iMaxCount)
                        {
                            // Unreviewed entries are skipped under the review requirement, so this
                            // pass can leave the list above iMaxCount.
                            if ((!m_bRequireReview) || (m_oTransactionsFP[j].getOneReviewDone()))
                            {
                                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                    "Submission",
                                    "FPS",
                                    Common.m_sLogSessionKey,
                                    m_oAppPreferences.getMachine(),
                                    m_oAppPreferences.getDeviceId(),
                                    Resources.GetString(Resource.String.ActivityMainTitle),
                                    m_sUsername,
                                    m_oTransactionsFP[j].getSearchKey(),
                                    String.Empty,
                                    0,
                                    DateTime.Now,
                                    "Delete Retention Count",
                                    String.Empty), ref m_sLastError);

                                m_oDataSrcFP.Delete(m_oTransactionsFP[j]);
                                m_oTransactionsFP.RemoveAt(j);
                                bChanged = true;
                            }
                        }
                    }
                }

                // The cap pass ignores the review requirement. It removes the last, oldest entry
                // until at most m_iRETENTIONMAXTRANSACTIONS remain, so unreviewed entries can be
                // dropped here when the list is over the cap.
                while (m_oTransactionsFP.Count > m_iRETENTIONMAXTRANSACTIONS)
                {
                    Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                    "Submission",
                                    "FPS",
                                    Common.m_sLogSessionKey,
                                    m_oAppPreferences.getMachine(),
                                    m_oAppPreferences.getDeviceId(),
                                    Resources.GetString(Resource.String.ActivityMainTitle),
                                    m_sUsername,
                                    m_oTransactionsFP[m_oTransactionsFP.Count-1].getSearchKey(),
                                    String.Empty,
                                    0,
                                    DateTime.Now,
                                    "Delete Retention Max",
                                    String.Empty), ref m_sLastError);

                    m_oDataSrcFP.Delete(m_oTransactionsFP[m_oTransactionsFP.Count - 1]);
                    m_oTransactionsFP.RemoveAt(m_oTransactionsFP.Count - 1);
                    bChanged = true;
                }

                // ORing keeps a true flag set earlier, for example by the insert that triggered
                // this pass; a pass that deletes nothing never clears it.
                m_bListChanged = bChanged || m_bListChanged;

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }

        /// <summary>
        /// The FR counterpart of TransactionInsert: it inserts at the head of m_oTransactionsFR,
        /// marks that list changed, stores the record and then runs the FR retention pass. A null
        /// argument returns 1. An exception returns 1 and is also shown in the status text.
        /// </summary>
        private int TransactionFRInsert(TransactionFR oTransactionFR)
        {
            try
            {
                int iReturn = 0;

                if (oTransactionFR == null)
                {
                    m_sLastError = "oTransactionFR object is null (TransactionFRInsert).";
                    return 1;
                }

                m_oTransactionsFR.Insert(0, oTransactionFR);
                m_bListChangedFR = true;

                // On a non-zero store code, the record stays in the in-memory list and retention
                // is not run.
                iReturn = m_oDataSrcFR.Insert(oTransactionFR);
                if (iReturn != 0)
                {
                    m_sLastError = "Error inserting fr transaction: " + m_oDataSrcFR.getLastError();
                    return iReturn;
                }

                iReturn = applyTransactionFRRetention();
                if (iReturn != 0)
                {
                    return iReturn;
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }

        /// <summary>
        /// The Iris counterpart of TransactionInsert. It also returns 1 when the Iris list or data
        /// source is null, checking this before the list is touched. sStep records the last stage
        /// reached, so an exception message names it. Unlike the other inserts, errors here are not
        /// written to the status text.
        /// </summary>
        private int TransactionIrisInsert(TransactionIris oTransactionIris)
        {

            String sStep = "begin";
            int iReturn = 0;

            try
            {
                sStep = "a";              
                if (oTransactionIris == null)
                {
                    m_sLastError = "oTransactionIris object is null (TransactionIrisInsert).";
                    return 1;
                }
                if (m_oTransactionsIris == null )
                {
                    m_sLastError = "m_oTransactionsIris object is null (TransactionIrisInsert).";
                    return 1;
                }
                if (m_oDataSrcIris == null)
                {
                    m_sLastError = "m_oDataSrcIris object is null (TransactionIrisInsert).";
                    return 1;
                }
                sStep = "b";              
                // Stage "b" puts the record at the head, keeping the Iris list newest-first for
                // its retention pass.
                m_oTransactionsIris.Insert(0, oTransactionIris);
                m_bListChangedIris = true;

                sStep = "c";
                iReturn = m_oDataSrcIris.Insert(oTransactionIris);
                if (iReturn != 0)
                {
                    m_sLastError = "Error inserting iris transaction: " + m_oDataSrcIris.getLastError();
                    return iReturn;
                }
                sStep = "d";
                iReturn = applyTransactionIrisRetention();
                if (iReturn != 0)
                {
                    return iReturn;
                }
            }
            catch (System.Exception ex)
            {
                // The stage letter follows the method name, e.g. "Error (TransactionIrisInsert.c):
                // " when the store insert throws.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + sStep + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// The Enroll counterpart of TransactionInsert: head insert into m_oTransactionsEnroll, its
        /// changed flag, the store insert and then applyTransactionEnrollRetention, with the same
        /// return codes. An exception is also shown in the status text.
        /// </summary>
        private int TransactionEnrollInsert(TransactionEnroll oTransactionEnroll)
        {
            try
            {
                int iReturn = 0;

                if (oTransactionEnroll == null)
                {
                    m_sLastError = "oTransactionEnroll object is null (TransactionEnrollInsert).";
                    return 1;
                }

                m_oTransactionsEnroll.Insert(0, oTransactionEnroll);
                m_bListChangedEnroll = true;

                iReturn = m_oDataSrcEnroll.Insert(oTransactionEnroll);
                if (iReturn != 0)
                {
                    m_sLastError = "Error inserting enroll transaction: " + m_oDataSrcEnroll.getLastError();
                    return iReturn;
                }

                iReturn = applyTransactionEnrollRetention();
                if (iReturn != 0)
                {
                    return iReturn;
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }

        /// <summary>
        /// Same replace-then-store steps as TransactionUpdate, applied to the FR list and data
        /// source. Every entry with an equal key is replaced, and the FR changed flag is set even
        /// when no key matches.
        /// </summary>
        private int TransactionFRUpdate(TransactionFR oTransactionFR)
        {
            int iReturn = 0;

            try
            {
                if (oTransactionFR == null)
                {
                    m_sLastError = "oTransactionFR object is null (TranasctionFRUpdate).";
                    return 1;
                }

                for (int i = 0; i < m_oTransactionsFR.Count; i++)
                {
                    if (m_oTransactionsFR[i].getKey().Equals(oTransactionFR.getKey()))
                    {
                        m_oTransactionsFR[i] = oTransactionFR;
                    }
                }

                m_bListChangedFR = true;

                iReturn = m_oDataSrcFR.Update(oTransactionFR);
                if (iReturn != 0)
                {
                    m_sLastError = "Error updating fr transaction: " + m_oDataSrcFR.getLastError();
                    return iReturn;
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }

        /// <summary>
        /// Same replace-then-store steps for the Iris list and data source. A null argument returns
        /// 1, and an exception returns 1 and is also shown in the status text.
        /// </summary>
        private int TransactionIrisUpdate(TransactionIris oTransactionIris)
        {
            try
            {
                int iReturn = 0;

                if (oTransactionIris == null)
                {
                    m_sLastError = "oTransactionIris object is null (TranasctionIrisUpdate).";
                    return 1;
                }

                for (int i = 0; i < m_oTransactionsIris.Count; i++)
                {
                    if (m_oTransactionsIris[i].getKey().Equals(oTransactionIris.getKey()))
                    {
                        m_oTransactionsIris[i] = oTransactionIris;
                    }
                }

                m_bListChangedIris = true;

                iReturn = m_oDataSrcIris.Update(oTransactionIris);
                if (iReturn != 0)
                {
                    m_sLastError = "Error updating iris transaction: " + m_oDataSrcIris.getLastError();
                    return iReturn;
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }

        /// <summary>
        /// Same replace-then-store steps for the Enroll list and data source, with no retention
        /// pass afterwards.
        /// </summary>
        private int TransactionEnrollUpdate(TransactionEnroll oTransactionEnroll)
        {
            int iReturn = 0;

            try
            {
                if (oTransactionEnroll == null)
                {
                    m_sLastError = "oTransactionEnroll object is null (TranasctionEnrollUpdate).";
                    return 1;
                }

                for (int i = 0; i < m_oTransactionsEnroll.Count; i++)
                {
                    if (m_oTransactionsEnroll[i].getKey().Equals(oTransactionEnroll.getKey()))
                    {
                        m_oTransactionsEnroll[i] = oTransactionEnroll;
                    }
                }

                m_bListChangedEnroll = true;

                iReturn = m_oDataSrcEnroll.Update(oTransactionEnroll);
                if (iReturn != 0)
                {
                    m_sLastError = "Error updating transaction: " + m_oDataSrcEnroll.getLastError();
                    return iReturn;
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }

        /// <summary>
        /// The FR version of applyTransactionRetention. It parses the same preference in the same
        /// way, runs the age, count and cap passes from the end of m_oTransactionsFR under the same
        /// review rule, and tags each log record with the FR label. Only m_bListChangedFR is
        /// affected.
        /// </summary>
        private int applyTransactionFRRetention()
        {
            int iCount = 0;

            try
            {
                string sRetention = null;
                int iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                int iMaxHours = -1;
                bool bChanged = false;

                // The count is read before either pass removes anything; both reverse loops start
                // from this index.
                iCount = m_oTransactionsFR.Count;

                sRetention = m_oAppPreferences.getRetention();
                if (sRetention.Contains("Hours"))
                {
                    sRetention = sRetention.Replace("Hours", "").Trim();
                    int.TryParse(sRetention, out iMaxHours);
                    if (iMaxHours < 0)
                    {
                        iMaxHours = 12;
                    }
                }
                else
                    if (sRetention.Contains("Transactions"))
                    {
                        sRetention = sRetention.Replace("Transactions", "").Trim();
                        int.TryParse(sRetention, out iMaxCount);
                        if (iMaxCount <= 0)
                        {
                            iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                        }
                        if (iMaxCount > m_iRETENTIONMAXTRANSACTIONS)
                        {
                            iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                        }
                    }

                if (iMaxHours > 0)
                {
                    TimeSpan oDateTimeElapsed;

                    for (int i = iCount - 1; i >= 0; i--)
                    {
                        oDateTimeElapsed = DateTime.Now.Subtract(m_oTransactionsFR[i].getDTCaptured());
                        // Whole hours rounded down, as in the default pass: 11.9 hours counts as
                        // 11 against a 12-hour limit and is kept.
                        if ((int)Math.Floor(oDateTimeElapsed.TotalHours) >= iMaxHours)
                        {
                            if ((!m_bRequireReview) || (m_oTransactionsFR[i].getOneReviewDone()))
                            {
                                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                    "Submission",
                                    "FRSU",
                                    Common.m_sLogSessionKey,
                                    m_oAppPreferences.getMachine(),
                                    m_oAppPreferences.getDeviceId(),
                                    Resources.GetString(Resource.String.ActivityMainTitle),
                                    m_sUsername,
                                    m_oTransactionsFR[i].getSearchKey(),
                                    String.Empty,
                                    0,
                                    DateTime.Now,
                                    "Delete Retention Hours",
                                    String.Empty), ref m_sLastError);

                                m_oDataSrcFR.Delete(m_oTransactionsFR[i]);
                                m_oTransactionsFR.RemoveAt(i);
                                bChanged = true;
                            }
                        }
                    }
                }

                // Deletes removable FR entries from the oldest end until the count reaches
                // iMaxCount; under review mode, unreviewed entries are skipped.
                if (m_oTransactionsFR.Count > iMaxCount)
                {
                    for (int j = iCount - 1; j >= 0; j--)
                    {
                        if (m_oTransactionsFR.Count > iMaxCount)
                        {
                            if ((!m_bRequireReview) || (m_oTransactionsFR[j].getOneReviewDone()))
                            {
                                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                    "Submission",
                                    "FRSU",
                                    Common.m_sLogSessionKey,
                                    m_oAppPreferences.getMachine(),
                                    m_oAppPreferences.getDeviceId(),
                                    Resources.GetString(Resource.String.ActivityMainTitle),
                                    m_sUsername,
                                    m_oTransactionsFR[j].getSearchKey(),
                                    String.Empty,
                                    0,
                                    DateTime.Now,
                                    "Delete Retention Count",
                                    String.Empty), ref m_sLastError);

                                m_oDataSrcFR.Delete(m_oTransactionsFR[j]);
                                m_oTransactionsFR.RemoveAt(j);
                                bChanged = true;
                            }
                        }
                    }
                }

                // Enforces the absolute cap on FR entries whether or not they were reviewed.
                while (m_oTransactionsFR.Count > m_iRETENTIONMAXTRANSACTIONS)
                {
                    Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                    "Submission",
                                    "FRSU",
                                    Common.m_sLogSessionKey,
                                    m_oAppPreferences.getMachine(),
                                    m_oAppPreferences.getDeviceId(),
                                    Resources.GetString(Resource.String.ActivityMainTitle),
                                    m_sUsername,
                                    m_oTransactionsFR[m_oTransactionsFR.Count-1].getSearchKey(),
                                    String.Empty,
                                    0,
                                    DateTime.Now,
                                    "Delete Retention Max",
                                    String.Empty), ref m_sLastError);

                    m_oDataSrcFR.Delete(m_oTransactionsFR[m_oTransactionsFR.Count-1]);
                    m_oTransactionsFR.RemoveAt(m_oTransactionsFR.Count - 1);
                    bChanged = true;
                }

                m_bListChangedFR = bChanged || m_bListChangedFR;

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }
        /// <summary>
        /// The Iris version of the retention passes, with the same parsing, thresholds and review
        /// rule. It applies to m_oTransactionsIris and m_oDataSrcIris, and tags each log record
        /// with the Iris label.
        /// </summary>
        private int applyTransactionIrisRetention()
        {
            try
            {
                string sRetention = null;
                int iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                int iMaxHours = -1;
                bool bChanged = false;
                int iCount = m_oTransactionsIris.Count;

                sRetention = m_oAppPreferences.getRetention();
                if (sRetention.Contains("Hours"))
                {
                    sRetention = sRetention.Replace("Hours", "").Trim();
                    int.TryParse(sRetention, out iMaxHours);
                    if (iMaxHours < 0)
                    {
                        iMaxHours = 12;
                    }
                }
                else
                    if (sRetention.Contains("Transactions"))
                    {
                        sRetention = sRetention.Replace("Transactions", "").Trim();
                        int.TryParse(sRetention, out iMaxCount);
                        if (iMaxCount <= 0)
                        {
                            iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                        }
                        if (iMaxCount > m_iRETENTIONMAXTRANSACTIONS)
                        {
                            iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                        }
                    }

                if (iMaxHours > 0)
                {
                    TimeSpan oDateTimeElapsed;

                    // The reverse walk keeps indexes valid as entries are removed during the age
                    // pass.
                    for (int i = iCount - 1; i >= 0; i--)
                    {
                        oDateTimeElapsed = DateTime.Now.Subtract(m_oTransactionsIris[i].getDTCaptured());
                        if ((int)Math.Floor(oDateTimeElapsed.TotalHours) >= iMaxHours)
                        {
                            if ((!m_bRequireReview) || (m_oTransactionsIris[i].getOneReviewDone()))
                            {
                                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                    "Submission",
                                    "IRSU",
                                    Common.m_sLogSessionKey,
                                    m_oAppPreferences.getMachine(),
                                    m_oAppPreferences.getDeviceId(),
                                    Resources.GetString(Resource.String.ActivityMainTitle),
                                    m_sUsername,
                                    m_oTransactionsIris[i].getSearchKey(),
                                    String.Empty,
                                    0,
                                    DateTime.Now,
                                    "Delete Retention Hours",
                                    String.Empty), ref m_sLastError);

                                m_oDataSrcIris.Delete(m_oTransactionsIris[i]);
                                m_oTransactionsIris.RemoveAt(i);
                                bChanged = true;
                            }
                        }
                    }
                }

                // The Iris count pass trims from the oldest end and stops deleting once the limit
                // is reached.
                if (m_oTransactionsIris.Count > iMaxCount)
                {
                    for (int j = iCount - 1; j >= 0; j--)
                    {
                        if (m_oTransactionsIris.Count > iMaxCount)
                        {
                            if ((!m_bRequireReview) || (m_oTransactionsIris[j].getOneReviewDone()))
                            {
                                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                    "Submission",
                                    "IRSU",
                                    Common.m_sLogSessionKey,
                                    m_oAppPreferences.getMachine(),
                                    m_oAppPreferences.getDeviceId(),
                                    Resources.GetString(Resource.String.ActivityMainTitle),
                                    m_sUsername,
                                    m_oTransactionsIris[j].getSearchKey(),
                                    String.Empty,
                                    0,
                                    DateTime.Now,
                                    "Delete Retention Count",
                                    String.Empty), ref m_sLastError);

                                m_oDataSrcIris.Delete(m_oTransactionsIris[j]);
                                m_oTransactionsIris.RemoveAt(j);
                                bChanged = true;
                            }
                        }
                    }
                }

                // The cap pass removes the oldest Iris entries regardless of review state until at
                // most m_iRETENTIONMAXTRANSACTIONS remain.
                while (m_oTransactionsIris.Count > m_iRETENTIONMAXTRANSACTIONS)
                {
                    Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                    "Submission",
                                    "IRSU",
                                    Common.m_sLogSessionKey,
                                    m_oAppPreferences.getMachine(),
                                    m_oAppPreferences.getDeviceId(),
                                    Resources.GetString(Resource.String.ActivityMainTitle),
                                    m_sUsername,
                                    m_oTransactionsIris[m_oTransactionsIris.Count-1].getSearchKey(),
                                    String.Empty,
                                    0,
                                    DateTime.Now,
                                    "Delete Retention Max",
                                    String.Empty), ref m_sLastError);

                    m_oDataSrcIris.Delete(m_oTransactionsIris[m_oTransactionsIris.Count - 1]);
                    m_oTransactionsIris.RemoveAt(m_oTransactionsIris.Count - 1);
                    bChanged = true;
                }

                // A true flag from the preceding Iris insert survives even when nothing was
                // pruned.
                m_bListChangedIris = bChanged || m_bListChangedIris;

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }

        /// <summary>
        /// Enroll retention parses the same preference as the other kinds, but it has no review
        /// check and queues no log records. Only two passes run, because iMaxCount never exceeds
        /// m_iRETENTIONMAXTRANSACTIONS, so the count loop also enforces the cap.
        /// </summary>
        private int applyTransactionEnrollRetention()
        {
            try
            {
                string sRetention = null;
                int iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                int iMaxHours = -1;
                bool bChanged = false;
                int iCount = m_oTransactionsEnroll.Count;

                sRetention = m_oAppPreferences.getRetention();
                if (sRetention.Contains("Hours"))
                {
                    sRetention = sRetention.Replace("Hours", "").Trim();
                    int.TryParse(sRetention, out iMaxHours);
                    if (iMaxHours < 0)
                    {
                        iMaxHours = 12;
                    }
                }
                else
                    if (sRetention.Contains("Transactions"))
                    {
                        sRetention = sRetention.Replace("Transactions", "").Trim();
                        int.TryParse(sRetention, out iMaxCount);
                        if (iMaxCount <= 0)
                        {
                            iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                        }
                        if (iMaxCount > m_iRETENTIONMAXTRANSACTIONS)
                        {
                            iMaxCount = m_iRETENTIONMAXTRANSACTIONS;
                        }
                    }

                if (iMaxHours > 0)
                {
                    TimeSpan oDateTimeElapsed;

                    for (int i = iCount - 1; i >= 0; i--)
                    {
                        oDateTimeElapsed = DateTime.Now.Subtract(m_oTransactionsEnroll[i].getDTCaptured());
                        // Any Enroll entry at or over the hour limit is deleted, since Enroll
                        // records carry no review flag to protect them.
                        if ((int)Math.Floor(oDateTimeElapsed.TotalHours) >= iMaxHours)
                        {
                            m_oDataSrcEnroll.Delete(m_oTransactionsEnroll[i]);
                            m_oTransactionsEnroll.RemoveAt(i);
                            bChanged = true;
                        }
                    }
                }

                // Drops the oldest Enroll entry until the count is within iMaxCount. Example:
                // limit 10 with 12 entries removes the two at the end.
                while (m_oTransactionsEnroll.Count > iMaxCount)
                {
                    m_oDataSrcEnroll.Delete(m_oTransactionsEnroll[m_oTransactionsEnroll.Count-1]);
                    m_oTransactionsEnroll.RemoveAt(m_oTransactionsEnroll.Count - 1);
                    bChanged = true;
                }

                // As in the other passes, a flag that is already true stays set.
                m_bListChangedEnroll = bChanged || m_bListChangedEnroll;

                return 0;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                return 1;
            }
        }

        /// <summary>
        /// Returns, in order, the tags of the first m_iNumEnrollFields entries in m_oEnrollFields.
        /// A count of zero yields an empty array. m_oEnrollFields must hold at least that many
        /// non-null entries; otherwise indexing throws, and because this method has no catch, the
        /// exception goes to the caller.
        /// </summary>
        private String[] getEnrollFieldTags()
        {
            String[] value = new String[m_iNumEnrollFields];
            for (int i = 0; i < m_iNumEnrollFields; i++ )
            {
                value[i] = m_oEnrollFields[i].getTag();
            }
            return value;
        }
    }
}
