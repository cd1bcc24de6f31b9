/*
 * Uploads enrollment data, review decisions and log records from the device to the back-end
 * service clients held in Common, all from inside the background SearchTask. DoOneSubmissionEnroll
 * sends one enrollment's field values first, then its face, finger and iris images, and stops at
 * the first failure. The three PollForReviewsToSend variants walk the activity's FP, FR and Iris
 * transaction lists and send each pending review through the matching SendReviewToServer helper,
 * then clear the pending flag and persist the transaction. PollForSavedReviewsToSend and
 * PollForSavedLogInfosToSend drain queued dispositions and log records, then delete the sent ones
 * from both the list and its data source. Each method reports failure as a nonzero return with the
 * message left in the activity's m_sLastError, and OnPostExecute shows that message when m_bError
 * is set.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using System;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using Android.Graphics.Drawables;
using Newtonsoft.Json;
using Android.Content;
using Android;
using Android.Runtime;
using Android.Telephony;
using Android.Net;
using System.Net.NetworkInformation;
using static Android.Renderscripts.Sampler;
using JavaMessageDigest = Java.Security.MessageDigest;
using Camera = Android.Hardware.Camera;
using Android.Hardware;
using Android.Util;
using Java.Net;
using System.Reflection;
using ID_FIO = FIO;
using ID_IRSU = IRSU;
using ID_MU = MU;
using Xamarin.Android;
using Android.Content.Res;
using Java.Nio.Channels;
using Org.Apache.Http;
using static Android.Graphics.ColorSpace;
using static Java.Util.Jar.Attributes;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        public partial class SearchTask : AsyncTask<string, int, int>
        {
            private int DoOneSubmissionEnroll(TransactionEnroll oTransactionEnroll)
            {
                // One buffer is reused for every image; each Common.readFile call fills it by ref
                // before the matching upload.
                byte[] img_buffer = new byte[0];
                // Passed by ref to the field upload, so the server call may change it; the value
                // is not read again afterwards.
                int iNumFields = m_oActivity.m_iNumEnrollFields;
                // A nonzero code from a service call is returned unchanged, while an exception is
                // reported as 1.
                int iRet = 0; // 0 = ok

                try
                {
                    // Field values go first, under the transaction key and the activity's user
                    // name. If this fails no image is sent, but a failure on a later image does
                    // not undo uploads that already succeeded.
                    iRet = Common.g_oFPS.EnrollSaveDataWithUserName(oTransactionEnroll.getKey(), m_oActivity.m_sUsername, m_oActivity.getEnrollFieldTags(), oTransactionEnroll.getValues(), ref iNumFields);
                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = "Error enrolling data at server: " + Common.g_oFPS.LastError();
                        return iRet;
                    }

                    // The face image is sent only when the transaction captured one, and it is
                    // stored under the "FaceFront" label.
                    if (oTransactionEnroll.getCaptureFace())
                    {
                        // readFile writes its own error text into m_sLastError, and the next
                        // branch prefixes that text instead of replacing it.
                        iRet = Common.readFile(oTransactionEnroll.getFaceFrontFileName(), ref img_buffer, ref m_oActivity.m_sLastError);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Error reading enroll face front file for submit: " + m_oActivity.m_sLastError;
                            return iRet;
                        }

                        iRet = Common.g_oFPS.EnrollSaveImageWithUserName(oTransactionEnroll.getKey(), m_oActivity.m_sUsername, "FaceFront", img_buffer);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Error enrolling image at server: " + Common.g_oFPS.LastError();
                            return iRet;
                        }
                    }

                    // Each finger is read and uploaded in turn, labelled by
                    // Common.getFingerLabelTwoCharacter. A failure on finger i returns at once, so
                    // fingers after i are not sent.
                    if (oTransactionEnroll.getCaptureFP())
                    {
                        for (int i = 0; i < oTransactionEnroll.getNumFingers(); i++)
                        {
                            iRet = Common.readFile(oTransactionEnroll.getFingerFileNameBMP(i), ref img_buffer, ref m_oActivity.m_sLastError);
                            if (iRet != 0)
                            {
                                m_oActivity.m_sLastError = "Error reading enroll fp BMP file for submit: " + m_oActivity.m_sLastError;
                                return iRet;
                            }

                            iRet = Common.g_oFPS.EnrollSaveFingerWithUserNameBMP(oTransactionEnroll.getKey(), m_oActivity.m_sUsername, Common.getFingerLabelTwoCharacter(oTransactionEnroll.getFinger(i)), img_buffer);
                            if (iRet != 0)
                            {
                                m_oActivity.m_sLastError = "Error enrolling image at server: " + Common.g_oFPS.LastError();
                                return iRet;
                            }
                        }
                    }

                    // Iris images need both the transaction's capture flag and the activity-wide
                    // m_bIris switch. The right eye is read and sent before the left, and a
                    // failure on the right returns before the left file is read.
                    if (oTransactionEnroll.getCaptureIris() && m_oActivity.m_bIris)
                    {
                        iRet = Common.readFile(oTransactionEnroll.getIrisRightFileName(), ref img_buffer, ref m_oActivity.m_sLastError);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Error reading enroll iris right file for submit: " + m_oActivity.m_sLastError;
                            return iRet;
                        }

                        iRet = Common.g_oFPS.EnrollSaveIrisWithUserName(oTransactionEnroll.getKey(), m_oActivity.m_sUsername, "RIGHT", img_buffer);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Error enrolling iris (right) at server: " + Common.g_oFPS.LastError();
                            return iRet;
                        }

                        iRet = Common.readFile(oTransactionEnroll.getIrisLeftFileName(), ref img_buffer, ref m_oActivity.m_sLastError);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Error reading enroll iris left file for submit: " + m_oActivity.m_sLastError;
                            return iRet;
                        }

                        iRet = Common.g_oFPS.EnrollSaveIrisWithUserName(oTransactionEnroll.getKey(), m_oActivity.m_sUsername, "LEFT", img_buffer);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Error enrolling iris (left) at server: " + Common.g_oFPS.LastError();
                            return iRet;
                        }
                    }
                }
                catch (Exception e)
                {
                    // The exception text also carries the activity's m_sURL, which shows which
                    // server was being called.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message + " " + m_oActivity.m_sURL;
                    return 1;
                }

                return 0; // success
            }

            /// <summary>
            /// Sends reviews only for FP transactions that were already submitted and still have
            /// their review-pending flag set, using the activity's user name rather than one stored
            /// on the transaction. The loop stops at the first failure, so the transactions after
            /// it keep their pending flags and are picked up by a later poll.
            /// </summary>
            private int PollForReviewsToSend()
            {
                Transaction oTransaction = null;
                int iRet = 0; // 0 = ok

                try
                {
                    for (int i = 0; i < m_oActivity.m_oTransactionsFP.Count; i++)
                    {
                        oTransaction = m_oActivity.m_oTransactionsFP[i];
                        if (oTransaction.getSent() && oTransaction.getSendReviewToServer())
                        {
                            iRet = SendReviewToServer(oTransaction.getSearchKey(), m_oActivity.m_sUsername, oTransaction.getReviewStatusVal(), oTransaction.getReviewComment());
                            if (iRet != 0)
                            {
                                return iRet;
                            }

                            // The flags change only after the server accepted the review, and
                            // TransactionUpdate then persists them. A failure there still returns
                            // without visiting the remaining transactions.
                            oTransaction.setSendReviewToServer(false);
                            oTransaction.setOneReviewDone(true);
                            iRet = m_oActivity.TransactionUpdate(oTransaction);
                            if (iRet != 0)
                            {
                                return iRet;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0; // success
            }

            /// <summary>
            /// Thin wrapper over g_oFPS.ReviewStatusCommentSet. It turns a nonzero service code
            /// into a prefixed message from the client's LastError and returns the code unchanged;
            /// an exception becomes 1.
            /// </summary>
            private int SendReviewToServer(string sSearchKey, string sUserName, int iReviewVal, string sComment)
            {
                int iRet = 0;

                try
                {
                    iRet = Common.g_oFPS.ReviewStatusCommentSet(sSearchKey, sUserName, iReviewVal, sComment);
                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = "Disposition save error: " + Common.g_oFPS.LastError();
                        return iRet;
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Follows the same pattern as PollForReviewsToSend, but for m_oTransactionsFR. It
            /// takes the user name from each transaction and persists the change through
            /// TransactionFRUpdate.
            /// </summary>
            private int PollForReviewsToSendFR()
            {
                TransactionFR oTransaction = null;
                int iRet = 0; // 0 = ok

                try
                {
                    for (int i = 0; i < m_oActivity.m_oTransactionsFR.Count; i++)
                    {
                        oTransaction = m_oActivity.m_oTransactionsFR[i];
                        if (oTransaction.getSent() && oTransaction.getSendReviewToServer())
                        {
                            iRet = SendReviewToServerFR(oTransaction.getSearchKey(), oTransaction.getUserName(), oTransaction.getReviewStatusVal(), oTransaction.getReviewComment());
                            if (iRet != 0)
                            {
                                return iRet;
                            }

                            oTransaction.setSendReviewToServer(false);
                            oTransaction.setOneReviewDone(true);
                            iRet = m_oActivity.TransactionFRUpdate(oTransaction);
                            if (iRet != 0)
                            {
                                return iRet;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0; // success
            }

            /// <summary>
            /// Same contract as SendReviewToServer, but it calls the g_oFRSU client and reads its
            /// LastError.
            /// </summary>
            private int SendReviewToServerFR(string sSearchKey, string sUserName, int iReviewVal, string sComment)
            {
                int iRet = 0;

                try
                {
                    iRet = Common.g_oFRSU.ReviewStatusCommentSet(sSearchKey, sUserName, iReviewVal, sComment);
                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = "Disposition save error: " + Common.g_oFRSU.LastError();
                        return iRet;
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Follows the same pattern as PollForReviewsToSend, but for m_oTransactionsIris. It
            /// takes the user name from each transaction and persists the change through
            /// TransactionIrisUpdate.
            /// </summary>
            private int PollForReviewsToSendIris()
            {
                TransactionIris oTransaction = null;
                int iRet = 0; // 0 = ok

                try
                {
                    for (int i = 0; i < m_oActivity.m_oTransactionsIris.Count; i++)
                    {
                        oTransaction = m_oActivity.m_oTransactionsIris[i];
                        if (oTransaction.getSent() && oTransaction.getSendReviewToServer())
                        {
                            iRet = SendReviewToServerIris(oTransaction.getSearchKey(), oTransaction.getUserName(), oTransaction.getReviewStatusVal(), oTransaction.getReviewComment());
                            if (iRet != 0)
                            {
                                return iRet;
                            }

                            oTransaction.setSendReviewToServer(false);
                            oTransaction.setOneReviewDone(true);
                            iRet = m_oActivity.TransactionIrisUpdate(oTransaction);
                            if (iRet != 0)
                            {
                                return iRet;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0; // success
            }

            /// <summary>
            /// Same contract as SendReviewToServer, but it calls the g_oIRSU client and reads its
            /// LastError.
            /// </summary>
            private int SendReviewToServerIris(string sSearchKey, string sUserName, int iReviewVal, string sComment)
            {
                int iRet = 0;

                try
                {
                    iRet = Common.g_oIRSU.ReviewStatusCommentSet(sSearchKey, sUserName, iReviewVal, sComment);
                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = "Disposition save error: " + Common.g_oIRSU.LastError();
                        return iRet;
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Works in two passes: the first sends every unsent queued disposition, and the second
            /// removes the sent ones. A failure in the first pass returns before cleanup runs, so
            /// dispositions marked sent earlier in this call stay in the list until a later call's
            /// cleanup pass removes them.
            /// </summary>
            private int PollForSavedReviewsToSend()
            {
                Disposition oDisposition = null;
                // The count is taken before sending; the send loop never adds or removes entries,
                // so the cleanup loop walks the same range.
                int iCount = m_oActivity.m_oDispositionsToSend.Count;
                int iRet = 0; // 0 = ok

                try
                {
                    for (int i = 0; i < m_oActivity.m_oDispositionsToSend.Count; i++)
                    {
                        oDisposition = m_oActivity.m_oDispositionsToSend[i];

                        if (!oDisposition.getSent())
                        {
                            // Routing uses exact, case-sensitive matches on "FP", "FR" and "Iris".
                            // A disposition of any other type is skipped without error and stays
                            // queued.
                            if (oDisposition.getTransactionType().Equals("FP"))
                            {
                                iRet = SendReviewToServer(oDisposition.getSearchKey(), oDisposition.getUserName(), oDisposition.getVal(), oDisposition.getComment());
                                if (iRet != 0)
                                {
                                    return iRet;
                                }
                                // The disposition is marked sent only after the server call
                                // succeeded, so a failed one is retried on the next call.
                                oDisposition.setSent(true);
                            }else if (oDisposition.getTransactionType().Equals("FR"))
                            {
                                iRet = SendReviewToServerFR(oDisposition.getSearchKey(), oDisposition.getUserName(), oDisposition.getVal(), oDisposition.getComment());
                                if (iRet != 0)
                                {
                                    return iRet;
                                }
                                oDisposition.setSent(true);
                            }else if (oDisposition.getTransactionType().Equals("Iris"))
                            {
                                iRet = SendReviewToServerIris(oDisposition.getSearchKey(), oDisposition.getUserName(), oDisposition.getVal(), oDisposition.getComment());
                                if (iRet != 0)
                                {
                                    return iRet;
                                }
                                oDisposition.setSent(true);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                try
                {
                    // The loop walks backwards so that RemoveAt never shifts an entry it has yet
                    // to visit. For example, with three entries where 0 and 2 are sent, index 2 is
                    // removed first and then index 0, and the unsent entry ends up alone at index
                    // 0. Each entry is deleted from the data source before it is removed from the
                    // in-memory list.
                    for (int i = iCount - 1; i >= 0; i--)
                    {
                        if (m_oActivity.m_oDispositionsToSend[i].getSent())
                        {
                            m_oActivity.m_oDataSrcDispositionsToSend.Delete(m_oActivity.m_oDispositionsToSend[i]);
                            m_oActivity.m_oDispositionsToSend.RemoveAt(i);
                        }
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0; // success
            }

            /// <summary>
            /// PollForSavedLogInfosToSend
            /// </summary>
            private int PollForSavedLogInfosToSend()
            {
                // Returns 0 without sending anything when logging is off or when g_oFPS is null,
                // even if the queued records target FRSU or IRSU. Each record is routed by
                // LogSource, then by LogType: App records carry no ReferenceId, and Biometric
                // records add the type and position. The timestamp is formatted with a 24-hour
                // clock, so 2:05:09 PM is sent as 14:05:09 after the date part.
                LogInfo oLogInfo;
                int iCount = Common.m_oLogInfosToSend.Count;
                int iRet = 0; // 0 = ok

                if (!Common.m_bLogInfo)
                {
                    return 0;
                }

                if (Common.g_oFPS == null)
                {
                    return 0;
                }

                try
                {
                    for (int i = 0; i < Common.m_oLogInfosToSend.Count; i++)
                    {
                        oLogInfo = Common.m_oLogInfosToSend[i];

                        if (!oLogInfo.Sent)
                        {
                            if (oLogInfo.LogSource.Equals("FPS"))
                            {
                                // If the service reports a version below 1, its records are
                                // skipped without error and stay queued and unsent.
                                if (Common.g_iFPSRetVersion >= 1)
                                {
                                    try
                                    {
                                        if (oLogInfo.LogType == "App")
                                        {
                                            iRet = Common.g_oFPS.LogInfoForApp(oLogInfo.LogSource, oLogInfo.LogSessionKey, oLogInfo.Machine, oLogInfo.Device, oLogInfo.AppName, oLogInfo.UserName, oLogInfo.LogDT.ToString("yyyy-MM-dd HH:mm:ss"), oLogInfo.LogCode, oLogInfo.LogMsg);
                                        }
                                        else if (oLogInfo.LogType == "Submission")
                                        {
                                            iRet = Common.g_oFPS.LogInfoForSubmission(oLogInfo.LogSource, oLogInfo.LogSessionKey, oLogInfo.Machine, oLogInfo.Device, oLogInfo.AppName, oLogInfo.UserName, oLogInfo.ReferenceId, oLogInfo.LogDT.ToString("yyyy-MM-dd HH:mm:ss"), oLogInfo.LogCode, oLogInfo.LogMsg);
                                        }
                                        else if (oLogInfo.LogType == "Biometric")
                                        {
                                            iRet = Common.g_oFPS.LogInfoForBiometric(oLogInfo.LogSource, oLogInfo.LogSessionKey, oLogInfo.Machine, oLogInfo.Device, oLogInfo.AppName, oLogInfo.UserName, oLogInfo.ReferenceId, oLogInfo.BiometricType, oLogInfo.BiometricPosition, oLogInfo.LogDT.ToString("yyyy-MM-dd HH:mm:ss"), oLogInfo.LogCode, oLogInfo.LogMsg);
                                        }
                                        else
                                        {
                                            // An unknown LogType or LogSource aborts the whole
                                            // pass with 1. This also skips cleanup, so records
                                            // already marked Sent in this call are removed only on
                                            // a later successful call.
                                            m_oActivity.m_sLastError = "Unhandled oLogInfo.LogType: " + oLogInfo.LogType;
                                            return 1;
                                        }

                                        if (iRet != 0)
                                        {
                                            // Unlike the review helpers, the client's LastError
                                            // text is stored with no prefix, and any nonzero code
                                            // is reported as 1.
                                            m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                                            return 1;
                                        }
                                        else
                                        {
                                            oLogInfo.Sent = true;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                                        return 1;
                                    }
                                }
                            }
                            else if (oLogInfo.LogSource.Equals("FRSU"))
                            {
                                if (Common.g_iFRSURetVersion >= 1)
                                {
                                    try
                                    {
                                        if (oLogInfo.LogType == "App")
                                        {
                                            iRet = Common.g_oFRSU.LogInfoForApp(oLogInfo.LogSource, oLogInfo.LogSessionKey, oLogInfo.Machine, oLogInfo.Device, oLogInfo.AppName, oLogInfo.UserName, oLogInfo.LogDT.ToString("yyyy-MM-dd HH:mm:ss"), oLogInfo.LogCode, oLogInfo.LogMsg);
                                        }
                                        else if (oLogInfo.LogType == "Submission")
                                        {
                                            iRet = Common.g_oFRSU.LogInfoForSubmission(oLogInfo.LogSource, oLogInfo.LogSessionKey, oLogInfo.Machine, oLogInfo.Device, oLogInfo.AppName, oLogInfo.UserName, oLogInfo.ReferenceId, oLogInfo.LogDT.ToString("yyyy-MM-dd HH:mm:ss"), oLogInfo.LogCode, oLogInfo.LogMsg);
                                        }
                                        else if (oLogInfo.LogType == "Biometric")
                                        {
                                            iRet = Common.g_oFRSU.LogInfoForBiometric(oLogInfo.LogSource, oLogInfo.LogSessionKey, oLogInfo.Machine, oLogInfo.Device, oLogInfo.AppName, oLogInfo.UserName, oLogInfo.ReferenceId, oLogInfo.BiometricType, oLogInfo.BiometricPosition, oLogInfo.LogDT.ToString("yyyy-MM-dd HH:mm:ss"), oLogInfo.LogCode, oLogInfo.LogMsg);
                                        }
                                        else
                                        {
                                            m_oActivity.m_sLastError = "Unhandled oLogInfo.LogType: " + oLogInfo.LogType;
                                            return 1;
                                        }

                                        if (iRet != 0)
                                        {
                                            m_oActivity.m_sLastError = Common.g_oFRSU.LastError();
                                            return 1;
                                        }
                                        else
                                        {
                                            oLogInfo.Sent = true;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                                        return 1;
                                    }
                                }
                            }
                            else if (oLogInfo.LogSource.Equals("IRSU"))
                            {
                                if (Common.g_iIRSURetVersion >= 1)
                                {
                                    try
                                    {
                                        if (oLogInfo.LogType == "App")
                                        {
                                            iRet = Common.g_oIRSU.LogInfoForApp(oLogInfo.LogSource, oLogInfo.LogSessionKey, oLogInfo.Machine, oLogInfo.Device, oLogInfo.AppName, oLogInfo.UserName, oLogInfo.LogDT.ToString("yyyy-MM-dd HH:mm:ss"), oLogInfo.LogCode, oLogInfo.LogMsg);
                                        }
                                        else if (oLogInfo.LogType == "Submission")
                                        {
                                            iRet = Common.g_oIRSU.LogInfoForSubmission(oLogInfo.LogSource, oLogInfo.LogSessionKey, oLogInfo.Machine, oLogInfo.Device, oLogInfo.AppName, oLogInfo.UserName, oLogInfo.ReferenceId, oLogInfo.LogDT.ToString("yyyy-MM-dd HH:mm:ss"), oLogInfo.LogCode, oLogInfo.LogMsg);
                                        }
                                        else if (oLogInfo.LogType == "Biometric")
                                        {
                                            iRet = Common.g_oIRSU.LogInfoForBiometric(oLogInfo.LogSource, oLogInfo.LogSessionKey, oLogInfo.Machine, oLogInfo.Device, oLogInfo.AppName, oLogInfo.UserName, oLogInfo.ReferenceId, oLogInfo.BiometricType, oLogInfo.BiometricPosition, oLogInfo.LogDT.ToString("yyyy-MM-dd HH:mm:ss"), oLogInfo.LogCode, oLogInfo.LogMsg);
                                        }
                                        else
                                        {
                                            m_oActivity.m_sLastError = "Unhandled oLogInfo.LogType: " + oLogInfo.LogType;
                                            return 1;
                                        }

                                        if (iRet != 0)
                                        {
                                            m_oActivity.m_sLastError = Common.g_oIRSU.LastError();
                                            return 1;
                                        }
                                        else
                                        {
                                            oLogInfo.Sent = true;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                                        return 1;
                                    }
                                }
                            }
                            else 
                            {
                                m_oActivity.m_sLastError = "Unhandled oLogInfo.LogSource: " + oLogInfo.LogSource;
                                return 1;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                try
                {
                    // Removes entries back to front for the same reason as in
                    // PollForSavedReviewsToSend, deleting each from the data source first.
                    for (int i = iCount - 1; i >= 0; i--)
                    {
                        if (Common.m_oLogInfosToSend[i].Sent)
                        {
                            Common.m_oDataSrcLogInfosToSend.Delete(Common.m_oLogInfosToSend[i]);
                            Common.m_oLogInfosToSend.RemoveAt(i);
                        }
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    return 1;
                }

                return 0; // success
            }

            /// <summary>
            /// Runs on the UI thread after the background work. It clears the activity's reference
            /// to this task and hides the progress view. Whether an error is shown depends only on
            /// m_bError; the result argument is not read.
            /// </summary>
            protected override void OnPostExecute(int result)
            {
                try
                {
                    m_oActivity.m_oSearchTask = null;
                    m_oActivity.showProgress(false);

                    if (m_oActivity.m_bError)
                    {
                        if (Common.isWallyPhone())
                        {
                            Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
                        }
                        Common.makeAlert(m_oActivity, "SearchTask Error", m_oActivity.m_sLastError);
                        // Resetting the flag keeps the same error from being shown again after a
                        // later, successful task.
                        m_oActivity.m_bError = false;
                    }
                }
                catch (Exception e)
                {
                    // An exception while reporting updates only the status text on the device type
                    // that has one; no alert is raised.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                    if (Common.isWallyPhone())
                    {
                        Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
                    }
                    m_oActivity.m_bError = false;
                }

            }

            /// <summary>
            /// Only drops the activity's reference to this task; the progress view is not hidden
            /// here.
            /// </summary>
            protected override void OnCancelled()
            {
                m_oActivity.m_oSearchTask = null;
            }
        }
    }
}
