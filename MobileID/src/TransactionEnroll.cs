/*
 * Holds one enrollment capture record: identifying keys, user and subject names, capture and send
 * timestamps, the face and iris image paths, a growing set of finger images, and the sent and
 * error flags. Newtonsoft.Json persists every field marked [JsonProperty], private ones included,
 * so a record can be written out and read back whole. Callers fill it through the setters and
 * addFingerFileName. isFileInTransaction then tells whether a file on disk is one of the record's
 * images. TransactionEnrollAdapter reads the sent and error flags, the name and the capture time
 * to render a list row.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MobileID
{
    /// <summary>
    /// Deriving from Java.Lang.Object lets an instance be passed straight to Android APIs that take
    /// Java objects, as TransactionEnrollAdapter.GetItem does when it returns a record.
    /// </summary>
    public class TransactionEnroll : Java.Lang.Object
    {
        [JsonProperty]
        bool m_bSent = false;
        [JsonProperty]
        string[] m_sValues;
        
        //JSON Just Works
        [JsonProperty]
        IList<int> m_iFingers;
        [JsonProperty]
        IList<string> m_sFingerFileNameBMPs;
        [JsonProperty]
        IList<string> m_sFingerFileNameWSQs;
        // END JSON just Works

        [JsonProperty]
        int m_iNumFingerFileNames = 0;

        [JsonProperty]
        bool m_bError = false;

        /// <summary>
        /// The status is not stored in the record; callers derive it from the sent and error flags
        /// and pass it to getStringForStatus for display text.
        /// </summary>
        public enum TransactionEnrollStatus
        {
            WaitingToSend = 0,
            Sending = 1,
            Sent = 2,
            Error = 3,
            Unknown = 4
        }

        [JsonProperty]
        string m_sKey = "";
        [JsonProperty]
        string m_sSearchKey = "";
        [JsonProperty]
        string m_sUserName = "";       
        [JsonProperty]
        DateTime m_dDTCaptured = new DateTime(0);
        [JsonProperty]
        string m_sName = "";

        [JsonProperty]
        string m_sFaceFrontFileName = "";
        [JsonProperty]
        string m_sIrisRightFileName = "";
        [JsonProperty]
        string m_sIrisLeftFileName = "";

        [JsonProperty]
        DateTime m_dDTSendStart = new DateTime(0);
        [JsonProperty]
        DateTime m_dDTSendComplete = new DateTime(0);

        [JsonProperty]
        string m_sErrorMsg = "";

        /// <summary>
        /// The three capture flags carry no [JsonProperty] and are private, so Newtonsoft skips
        /// them. A record read back from JSON therefore starts them at true from these
        /// initializers, whatever was set before it was saved.
        /// </summary>
        bool m_bCaptureFace = true;
        bool m_bCaptureFP = true;
        bool m_bCaptureIris = true;

        public TransactionEnroll()
        {
            // Creates the finger lists empty so addFingerFileName can append at once and the loop
            // in isFileInTransaction runs zero times on a new record.
            m_iNumFingerFileNames = 0;
            m_iFingers = new List<int>();
            m_sFingerFileNameBMPs = new List<string>();
            m_sFingerFileNameWSQs = new List<string>();
        }
        
        public Boolean isFileInTransaction(Java.IO.File oFile)
        {
            Boolean bFileFound = false;

            // Each comparison uses the file's absolute path and ignores case under the invariant
            // culture, so a file at "/Data/F1.WSQ" matches a stored "/data/f1.wsq".
            bFileFound = oFile.AbsolutePath.Equals(m_sFaceFrontFileName, StringComparison.InvariantCultureIgnoreCase);
            bFileFound = bFileFound | oFile.AbsolutePath.Equals(m_sIrisRightFileName, StringComparison.InvariantCultureIgnoreCase);
            bFileFound = bFileFound | oFile.AbsolutePath.Equals(m_sIrisLeftFileName, StringComparison.InvariantCultureIgnoreCase);

            // The loop is bounded by the counter, not by the list lengths, so it depends on the
            // counter matching the lists. Each finger entry adds two checks, one for its BMP path
            // and one for its WSQ path.
            for (int iCount = 0; iCount < m_iNumFingerFileNames; iCount++)
            {
                bFileFound = bFileFound | oFile.AbsolutePath.Equals(m_sFingerFileNameBMPs[iCount], StringComparison.InvariantCultureIgnoreCase);
                bFileFound = bFileFound | oFile.AbsolutePath.Equals(m_sFingerFileNameWSQs[iCount], StringComparison.InvariantCultureIgnoreCase);
            }

            return bFileFound;
        }

        // Key can be anything e.g. GUID.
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

        public void setSent(Boolean value)
        {
            m_bSent = value;
        }

        public Boolean getSent()
        {
            return m_bSent;
        }

        /// <summary>
        /// The result depends only on the argument, never on this record's flags. Sent displays as
        /// "Complete", and Unknown or any value outside the enum falls to the default "Unknown".
        /// </summary>
        public string getStringForStatus(TransactionEnrollStatus oStatus)
        {
            string sTransactionEnrollStatus = "Unknown";

            switch (oStatus)
            {
                case TransactionEnrollStatus.WaitingToSend:
                    sTransactionEnrollStatus = "Waiting to Send";
                    break;

                case TransactionEnrollStatus.Sending:
                    sTransactionEnrollStatus = "Sending";
                    break;

                case TransactionEnrollStatus.Sent:
                    sTransactionEnrollStatus = "Complete";
                    break;

                case TransactionEnrollStatus.Error:
                    sTransactionEnrollStatus = "Error";
                    break;

                default:
                    sTransactionEnrollStatus = "Unknown";
                    break;
            }

            return sTransactionEnrollStatus;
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
        /// Returns the stored array itself, so any change the caller makes to its elements shows up
        /// in this record.
        /// </summary>
        public string[] getValues()
        {
            return m_sValues;
        }

        public void setValues(string[] value)
        {
            m_sValues = value;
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

        public string getFaceFrontFileName()
        {
            return m_sFaceFrontFileName;
        }

        public void setFaceFrontFileName(string value)
        {
            m_sFaceFrontFileName = value;
        }

        public string getIrisRightFileName()
        {
            return m_sIrisRightFileName;
        }

        public void setIrisRightFileName(string value)
        {
            m_sIrisRightFileName = value;
        }

        public string getIrisLeftFileName()
        {
            return m_sIrisLeftFileName;
        }

        public void setIrisLeftFileName(string value)
        {
            m_sIrisLeftFileName = value;
        }

        /// <summary>
        /// Appends one entry to each parallel list. For example, after two calls getNumFingers
        /// returns 2 and indices 0 and 1 are valid. There is no duplicate check, so adding the same
        /// finger number twice gives two separate entries.
        /// </summary>
        public void addFingerFileName(int iFinger, string sFingerFileNameBMP, string sFingerFileNameWSQ)
        {
            m_iFingers.Add(iFinger);
            m_sFingerFileNameBMPs.Add(sFingerFileNameBMP);
            m_sFingerFileNameWSQs.Add(sFingerFileNameWSQ);
            m_iNumFingerFileNames++;
        }

        public int getNumFingers()
        {
            return m_iNumFingerFileNames;
        }

        /// <summary>
        /// The index is the position in insertion order, from 0 to getNumFingers() - 1, not the
        /// finger number. An index outside that range makes the List indexer throw
        /// ArgumentOutOfRangeException, as do the two file name getters below.
        /// </summary>
        public int getFinger(int iNumFinger)
        {
            return m_iFingers[iNumFinger];
        }

        public string getFingerFileNameBMP(int iNumFinger)
        {
            return m_sFingerFileNameBMPs[iNumFinger];
        }

        public string getFingerFileNameWSQ(int iNumFinger)
        {
            return m_sFingerFileNameWSQs[iNumFinger];
        }

        public Boolean getError()
        {
            return m_bError;
        }

        public void setError(Boolean value)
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

        /// <summary>
        /// Returns the same single flag as getError, and getAllErrorStr below likewise returns the
        /// one stored message.
        /// </summary>
        public Boolean areAnyError()
        {
            return m_bError;
        }

        public string getAllErrorStr()
        {
            return m_sErrorMsg;
        }

        public void setCaptureFace(Boolean value)
        {
            m_bCaptureFace = value;
        }

        public void setCaptureFP(Boolean value)
        {
            m_bCaptureFP = value;
        }

        public void setCaptureIris(Boolean value)
        {
            m_bCaptureIris = value;
        }

        public Boolean getCaptureFace()
        {
            return m_bCaptureFace;
        }

        public Boolean getCaptureFP()
        {
            return m_bCaptureFP;
        }

        public Boolean getCaptureIris()
        {
            return m_bCaptureIris;
        }
    }
}
