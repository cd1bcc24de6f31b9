/*
 * Holds one transaction's data: capture, send and response times, hit count, review state and
 * error details, all kept in private fields behind get/set pairs. It derives from Java.Lang.Object
 * so instances can be handed to Android's Java-side APIs. Fields marked JsonProperty are written
 * and read by Newtonsoft.Json even though they are private. TransactionFRDataSrc stores most
 * fields in its SQLite table, but DOB, Reason, the UI fields and the image are not among its
 * columns. A few members answer pending, error and hit questions for this single transaction, and
 * getStringForStatus turns a status value into display text.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;


using Java.Lang;

using Newtonsoft.Json;

namespace MobileID
{
    public class TransactionFR : Java.Lang.Object
    {
        [JsonProperty]
        bool m_bSent;
        [JsonProperty]
        bool m_bNewHit;

        [JsonProperty]
        int m_iReviewStatusVal;

        [JsonProperty]
        bool m_bSendReviewToServer;
        [JsonProperty]
        bool m_bOneReviewDone;

        [JsonProperty]
        bool m_bPending;
        [JsonProperty]
        int m_iNumHits;
        [JsonProperty]
        bool m_bError;

        /// <summary>
        /// The only field without JsonProperty, so the image bytes are left out of JSON and come
        /// back null after deserialization; TransactionFRDataSrc does not store them either.
        /// </summary>
        byte[] m_oUIImage;
        [JsonProperty]
        bool m_bUIItemsFound;
        [JsonProperty]
        bool m_bUIItemsAttempted;
        /// <summary>
        /// Public as well as serialized, so code outside the class can change it directly; it has
        /// no database column.
        /// </summary>
        [JsonProperty]
        public Int32 m_iUICounter;

        [JsonProperty]
        string m_sKey = "";
        [JsonProperty]
        string m_sSearchKey = "";
        [JsonProperty]
        string m_sUserName = "";
        [JsonProperty]
        string m_sReviewComment = "";
        [JsonProperty]
        string m_sDisposition = "";
        /// <summary>
        /// new DateTime() is DateTime.MinValue, which stays the value of every date field until its
        /// setter runs, and that value is what gets stored as text for a transaction not yet sent.
        /// </summary>
        [JsonProperty]
        DateTime m_dDTCaptured = new DateTime();
        [JsonProperty]
        string m_sName = "";
        [JsonProperty]
        string m_sDOB = "";
        [JsonProperty]
        string m_sReason = "";
        [JsonProperty]
        string m_sScore = "";
        [JsonProperty]
        string m_sProbeFileName = "";
        [JsonProperty]
        DateTime m_dDTSendStart = new DateTime();
        [JsonProperty]
        DateTime m_dDTSendComplete = new DateTime();
        [JsonProperty]
        DateTime m_dDTResponse = new DateTime();
        [JsonProperty]
        DateTime m_dDTResponseComplete = new DateTime();
        [JsonProperty]
        string m_sErrorMsg = "";

        public TransactionFR()
        {
        }

        /// <summary>
        /// True only when the file's absolute path equals the stored probe file name, ignoring
        /// case. For example, /data/Probe.JPG matches /data/probe.jpg, so the probe name has to be
        /// stored as an absolute path for any match to occur.
        /// </summary>
        public bool isFileInTransaction(Java.IO.File oFile)
        {
            return oFile.AbsolutePath.Equals(m_sProbeFileName, StringComparison.OrdinalIgnoreCase);
        }

        public void setKey(string value)
        {
            m_sKey = value;
        }
        public string getKey()
        {
            return m_sKey;
        }
        public string getSearchKey()
        {
            return m_sSearchKey;
        }
        public void setSearchKey(string value)
        {
            m_sSearchKey = value;
        }
        public string getUserName()
        {
            return m_sUserName;
        }
        public void setUserName(string value)
        {
            m_sUserName = value;
        }
        public void setSent(bool value)
        {
            m_bSent = value;
        }
        public bool getSent()
        {
            return m_bSent;
        }
        public void setNewHit(bool value)
        {
            m_bNewHit = value;
        }
        public bool getNewHit()
        {
            return m_bNewHit;
        }

        /// <summary>
        /// Uses none of the object's state. Each named status maps to fixed text, with Hit and
        /// NewHit shown as Candidates and New Candidates. Unknown, and any integer cast to the enum
        /// outside its values, falls to the default and yields Unknown.
        /// </summary>
        public string getStringForStatus(TransactionFRStatus oStatus)
        {
            string str = "Unknown";
            switch (oStatus)
            {
                case TransactionFRStatus.WaitingToSend:
                    {
                        str = "Waiting to Send";
                        break;
                    }
                case TransactionFRStatus.WaitingForResponse:
                    {
                        str = "Waiting for Response";
                        break;
                    }
                case TransactionFRStatus.Hit:
                    {
                        str = "Candidates";
                        break;
                    }
                case TransactionFRStatus.NewHit:
                    {
                        str = "New Candidates";
                        break;
                    }
                case TransactionFRStatus.NoHit:
                    {
                        str = "No Candidates";
                        break;
                    }
                case TransactionFRStatus.Sending:
                    {
                        str = "Sending";
                        break;
                    }
                case TransactionFRStatus.Error:
                    {
                        str = "Error";
                        break;
                    }
                default:
                    {
                        str = "Unknown";
                        break;
                    }
            }
            return str;
        }

        public void setPending(bool value)
        {
            m_bPending = value;
        }
        public bool getPending()
        {
            return m_bPending;
        }
        public DateTime getDTCaptured()
        {
            return m_dDTCaptured;
        }
        public void setDTCaptured(DateTime value)
        {
            m_dDTCaptured = value;
        }
        public string getName()
        {
            return m_sName;
        }
        public void setName(string value)
        {
            m_sName = value;
        }
        /// <summary>
        /// DOB and Reason travel in JSON but have no column in TransactionFRDataSrc, so an object
        /// read from the database keeps their empty-string defaults.
        /// </summary>
        public string getDOB()
        {
            return m_sDOB;
        }
        public void setDOB(string value)
        {
            m_sDOB = value;
        }
        public string getReason()
        {
            return m_sReason;
        }
        public void setReason(string value)
        {
            m_sReason = value;
        }
        public string getScore()
        {
            return m_sScore;
        }
        public void setScore(string value)
        {
            m_sScore = value;
        }
        public DateTime getDTSendStart()
        {
            return m_dDTSendStart;
        }
        public void setDTSendStart(DateTime value)
        {
            m_dDTSendStart = value;
        }
        public DateTime getDTSendComplete()
        {
            return m_dDTSendComplete;
        }
        public void setDTSendComplete(DateTime value)
        {
            m_dDTSendComplete = value;
        }
        public DateTime getDTResponse()
        {
            return m_dDTResponse;
        }
        public void setDTResponse(DateTime value)
        {
            m_dDTResponse = value;
        }
        public DateTime getDTResponseComplete()
        {
            return m_dDTResponseComplete;
        }
        public void setDTResponseComplete(DateTime value)
        {
            m_dDTResponseComplete = value;
        }
        public string getProbeFileName()
        {
            return m_sProbeFileName;
        }
        public void setProbeFileName(string value)
        {
            m_sProbeFileName = value;
        }
        public bool getError()
        {
            return m_bError;
        }
        public void setError(bool value)
        {
            m_bError = value;
        }
        public string getErrorMsg()
        {
            return m_sErrorMsg;
        }
        public void setErrorMsg(string value)
        {
            m_sErrorMsg = value;
        }
        public int getNumHits()
        {
            return m_iNumHits;
        }
        public void setNumHits(int value)
        {
            m_iNumHits = value;
        }
        public void setReviewStatusVal(int value)
        {
            m_iReviewStatusVal = value;
        }
        public int getReviewStatusVal()
        {
            return m_iReviewStatusVal;
        }
        public void setReviewComment(string value)
        {
            m_sReviewComment = value;
        }
        public string getReviewComment()
        {
            return m_sReviewComment;
        }
        public void setDisposition(string value)
        {
            m_sDisposition = value;
        }
        public string getDisposition()
        {
            return m_sDisposition;
        }
        public void setSendReviewToServer(bool value)
        {
            m_bSendReviewToServer = value;
        }
        public bool getSendReviewToServer()
        {
            return m_bSendReviewToServer;
        }
        public void setOneReviewDone(bool value)
        {
            m_bOneReviewDone = value;
        }
        public bool getOneReviewDone()
        {
            return m_bOneReviewDone;
        }
        /// <summary>
        /// Counts pending transactions in this object alone, so the result can only be 0 or 1.
        /// </summary>
        public int getCountPending()
        {
            return m_bPending ? 1 : 0;
        }
        /// <summary>
        /// This and the next two methods answer any-style questions for a single transaction, each
        /// reading one field: the pending flag, its negation, and the error flag.
        /// </summary>
        public bool areAnyPending()
        {
            return m_bPending;
        }
        public bool areAnyNotPending()
        {
            return !m_bPending;
        }
        public bool areAnyError()
        {
            return m_bError;
        }
        /// <summary>
        /// Returns the same value as getErrorMsg.
        /// </summary>
        public string getAllErrorStr()
        {
            return m_sErrorMsg;
        }
        /// <summary>
        /// Returns the same value as getNumHits.
        /// </summary>
        public int getTotalHitCount()
        {
            return m_iNumHits;
        }

        /// <summary>
        /// Returns the array reference held here, not a copy, so changes the caller makes to the
        /// array show up in this object.
        /// </summary>
        public byte[] getUIImage()
        {
            return m_oUIImage;
        }

        public void setUIImage(byte[] value)
        {
            m_oUIImage = value;
        }

        /// <summary>
        /// UIItemsFound and UIItemsAttempted are serialized to JSON but have no column in
        /// TransactionFRDataSrc, so they revert to false when a transaction is read back from the
        /// database.
        /// </summary>
        public void setUIItemsFound(bool value)
        {
            m_bUIItemsFound = value;
        }

        public bool getUIItemsFound()
        {
            return m_bUIItemsFound;
        }

        public void setUIItemsAttempted(bool value)
        {
            m_bUIItemsAttempted = value;
        }

        public bool getUIItemsAttempted()
        {
            return m_bUIItemsAttempted;
        }

        /// <summary>
        /// Declared inside TransactionFR, so callers name it TransactionFR.TransactionFRStatus.
        /// Values take the integers 0 to 7 in the order listed, so reordering them changes the
        /// number each name casts to.
        /// </summary>
        public enum TransactionFRStatus
        {
            WaitingToSend,
            WaitingForResponse,
            Hit,
            NewHit,
            NoHit,
            Sending,
            Error,
            Unknown
        }
    }
}
