/*
 * Holds the saved state of one capture-and-search transaction: paths to two fingers' BMP and WSQ
 * images and a front-view image, capture, send and response timestamps, per-result-type and
 * per-sub-result-type search progress, TCN labels and values, error text and review fields. Almost
 * every field carries JsonProperty so that Newtonsoft.Json writes and reads the private state. The
 * per-type arrays must be built first by setNumResultTypes and setNumSubResultTypes, because the
 * counting and aggregate methods loop up to the stored counts and index those arrays directly. For
 * the error helpers, setResultTypes must also have supplied type names for at least that many
 * entries.
 */
using System;
using System.IO;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Java.IO;
using Java.Text;
using Java.Util;
using Java.Util.Zip;
using Newtonsoft.Json;

namespace MobileID
{
	// ===============================================

	public class Transaction : Java.Lang.Object
	{
		/// <summary>
		/// Display text for each value comes from getStringForStatus. Unknown, and any value not
		/// listed there, falls through to the default label.
		/// </summary>
		public enum TransactionStatus
		{
			WaitingToSend,
			WaitingForResponse,
			Hit
			,
			PossibleHit,
			NewHit,
			NoHit,
			NeedsReview,
			Sending,
			Error,
			Unknown
		}

		// ===============================================

		[JsonProperty]
		private bool m_bSent;
		[JsonProperty]
		private bool m_bAssociationPhotoSent;
		[JsonProperty]
		private bool m_bAssociationDataSent;
		[JsonProperty]
		private bool m_bNewHit;
		[JsonProperty]
		private bool m_bResponseComplete;
		[JsonProperty]
		private int m_iReviewStatusVal;
		[JsonProperty]
		private bool m_bSendReviewToServer;
		[JsonProperty]
		private bool m_bOneReviewDone;

		/// <summary>
		/// Unlike the other fields it is public, but it is still serialized through its
		/// JsonProperty attribute.
		/// </summary>
		[JsonProperty]
		public Int32 m_iUICounter;
		[JsonProperty]
		private string m_sKey = "";
		[JsonProperty]
		private string m_sSearchKey = "";
		[JsonProperty]
		private string m_sUserName = "";
		[JsonProperty]
		private Int32 m_iFinger1;
		[JsonProperty]
		private bool m_bFinger1Override;
		[JsonProperty]
		private Int32 m_iFinger2;
		[JsonProperty]
		private bool m_bFinger2Override;

		// Per result type
		[JsonProperty]
		private bool[] m_bPending;
		/// <summary>
		/// Together with m_iNumPossibleHits, m_bResultTypeSuccess and m_sResultTypeErrorStr, this
		/// is allocated and reset by setNumResultTypes. getTotalHitCount sums only this array, not
		/// the possible-hit counts.
		/// </summary>
		[JsonProperty]
		private int[] m_iNumHits;
		[JsonProperty]
		private int[] m_iNumPossibleHits;
		[JsonProperty]
		private bool[] m_bResultTypeSuccess;
		[JsonProperty]
		private string[] m_sResultTypeErrorStr;

		// Number of result types for the profile
		[JsonProperty]
		private int m_iNumResultTypes;

		// Per result type
		[JsonProperty]
		private string[] m_sResultTypes;
		/// <summary>
		/// All of the m_...SubResultTypes... state arrays are allocated to this length by
		/// setNumSubResultTypes, and the areSub... scans loop up to it. m_iSubResultTypesVals and
		/// m_sSubResultTypesDescriptions are set separately and are not sized by it.
		/// </summary>
		[JsonProperty]
		private int m_iNumSubResultTypes;
		[JsonProperty]
		private int[] m_iSubResultTypesVals;
		[JsonProperty]
		private string[] m_sSubResultTypesDescriptions;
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

		// TCN fetching and storing
		[JsonProperty]
		private int m_iNumTCNFetchAttempts;
		/// <summary>
		/// Count paired with m_sTCNLabels and m_sTCNs. No code here keeps it in step with their
		/// lengths.
		/// </summary>
		[JsonProperty]
		private int m_iNumTCNs;
		[JsonProperty]
		private string[] m_sTCNLabels;
		[JsonProperty]
		private string[] m_sTCNs;

		/// <summary>
		/// Starts true. setRetrieveTCNs(true) also zeroes m_iNumTCNFetchAttempts, so re-enabling
		/// retrieval restarts the attempt count.
		/// </summary>
		[JsonProperty]
		private bool m_bRetrieveTCNs = true;

