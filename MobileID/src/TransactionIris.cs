/*
 * Holds the state of one iris submission: capture file paths and timestamps, send and response
 * progress, per-result-type and per-sub-result-type outcome arrays, TCN labels and values, and
 * review fields. Nearly every field is marked [JsonProperty], so Json.NET writes and reads private
 * state directly rather than through the getter and setter pairs. setNumResultTypes and
 * setNumSubResultTypes allocate the parallel arrays that the indexed setters and aggregate queries
 * loop over, so they must run before those calls. The error queries also read the names passed to
 * setResultTypes. setResponseComplete(true) and setRetrieveTCNs(true) are the only setters that
 * change other fields as a side effect.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Media;
using Android.Net;
using Android.Views;
using Android.Widget;
using Android.Provider;
using Android.Runtime;
using Android.Graphics.Drawables;
using Android.Icu.Text;
using Java.Util;
using Java.IO;
using Java.Lang;
using Android.App;
using Java.Nio;
using Java.Text;
using Java.Nio.Channels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Debug = System.Diagnostics.Debug;

namespace MobileID
{
    /// <summary>
    /// Derives from Java.Lang.Object so an instance can be handed to Android APIs that expect a
    /// Java object, while all its data lives in the managed fields below.
    /// </summary>
    public class TransactionIris : Java.Lang.Object
    {
        [JsonProperty]
        private bool m_bSent = false;
        [JsonProperty]
        private bool m_bNewHit = false;
        [JsonProperty]
        private bool m_bResponseComplete = false;
        [JsonProperty]
        private int m_iReviewStatusVal = 0;
        [JsonProperty]
        private bool m_bSendReviewToServer = false;
        [JsonProperty]
        private bool m_bOneReviewDone = false;
        /// <summary>
        /// The four arrays from here to m_sResultTypeErrorStr run in parallel, indexed by result
        /// type. setNumResultTypes allocates them with m_iNumResultTypes entries, and the loops in
        /// getCountPending, areAnyError and getTotalHitCount read exactly that many.
        /// </summary>
        [JsonProperty]
        private bool[] m_bPending;
        [JsonProperty]
        private int[] m_iNumHits;
        [JsonProperty]
        private bool[] m_bResultTypeSuccess;
        [JsonProperty]
        private string[] m_sResultTypeErrorStr;
        [JsonProperty]
        private int m_iNumResultTypes = 0;
        /// <summary>
        /// Result type names are not allocated by setNumResultTypes. They come only from
        /// setResultTypes, and areAnyError and getAllErrorStr index them up to m_iNumResultTypes,
        /// so this array must be at least that long.
        /// </summary>
        [JsonProperty]
        private string[] m_sResultTypes;
        [JsonProperty]
        private int m_iNumSubResultTypes = 0;
        /// <summary>
        /// Codes and descriptions for sub-result types are supplied whole through their setters;
        /// setNumSubResultTypes does not size them.
        /// </summary>
        [JsonProperty]
        private int[] m_iSubResultTypesVals;
        [JsonProperty]
        private string[] m_sSubResultTypesDescriptions;
        /// <summary>
        /// The six arrays from here to m_sSubResultTypesErrorStr run in parallel, indexed by
        /// sub-result type, and setNumSubResultTypes allocates them. The queued, searched and
        /// pending flags together give each sub-result type's progress, as read by the two areSub
        /// queries at the end.
        /// </summary>
        [JsonProperty]
        private bool[] m_bSubResultTypesQueuedToSearch;
        [JsonProperty]
        private bool[] m_bSubResultTypesSearched;
        [JsonProperty]
        private string[] m_sSubResultTypesSearchKeys;
        [JsonProperty]
        private bool[] m_bSubResultTypesPending;
        [JsonProperty]
        private int[] m_iSubResultTypesNumHits;
        [JsonProperty]
        private bool[] m_bSubResultTypesSuccess;
        [JsonProperty]
        private string[] m_sSubResultTypesErrorStr;
        /// <summary>
        /// Reset to 0 by setRetrieveTCNs(true); otherwise it changes only through its own setter.
        /// </summary>
        [JsonProperty]
        private int m_iNumTCNFetchAttempts = 0;
        [JsonProperty]
        private int m_iNumTCNs = 0;
        [JsonProperty]
        private string[] m_sTCNLabels;
        [JsonProperty]
        private string[] m_sTCNs;
        [JsonProperty]
        private bool m_bError = false;
        /// <summary>
        /// Unlike its neighbours this field is not marked [JsonProperty], and it stays null until
        /// setUIImage is called.
        /// </summary>
        private byte[] m_oUIImage = null;
        [JsonProperty]
        private bool m_bUIItemsFound = false;
        [JsonProperty]
        private bool m_bUIItemsAttempted = false;
        [JsonProperty]
        public int m_iUICounter = 0;

        [JsonProperty]
        private string m_sKey = "";
        [JsonProperty]
        private string m_sSearchKey = "";
        [JsonProperty]
        private string m_sUserName = "";
        [JsonProperty]
        private string m_sReviewComment = "";
        [JsonProperty]
        private string m_sDisposition = "";

        public enum TransactionIrisStatus { WaitingToSend, WaitingForResponse, Hit, NewHit, NoHit, Sending, Error, Unknown};

        /// <summary>
        /// new DateTime() is DateTime.MinValue, so any timestamp here that was never set reads as
        /// MinValue, not as the current time.
        /// </summary>
        [JsonProperty]
        private DateTime m_dDTCaptured = new DateTime();
        [JsonProperty]
        private string m_sMoniker = "";
        [JsonProperty]
        private string m_sDescription = "";
        [JsonProperty]
        private string m_sAssociationFrontViewFileName = "";
        [JsonProperty]
        private string m_sName = "";
        [JsonProperty]
        private string m_sDOB = "";
        [JsonProperty]
        private string m_sScore = "";
        [JsonProperty]
        private string m_sIrisRightFileName = "";
        [JsonProperty]
        private string m_sIrisLeftFileName = "";
        [JsonProperty]
        private DateTime m_dIrisDTCapture = new DateTime();
        [JsonProperty]
        private DateTime m_dDTSendStart = new DateTime();
        [JsonProperty]
        private DateTime m_dDTSendComplete = new DateTime();
        [JsonProperty]
        private DateTime m_dDTResponse = new DateTime();
        [JsonProperty]
        private DateTime m_dDTResponseComplete = new DateTime();
        [JsonProperty]
        private bool m_bRetrieveTCNs = true;
        [JsonProperty]
        private string m_sErrorMsg = "";

        public TransactionIris() { }

        /// <summary>
        /// Compares the file's absolute path with the left iris, right iris and front-view paths,
        /// ignoring case under the invariant culture. A stored name that is relative or empty will
        /// therefore not match a real file's absolute path.
        /// </summary>
        public bool isFileInTransaction(File oFile)
        {
            return oFile.AbsolutePath.Equals(m_sIrisLeftFileName, StringComparison.InvariantCultureIgnoreCase) || oFile.AbsolutePath.Equals(m_sIrisRightFileName, StringComparison.InvariantCultureIgnoreCase) || oFile.AbsolutePath.Equals(m_sAssociationFrontViewFileName, StringComparison.InvariantCultureIgnoreCase);
        }

        public void setKey(string value) { m_sKey = value;}

        public string getKey() { return m_sKey; }

        public string getSearchKey() { return m_sSearchKey; }

        public void setSearchKey(string value) { m_sSearchKey = value; }

        public string getUserName() { return m_sUserName; }

        public void setUserName(string value) { m_sUserName = value; }

        public void setSent(bool value) { m_bSent = value; }

        public bool getSent() { return m_bSent; }

        public void setNewHit(bool value) { m_bNewHit = value; }

        public bool getNewHit() { return m_bNewHit; }

        /// <summary>
        /// Only a true value clears the pending flag of each result type. Passing false leaves the
        /// flags as they are, so it does not put result types back to pending. If m_iNumResultTypes
        /// is 0 the loop does nothing; if it is positive, m_bPending must already hold at least
        /// that many entries.
        /// </summary>
        public void setResponseComplete(bool value) { 

            m_bResponseComplete = value;

            if (m_bResponseComplete)
            {
                for (int i = 0; i < m_iNumResultTypes; i++)
                {
                    m_bPending[i] = false;
                }
            }
        }

        public bool getResponseComplete() { return m_bResponseComplete; }

        /// <summary>
        /// Maps each enum value to a display label. Unknown, and any value outside the enum cast
        /// from an int, falls to the default branch and gives "Unknown".
        /// </summary>
        public string getStringForStatus(TransactionIrisStatus oStatus)
        {
            string sReturn = "Unknown";

            switch (oStatus)
            {
                case TransactionIrisStatus.WaitingToSend:
                    sReturn = "Waiting to Send";
                    break;
                case TransactionIrisStatus.WaitingForResponse:
                    sReturn = "Waiting for Response";
                    break;
                case TransactionIrisStatus.Hit:
                    sReturn = "Hit";
                    break;
                case TransactionIrisStatus.NewHit:
                    sReturn = "New Hit";
                    break;
                case TransactionIrisStatus.NoHit:
                    sReturn = "No Hit";
                    break;
                case TransactionIrisStatus.Sending:
                    sReturn = "Sending";
                    break;
                case TransactionIrisStatus.Error:
                    sReturn = "Error";
                    break;
                default:
                    sReturn = "Unknown";
                    break;
            }
            return sReturn;
        }

        /// <summary>
        /// Reallocates all four per-result-type arrays and discards earlier contents, so calling it
        /// again after results arrive wipes them. A negative value makes array creation throw, and
        /// zero leaves empty arrays that every loop skips.
        /// </summary>
        public void setNumResultTypes(int value)
        {
            m_iNumResultTypes = value;
            // Each result type starts pending and successful. Until results are recorded,
            // areAnyPending is true and areAnyError is false for any positive count.
            m_bPending = new bool[m_iNumResultTypes];
            Arrays.Fill(m_bPending, true);

            m_iNumHits = new int[m_iNumResultTypes];
            Arrays.Fill(m_iNumHits, 0);

            m_bResultTypeSuccess = new bool[m_iNumResultTypes];
            Arrays.Fill(m_bResultTypeSuccess, true);

            // Error strings start as "" rather than null, so the equality tests in areAnyError and
            // getAllErrorStr compare real strings.
            m_sResultTypeErrorStr = new string[m_iNumResultTypes];
            for (var i = 0; i < m_iNumResultTypes; i++)
            {
                m_sResultTypeErrorStr[i] = "";
            }
        }

        public int getNumResultTypes() { return m_iNumResultTypes; }

        /// <summary>
        /// Rebuilds the sub-result-type arrays the same way and drops any earlier values. Each
        /// sub-result type starts not queued, not searched, pending, successful, with zero hits and
        /// empty search key and error string. So both areSub queries return false until some flag
        /// is set.
        /// </summary>
        public void setNumSubResultTypes(int value)
        {
            m_iNumSubResultTypes = value;
            m_bSubResultTypesQueuedToSearch = new bool[m_iNumSubResultTypes];
            Arrays.Fill(m_bSubResultTypesQueuedToSearch, false);

            m_bSubResultTypesSearched = new bool[m_iNumSubResultTypes];
            Arrays.Fill(m_bSubResultTypesSearched, false);

            m_sSubResultTypesSearchKeys = new string[m_iNumSubResultTypes];
            for (var i = 0; i < m_iNumSubResultTypes; i++)
            {
                m_sSubResultTypesSearchKeys[i] = "";
            }

            m_bSubResultTypesPending = new bool[m_iNumSubResultTypes];
            Arrays.Fill(m_bSubResultTypesPending, true);

            m_iSubResultTypesNumHits = new int[m_iNumSubResultTypes];
            Arrays.Fill(m_iSubResultTypesNumHits, 0);

            m_bSubResultTypesSuccess = new bool[m_iNumSubResultTypes];
            Arrays.Fill(m_bSubResultTypesSuccess, true);

            m_sSubResultTypesErrorStr = new string[m_iNumSubResultTypes];
            for (var i = 0; i < m_iNumSubResultTypes; i++)
            {
                m_sSubResultTypesErrorStr[i] = "";
            }
        }

        public int getNumSubResultTypes() { return m_iNumSubResultTypes; }

        public void setResultTypes(string[] sResultTypes) { m_sResultTypes = sResultTypes; }

        public string[] getResultTypes() { return m_sResultTypes; }

        public void setSubResultTypesVals(int[] iResultTypesVals) { m_iSubResultTypesVals = iResultTypesVals; }

        public int[] getSubResultTypesVals() { return m_iSubResultTypesVals; }

        public void setSubResultTypesDescriptions(string[] sSubResultTypesDescriptions) { m_sSubResultTypesDescriptions = sSubResultTypesDescriptions; }

        public string[] getSubResultTypesDescriptions() { return m_sSubResultTypesDescriptions; }

        /// <summary>
        /// Replaces the array whole and does not check its length against m_iNumResultTypes. A
        /// shorter array makes the counting loops throw IndexOutOfRangeException, and a null one
        /// throws NullReferenceException once the count is positive.
        /// </summary>
        public void setPending(bool[] value) { m_bPending = value; }

        public bool[] getPending() { return m_bPending; }

        /// <summary>
        /// The per-index setters write one slot of an array built by setNumSubResultTypes. Before
        /// that call the array is null. An index at or beyond the count throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void setSubResultTypeQueuedToSearch(int iNumSubResultType, bool value) { m_bSubResultTypesQueuedToSearch[iNumSubResultType] = value; }

        /// <summary>
        /// Swaps in a caller's array without copying or checking its length, as do the other
        /// whole-array setters below.
        /// </summary>
        public void setSubResultTypesQueuedToSearch(bool[] value) { m_bSubResultTypesQueuedToSearch = value; }

        public bool[] getSubResultTypesQueuedToSearch() { return m_bSubResultTypesQueuedToSearch; }

        public void setSubResultTypeSearched(int iNumSubResultType, bool value) { m_bSubResultTypesSearched[iNumSubResultType] = value; }

        public void setSubResultTypesSearched(bool[] value) { m_bSubResultTypesSearched = value; }

        public bool[] getSubResultTypesSearched() { return m_bSubResultTypesSearched; }

        public void setSubResultTypeSearchKey(int iNumSubResultType, string value) { m_sSubResultTypesSearchKeys[iNumSubResultType] = value; }

        public void setSubResultTypesSearchKeys(string[] value) {m_sSubResultTypesSearchKeys = value;}

        public string[] getSubResultTypesSearchKeys() { return m_sSubResultTypesSearchKeys; }

        public void setSubResultTypePending(int iNumSubResultType, bool value) { m_bSubResultTypesPending[iNumSubResultType] = value; }

        public void setSubResultTypesPending(bool[] value) { m_bSubResultTypesPending = value; }

        public bool[] getSubResultTypesPending() { return m_bSubResultTypesPending; }

        public void setSubResultTypeNumHits(int iNumSubResultType, int value) { m_iSubResultTypesNumHits[iNumSubResultType] = value; }

        public void setSubResultTypesNumHits(int[] value) { m_iSubResultTypesNumHits = value; }

        public int[] getSubResultTypesNumHits() { return m_iSubResultTypesNumHits; }

        public void setSubResultTypeSuccess(int iNumSubResultType, bool value) { m_bSubResultTypesSuccess[iNumSubResultType] = value; }

        public void setSubResultTypesSuccess(bool[] value) { m_bSubResultTypesSuccess = value; }

        public bool[] getSubResultTypesSuccess() { return m_bSubResultTypesSuccess; }

        public void setSubResultTypeErrorStr(int iNumSubResultType, string value) { m_sSubResultTypesErrorStr[iNumSubResultType] = value; }

        public void setSubResultTypesErrorStr(string[] value) { m_sSubResultTypesErrorStr = value; }

        public string[] getSubResultTypesErrorStr() { return m_sSubResultTypesErrorStr; }

        public DateTime getDTCaptured() { return m_dDTCaptured; }

        public void setDTCaptured(DateTime value) { m_dDTCaptured = value; }

        public string getMoniker() { return m_sMoniker; }

        public void setMoniker(string value) { m_sMoniker = value; }

        /// <summary>
        /// Falls back to the moniker when no name has been set, or when it was set to null or "",
        /// so callers always get the best label on hand.
        /// </summary>
        public string getName()
        {
            if (string.IsNullOrEmpty(m_sName))
                return m_sMoniker;
            return m_sName;
        }

        public void setName(string value) { m_sName = value; }

        public string getDOB() { return m_sDOB; }

        public void setDOB(string value) { m_sDOB = value; }

        public string getDescription() { return m_sDescription; }

        public void setDescription(string value) { m_sDescription = value; }

        public string getAssociationFrontViewFileName() { return m_sAssociationFrontViewFileName; }

        public void setAssociationFrontViewFileName(string value) { m_sAssociationFrontViewFileName = value; }

        public string getScore() { return m_sScore; }

        public void setScore(string value) { m_sScore = value; }

        public DateTime getDTSendStart() { return m_dDTSendStart; }

        public void setDTSendStart(DateTime value) { m_dDTSendStart = value; }

        public DateTime getDTSendComplete() { return m_dDTSendComplete; }

        public void setDTSendComplete(DateTime value) { m_dDTSendComplete = value; }

        public DateTime getDTResponse() { return m_dDTResponse; }

        public void setDTResponse(DateTime value) { m_dDTResponse = value; }

        public DateTime getDTResponseComplete() { return m_dDTResponseComplete; }

        public void setDTResponseComplete(DateTime value) { m_dDTResponseComplete = value; }

        public string getIrisRightFileName() { return m_sIrisRightFileName; }

        public void setIrisRightFileName(string value) { m_sIrisRightFileName = value; }

        public string getIrisLeftFileName() { return m_sIrisLeftFileName; }

        public void setIrisLeftFileName(string value) { m_sIrisLeftFileName = value; }

        public DateTime getIrisDTCapture() { return m_dIrisDTCapture; }

        public void setIrisDTCapture(DateTime value) { m_dIrisDTCapture = value; }

        public int getNumTCNFetchAttempts() { return m_iNumTCNFetchAttempts; }

        public void setNumTCNFetchAttempts(int iValue) { m_iNumTCNFetchAttempts = iValue; }

        public int getNumTCNs() { return m_iNumTCNs; }

        public void setNumTCNs(int iValue) { m_iNumTCNs = iValue; }

        public string[] getTCNLabels() { return m_sTCNLabels; }

        public void setTCNLabels(string[] sValues) { m_sTCNLabels = sValues; }

        public string[] getTCNs() { return m_sTCNs; }

        public void setTCNs(string[] sValues) { m_sTCNs = sValues; }

        public bool getRetrieveTCNs() { return m_bRetrieveTCNs; }

        /// <summary>
        /// Turning retrieval on resets the attempt counter to 0, so each new round of TCN fetching
        /// starts counting from zero. Turning it off keeps the current count.
        /// </summary>
        public void setRetrieveTCNs(bool value) { 
            m_bRetrieveTCNs = value;

            if (m_bRetrieveTCNs)
            {
                m_iNumTCNFetchAttempts = 0;
            }
        }

        public bool getError() { return m_bError; }

        public void setError(bool value)
        {
            m_bError = value;
        }

        public string getErrorMsg() { return m_sErrorMsg; }

        public void setErrorMsg(string value) { m_sErrorMsg = value; }

        public int[] getNumHits() { return m_iNumHits; }

        public void setNumHits(int[] value) { m_iNumHits = value; }

        public void setResultTypeSuccess(bool[] value) { m_bResultTypeSuccess = value; }

        public bool[] getResultTypeSuccess() { return m_bResultTypeSuccess; }

        public void setResultTypeErrorStr(string[] value) { m_sResultTypeErrorStr = value; }

        public string[] getResultTypeErrorStr() { return m_sResultTypeErrorStr; }

        public void setReviewStatusVal(int value) { m_iReviewStatusVal = value; }

        public int getReviewStatusVal() { return m_iReviewStatusVal; }

        public void setReviewComment(string value) { m_sReviewComment = value; }

        public string getReviewComment() { return m_sReviewComment; }

        public void setDisposition(string value) { m_sDisposition = value; }

        public string getDisposition() { return m_sDisposition; }

        public void setSendReviewToServer(bool value) { m_bSendReviewToServer = value; }

        public bool getSendReviewToServer() { return m_bSendReviewToServer; }

        public void setOneReviewDone(bool value) { m_bOneReviewDone = value; }

        public bool getOneReviewDone() { return m_bOneReviewDone; }

        /// <summary>
        /// Counts result types still flagged pending. For example, flags {true, false, true} give
        /// 2, and zero result types give 0.
        /// </summary>
        public int getCountPending()
        {
            int iCount = 0;
            for (var i = 0; i < m_iNumResultTypes; i++)
            {
                if (m_bPending[i])
                    iCount++;
            }
            return iCount;
        }

        /// <summary>
        /// ORs the flags over all result types without stopping early. It returns true if at least
        /// one is pending, and false when there are zero result types.
        /// </summary>
        public bool areAnyPending()
        {
            bool areAnyPending = false;
            for (var i = 0; i < m_iNumResultTypes; i++)
            {
                areAnyPending = areAnyPending || m_bPending[i];
            }
            return areAnyPending;
        }

        /// <summary>
        /// Returns true if at least one result type has finished, so it reads as partial progress.
        /// Flags {true, true, false} give true, while all-true flags or zero types give false.
        /// </summary>
        public bool areAnyNotPending()
        {
            bool bAreAnyNotPending = false;
            for (var i = 0; i < m_iNumResultTypes; i++)
            {
                bAreAnyNotPending = bAreAnyNotPending || !m_bPending[i];
            }
            return bAreAnyNotPending;
        }

        /// <summary>
        /// A failed result type counts as an error only when its message is not the "NO
        /// &lt;type&gt; SEARCH" marker built from that type's name. For type "X", success false
        /// with error "NO X SEARCH" is ignored, while success false with any other text returns
        /// true at once. The loop also needs m_sResultTypes set.
        /// </summary>
        public bool areAnyError()
        {
            bool bAreAnyError = false;
            for (var i = 0; i < m_iNumResultTypes; i++)
            {
                if (!m_bResultTypeSuccess[i] && (m_sResultTypeErrorStr[i] != "NO " + m_sResultTypes[i] + " SEARCH"))
                {
                    bAreAnyError = true;
                    break;
                }
            }
            return bAreAnyError;
        }

        /// <summary>
        /// Joins with newlines the error strings of every result type whose string is not its "NO
        /// &lt;type&gt; SEARCH" marker. Inclusion depends only on that string comparison; the
        /// success flags are not read. For example, types {A, B} with errors {"E1", "E2"} give
        /// "E1", a newline, then "E2".
        /// </summary>
        public string getAllErrorStr()
        {
            string sReturn = "";
            int iResultCount = 0;
            for (var i = 0; i < m_iNumResultTypes; i++)
            {
                if (m_sResultTypeErrorStr[i] != "NO " + m_sResultTypes[i] + " SEARCH")
                {
                    if (iResultCount > 0)
                    {
                        sReturn += System.Environment.NewLine;
                    }
                    sReturn += m_sResultTypeErrorStr[i];
                }
                // The counter goes up for every index, whether or not its string was added. So the
                // separator test depends on the position in the array, not on how many strings
                // have been added.
                iResultCount++;
            }
            return sReturn;
        }

        /// <summary>
        /// Adds up hit counts over all result types. For example, {2, 0, 3} gives 5. It reads only
        /// m_iNumHits, so sub-result-type hits are not included.
        /// </summary>
        public int getTotalHitCount()
        {
            int iReturn = 0;
            for (var i = 0; i < m_iNumResultTypes; i++)
            {
                iReturn += m_iNumHits[i];
            }
            return iReturn;
        }

        public byte[] getUIImage() { return m_oUIImage; }

        public void setUIImage(byte[] value) {m_oUIImage = value;}

        public void setUIItemsFound(bool value) { m_bUIItemsFound = value; }

        public bool getUIItemsFound() { return m_bUIItemsFound; }

        public void setUIItemsAttempted(bool value) { m_bUIItemsAttempted = value; }

        public bool getUIItemsAttempted() { return m_bUIItemsAttempted; }

        /// <summary>
        /// A sub-result type is waiting to be searched when it is queued but not yet searched. The
        /// method returns true if any such entry exists, and false when there are no sub-result
        /// types.
        /// </summary>
        public bool areSubAnyWaitingToBeSearched()
        {
            bool areSubAnyWaitingToBeSearched = false;
            for (var i = 0; i < m_iNumSubResultTypes; i++)
            {
                areSubAnyWaitingToBeSearched = areSubAnyWaitingToBeSearched || (m_bSubResultTypesQueuedToSearch[i] && !m_bSubResultTypesSearched[i]);
            }
            return areSubAnyWaitingToBeSearched;
        }

        /// <summary>
        /// A sub-result type is waiting for a response once it has been searched but is still
        /// pending. Queued and unsearched entries do not count here, because they were checked by
        /// the method above.
        /// </summary>
        public bool areSubAnyWaitingForResponse()
        {
            bool areSubAnyWaitingForResponse = false;
            for (var i = 0; i < m_iNumSubResultTypes; i++)
            {
                areSubAnyWaitingForResponse = areSubAnyWaitingForResponse || (m_bSubResultTypesSearched[i] && m_bSubResultTypesPending[i]);
            }
            return areSubAnyWaitingForResponse;
        }
    }//end class
}//end namespace