		/// <summary>
		/// new DateTime(0) is tick zero, the same value as DateTime.MinValue. Every timestamp field
		/// below starts there until its setter is called.
		/// </summary>
		[JsonProperty]
		private DateTime m_dDTCaptured = new DateTime(0);
		[JsonProperty]
		private string m_sMoniker = "";
		[JsonProperty]
		private string m_sDescription = "";

		[JsonProperty]
		private bool m_bError;
		[JsonProperty]
		private string m_sErrorMsg = "";

		[JsonProperty]
		string m_sAssociationFrontViewFileName = "";

		[JsonProperty]
		private string m_sName = "";
		[JsonProperty]
		private string m_sDOB = "";
		[JsonProperty]
		DateTime m_dFinger1DTCapture = new DateTime(0);
		[JsonProperty]
		string m_sFinger1FileNameBMP = "";
		[JsonProperty]
		string m_sFinger1FileNameWSQ = "";
		[JsonProperty]
		DateTime m_dFinger2DTCapture = new DateTime(0);
		[JsonProperty]
		string m_sFinger2FileNameBMP = "";
		[JsonProperty]
		string m_sFinger2FileNameWSQ = "";
		[JsonProperty]
		DateTime m_dDTSendStart = new DateTime(0);
		[JsonProperty]
		DateTime m_dDTSendComplete = new DateTime(0);
		[JsonProperty]
		DateTime m_dDTResponse = new DateTime(0);
		[JsonProperty]
		DateTime m_dDTResponseComplete = new DateTime(0);

		/// <summary>
		/// This field has no JsonProperty attribute and is private, so Newtonsoft.Json's default
		/// member handling skips it. A deserialized transaction therefore has a null image until
		/// setUIImage is called again.
		/// </summary>
		byte[] m_oUIImage = null;

		[JsonProperty]
		private bool m_bUIItemsFound;
		[JsonProperty]
		private bool m_bUIItemsAttempted;

		[JsonProperty]
		private string m_sReviewComment = "";
		[JsonProperty]
		private string m_sDisposition = "";

		// ===============================================

		public Transaction ()
		{
		}

		// ===============================================

		public bool isFileInTransaction(Java.IO.File oFile)
		{
			// Matches the file's absolute path against the five stored image paths, ignoring case
			// under the current culture. Passing a null stored path to string.Equals simply yields
			// false rather than throwing.
			return oFile.AbsolutePath.Equals(m_sFinger1FileNameWSQ, StringComparison.CurrentCultureIgnoreCase) ||
				oFile.AbsolutePath.Equals(m_sFinger1FileNameBMP, StringComparison.CurrentCultureIgnoreCase) ||
				oFile.AbsolutePath.Equals(m_sFinger2FileNameWSQ, StringComparison.CurrentCultureIgnoreCase) ||
				oFile.AbsolutePath.Equals(m_sFinger2FileNameBMP, StringComparison.CurrentCultureIgnoreCase) ||
				oFile.AbsolutePath.Equals(m_sAssociationFrontViewFileName, StringComparison.CurrentCultureIgnoreCase);
		}

		// ===============================================

		public void setKey(string value)
		{
			m_sKey = value;
		}

		// ===============================================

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

		public void setAssociationPhotoSent(bool value)
		{
			m_bAssociationPhotoSent = value;
		}

		public bool getAssociationPhotoSent()
		{
			return m_bAssociationPhotoSent;
		}

		public void setAssociationDataSent(bool value)
		{
			m_bAssociationDataSent = value;
		}

		public bool getAssociationDataSent()
		{
			return m_bAssociationDataSent;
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
		/// Setting true clears the pending flag of every result type, even those with no answer
		/// recorded. Setting false leaves the flags unchanged. m_bPending must already hold at
		/// least m_iNumResultTypes entries, or the loop throws IndexOutOfRangeException.
		/// </summary>
		public void setResponseComplete(bool value)
		{
			m_bResponseComplete = value;

			if (m_bResponseComplete)
			{
				for (var i = 0; i < m_iNumResultTypes; i++)
				{
					m_bPending [i] = false;
				}
			}
		}

		public bool getResponseComplete()
		{
			return m_bResponseComplete;
		}

		/// <summary>
		/// Uses no instance state and maps a status to its user-facing label. For example,
		/// PossibleHit gives "Possible Hit" and Unknown reaches the default branch.
		/// </summary>
		public string getStringForStatus(Transaction.TransactionStatus oStatus)
		{
			string sStr = "Unknown";
			switch (oStatus)
			{
			case Transaction.TransactionStatus.WaitingToSend:
					sStr = "Waiting to Send";
					break;
				case Transaction.TransactionStatus.WaitingForResponse:
					sStr = "Waiting for Response";
					break;
				case Transaction.TransactionStatus.Hit:
					sStr = "Hit";
					break;
				case Transaction.TransactionStatus.PossibleHit:
					sStr = "Possible Hit";
					break;
				case Transaction.TransactionStatus.NewHit:
					sStr = "New Hit";
					break;
				case Transaction.TransactionStatus.NeedsReview:
					sStr = "Needs Review";
					break;
				case Transaction.TransactionStatus.NoHit:
					sStr = "No Hit";
					break;
				case Transaction.TransactionStatus.Sending:
					sStr = "Sending";
					break;
				case Transaction.TransactionStatus.Error:
					sStr = "Error";
					break;
				default:
					sStr = "Unknown";
					break;
			}

			return sStr;

		}

		/// <summary>
		/// Re-creates every per-result-type array at the new length and resets it: pending true,
		/// hits and possible hits 0, success true, error text "". For example, value 3 gives
		/// pending [true,true,true]. Calling it again discards all earlier results, and a negative
		/// value makes the array creation throw OverflowException.
		/// </summary>
		public void setNumResultTypes(int value)
		{
			m_iNumResultTypes = value;
			m_bPending = new bool[m_iNumResultTypes];
			Java.Util.Arrays.Fill(m_bPending, true);
			m_iNumHits = new int[m_iNumResultTypes];
			Java.Util.Arrays.Fill(m_iNumHits, 0);
			m_iNumPossibleHits = new int[m_iNumResultTypes];
			Java.Util.Arrays.Fill(m_iNumPossibleHits, 0);
			m_bResultTypeSuccess = new bool[m_iNumResultTypes];
			Java.Util.Arrays.Fill(m_bResultTypeSuccess, true);
			m_sResultTypeErrorStr = new string[m_iNumResultTypes];
			// New string arrays hold nulls in C#. This loop puts "" in each slot so that
			// getAllErrorStr concatenates text and the comparisons in areAnyError see a string.
			for (var i = 0; i < m_iNumResultTypes; i++)
			{
				m_sResultTypeErrorStr [i] = "";
			}
		}

		public int getNumResultTypes()
		{
			return m_iNumResultTypes;
		}

		/// <summary>
		/// Re-creates every sub-result-type state array at the new length. Each entry starts
		/// unqueued, unsearched and pending, with an empty search key, zero hits, success true and
		/// an empty error string.
		/// </summary>
		public void setNumSubResultTypes(int value)
		{
			m_iNumSubResultTypes = value;
			m_bSubResultTypesQueuedToSearch = new bool[m_iNumSubResultTypes];
			Java.Util.Arrays.Fill (m_bSubResultTypesQueuedToSearch, false);
			m_bSubResultTypesSearched = new bool[m_iNumSubResultTypes];
			Java.Util.Arrays.Fill (m_bSubResultTypesSearched, false);
			m_sSubResultTypesSearchKeys = new string[m_iNumSubResultTypes];
			for (var i = 0; i < m_iNumSubResultTypes; i++)
			{
				m_sSubResultTypesSearchKeys[i] = "";
			}
			m_bSubResultTypesPending = new bool[m_iNumSubResultTypes];
			Java.Util.Arrays.Fill(m_bSubResultTypesPending, true);
			m_iSubResultTypesNumHits = new int[m_iNumSubResultTypes];
			Java.Util.Arrays.Fill(m_iSubResultTypesNumHits, 0);
			m_bSubResultTypesSuccess = new bool[m_iNumSubResultTypes];
			Java.Util.Arrays.Fill(m_bSubResultTypesSuccess, true);
			m_sSubResultTypesErrorStr = new string[m_iNumSubResultTypes];
			for (var i = 0; i < m_iNumSubResultTypes; i++)
			{
				m_sSubResultTypesErrorStr[i] = "";
			}
		}

		public int getNumSubResultTypes()
		{
			return m_iNumSubResultTypes;
		}

		/// <summary>
		/// Keeps the caller's array reference. Each name is used to build the "NO &lt;type&gt;
		/// SEARCH" text that areAnyError and getAllErrorStr treat as not being a real error.
		/// </summary>
		public void setResultTypes(string[] sResultTypes)
		{
			m_sResultTypes = sResultTypes;
		}

		public string[] getResultTypes()
		{
			return m_sResultTypes;
		}

		public void setSubResultTypesVals(int[] iResultTypesVals)
		{
			m_iSubResultTypesVals = iResultTypesVals;
		}

		public int[] getSubResultTypesVals()
		{
			return m_iSubResultTypesVals;
		}

		public void setSubResultTypesDescriptions(string[] sSubResultTypesDescriptions)
		{
			m_sSubResultTypesDescriptions = sSubResultTypesDescriptions;
		}

		public string[] getSubResultTypesDescriptions()
		{
			return m_sSubResultTypesDescriptions;
		}

		/// <summary>
		/// Replaces the array built by setNumResultTypes. The pending scans still loop to
		/// m_iNumResultTypes, so a shorter array makes them throw.
		/// </summary>
		public void setPending(bool[] value)
		{
			m_bPending = value;
		}

		public bool[] getPending()
		{
			return m_bPending;
		}

		/// <summary>
		/// Like the other single-index setters below, this writes into an array created by
		/// setNumSubResultTypes. An index outside 0 to count-1 throws IndexOutOfRangeException.
		/// </summary>
		public void setSubResultTypeQueuedToSearch(int iNumSubResultType, bool value)
		{
			m_bSubResultTypesQueuedToSearch[iNumSubResultType] = value;
		}

		/// <summary>
		/// Like the other whole-array setters and getters here, this stores and hands out the live
		/// array. Changes a caller makes to it change this transaction's state.
		/// </summary>
		public void setSubResultTypesQueuedToSearch(bool[] value)
		{
			m_bSubResultTypesQueuedToSearch = value;
		}

		public bool[] getSubResultTypesQueuedToSearch()
		{
			return m_bSubResultTypesQueuedToSearch;
		}

		public void setSubResultTypeSearched(int iNumSubResultType, bool value)
		{
			m_bSubResultTypesSearched[iNumSubResultType] = value;
		}

		public void setSubResultTypesSearched(bool[] value)
		{
			m_bSubResultTypesSearched = value;
		}

		public bool[] getSubResultTypesSearched()
		{
			return m_bSubResultTypesSearched;
		}

		public void setSubResultTypeSearchKey(int iNumSubResultType, string value)
		{
			m_sSubResultTypesSearchKeys[iNumSubResultType] = value;
		}

		public void setSubResultTypesSearchKeys(string[] value)
		{
			m_sSubResultTypesSearchKeys = value;
		}

		public string[] getSubResultTypesSearchKeys()
		{
			return m_sSubResultTypesSearchKeys;
		}

		public void setSubResultTypePending(int iNumSubResultType, bool value)
		{
			m_bSubResultTypesPending[iNumSubResultType] = value;
		}

		public void setSubResultTypesPending(bool[] value)
		{
			m_bSubResultTypesPending = value;
		}

		public bool[] getSubResultTypesPending()
		{
			return m_bSubResultTypesPending;
		}

		public void setSubResultTypeNumHits(int iNumSubResultType, int value)
		{
			m_iSubResultTypesNumHits[iNumSubResultType] = value;
		}

		public void setSubResultTypesNumHits(int[] value)
		{
			m_iSubResultTypesNumHits = value;
		}

		public int[] getSubResultTypesNumHits()
		{
			return m_iSubResultTypesNumHits;
		}

		public void setSubResultTypeSuccess(int iNumSubResultType, bool value)
		{
			m_bSubResultTypesSuccess[iNumSubResultType] = value;
		}

		public void setSubResultTypesSuccess(bool[] value)
		{
			m_bSubResultTypesSuccess = value;
		}

		public bool[] getSubResultTypesSuccess()
		{
			return m_bSubResultTypesSuccess;
		}

		public void setSubResultTypeErrorStr(int iNumSubResultType, string value)
		{
			m_sSubResultTypesErrorStr[iNumSubResultType] = value;
		}

		public void setSubResultTypesErrorStr(string[] value)
		{
			m_sSubResultTypesErrorStr = value;
		}

		public string[] getSubResultTypesErrorStr()
		{
			return m_sSubResultTypesErrorStr;
		}

		public DateTime getDTCaptured()
		{
			return m_dDTCaptured;	
		}

		public void setDTCaptured(DateTime value)
		{
			m_dDTCaptured = value;
		}

		public string getMoniker()
		{
			return m_sMoniker;	
		}

		public void setMoniker(string value)
		{
			m_sMoniker = value;
		}

		/// <summary>
		/// Falls back to the moniker when no name has been set or the name is empty.
		/// </summary>
		public string getName()
		{
			if (string.IsNullOrEmpty (m_sName))
				return m_sMoniker;	
			else
				return m_sName;
		}

		public void setName(string value)
		{
			m_sName = value;
		}

		public string getDOB()
		{
			return m_sDOB;
		}

		public void setDOB(string value)
		{
			m_sDOB = value;
		}

		public string getDescription()
		{
			return m_sDescription;	
		}

		public void setDescription(string value)
		{
			m_sDescription = value;
		}

		public string getAssociationFrontViewFileName()
		{
			return m_sAssociationFrontViewFileName;
		}

		public void setAssociationFrontViewFileName(string value)
		{
			m_sAssociationFrontViewFileName= value;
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

		public Int32 getFinger1()
		{
			return m_iFinger1;
		}

		public void setFinger1(Int32 value)
		{
			m_iFinger1 = value;
		}

		public bool getFinger1Override()
		{
			return m_bFinger1Override;
		}

		public void setFinger1Override(bool value)
		{
			m_bFinger1Override = value;
		}

		public DateTime getFinger1DTCapture()
		{
			return m_dFinger1DTCapture;
		}

		public void setFinger1DTCapture(DateTime value)
		{
			m_dFinger1DTCapture = value;
		}

		public string getFinger1FileNameBMP()
		{
			return m_sFinger1FileNameBMP;
		}

		public void setFinger1FileNameBMP(string value)
		{
			m_sFinger1FileNameBMP = value;
		}

		public string getFinger1FileNameWSQ()
		{
			return m_sFinger1FileNameWSQ;
		}

		public void setFinger1FileNameWSQ(string value)
		{
			m_sFinger1FileNameWSQ = value;
		}

		public Int32 getFinger2()
		{
			return m_iFinger2;
		}

		public void setFinger2(Int32 value)
		{
			m_iFinger2 = value;
		}

		public bool getFinger2Override()
		{
			return m_bFinger2Override;
		}

		public void setFinger2Override(bool value)
		{
			m_bFinger2Override = value;
		}


		public DateTime getFinger2DTCapture()
		{
			return m_dFinger2DTCapture;
		}

		public void setFinger2DTCapture(DateTime value)
		{
			m_dFinger2DTCapture = value;
		}

		public string getFinger2FileNameBMP()
		{
			return m_sFinger2FileNameBMP;
		}

		public void setFinger2FileNameBMP(string value)
		{
			m_sFinger2FileNameBMP = value;
		}

		public string getFinger2FileNameWSQ()
		{
			return m_sFinger2FileNameWSQ;
		}

		public void setFinger2FileNameWSQ(string value)
		{
			m_sFinger2FileNameWSQ = value;
		}

		public int getNumTCNFetchAttempts()
		{
			return m_iNumTCNFetchAttempts;
		}

		public void setNumTCNFetchAttempts(int iValue)
		{
			m_iNumTCNFetchAttempts = iValue;
		}

		public int getNumTCNs()
		{
			return m_iNumTCNs;
		}

		public void setNumTCNs(int iValue)
		{
			m_iNumTCNs = iValue;
		}

		public string[] getTCNLabels()
		{
			return m_sTCNLabels;
		}

		public void setTCNLabels(string[] sValues)
		{
			m_sTCNLabels = sValues;
		}

		public string[] getTCNs()
		{
			return m_sTCNs;
		}

		public void setTCNs(string[] sValues)
		{
			m_sTCNs = sValues;
		}

		public bool getRetrieveTCNs()
		{
			return m_bRetrieveTCNs;
		}

		public void setRetrieveTCNs(bool value)
		{
			m_bRetrieveTCNs = value;
			// Only a true value resets the attempt count to 0. Setting false keeps the count as it
			// was.
			if (m_bRetrieveTCNs)
				m_iNumTCNFetchAttempts = 0;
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

		public int[] getNumHits()
		{
			return m_iNumHits;
		}

		public void setNumHits(int[] value)
		{
			m_iNumHits = value;
		}

		public int[] getNumPossibleHits()
		{
			return m_iNumPossibleHits;
		}

		public void setNumPossibleHits(int[] value)
		{
			m_iNumPossibleHits = value;
		}			

		public void setResultTypeSuccess(bool[] value)
		{
			m_bResultTypeSuccess = value;
		}

		public bool[] getResultTypeSuccess()
		{
			return m_bResultTypeSuccess;
		}

		public void setResultTypeErrorStr(string[] value)
		{
			m_sResultTypeErrorStr = value;
		}

		public string[] getResultTypeErrorStr()
		{
			return m_sResultTypeErrorStr;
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
		/// Counts the true entries among the first m_iNumResultTypes pending flags. For example,
		/// [true,false,true] gives 2.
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
		/// Returns false when there are zero result types, because the loop never runs.
		/// </summary>
		public bool areAnyPending()
		{
			bool bResult = false;
			for (var i = 0; i < m_iNumResultTypes; i++)
			{
				bResult = bResult || m_bPending[i];
			}
			return bResult;
		}

		/// <summary>
		/// True as soon as any result type has a response recorded. With zero result types it is
		/// false.
		/// </summary>
		public bool areAnyNotPending()
		{
			bool bResult = false;
			for (var i = 0; i < m_iNumResultTypes; i++)
			{
				bResult = bResult || !m_bPending[i];
			}
			return bResult;
		}

		/// <summary>
		/// A failed result type counts as an error unless its error text is exactly "NO " plus its
		/// type name plus " SEARCH". For type X with success false and text "NO X SEARCH", the
		/// result is not an error; any other text returns true and stops the scan.
		/// </summary>
		public bool areAnyError()
		{
			bool bResult = false;
			for (var i = 0; i < m_iNumResultTypes; i++)
			{
				if (!m_bResultTypeSuccess[i] && m_sResultTypeErrorStr[i] != "NO " + m_sResultTypes[i] + " SEARCH")
				{
					bResult = true;
					break;
				}
			}
			return bResult;
		}

		/// <summary>
		/// Joins error strings with newlines, skipping only the "NO &lt;type&gt; SEARCH" entries,
		/// and does not check the success flag. For example, types A and B with texts "" and
		/// "timeout" give "" + NewLine + "timeout".
		/// </summary>
		public string getAllErrorStr()
		{
			string sResult = "";
			int iCount = 0;
			for (var i = 0; i < m_iNumResultTypes; i++)
			{
				if (m_sResultTypeErrorStr[i] != "NO " + m_sResultTypes[i] + " SEARCH")
				{
					if (iCount > 0)
						sResult += System.Environment.NewLine;
					sResult += m_sResultTypeErrorStr[i];
					iCount++;
				}
			}
			return sResult;
		}

		/// <summary>
		/// Adds confirmed hits across all result types, so possible hits do not raise the total.
		/// </summary>
		public int getTotalHitCount()
		{
			int iCount = 0;
			for (var i = 0; i < m_iNumResultTypes; i++)
			{
				iCount += m_iNumHits[i];
			}
			return iCount;
		}

		public byte[] getUIImage()
		{
			return m_oUIImage;
		}

		public void setUIImage(byte[] value)
		{
			m_oUIImage = value;
		}	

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
		/// True when any sub-result type has been queued but not yet marked searched.
		/// </summary>
		public bool areSubAnyWaitingToBeSearched()
		{
			bool bResult = false;
			for (var i = 0; i < m_iNumSubResultTypes; i++)
			{
				bResult = bResult || (m_bSubResultTypesQueuedToSearch[i] && !m_bSubResultTypesSearched[i]);
			}
			return bResult;
		}

		/// <summary>
		/// True when any sub-result type has been searched but still has no response, since pending
		/// starts true in setNumSubResultTypes.
		/// </summary>
		public bool areSubAnyWaitingForResponse()
		{
			bool bResult = false;
			for (var i = 0; i < m_iNumSubResultTypes; i++)
			{
				bResult = bResult || (m_bSubResultTypesSearched[i] && m_bSubResultTypesPending[i]);
			}
			return bResult;
		}
	}
}
