using System;
using System.Reflection;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Xml.Serialization;


namespace FRSU
{
    /// <summary>
    /// Wrapper over the SOAP service object. Every call except RetVersion returns 0 on success and
    /// 1 on failure and lets no exception escape. The reason for a failure is read afterwards
    /// through LastError().
    /// </summary>
    public class clsFRSU
    {
        /// <summary>
        /// Created once in the constructor and reused for every call, so the URL and timeout set
        /// there apply to all of them.
        /// </summary>
        FRSU.FRSU m_oFRSU;
        /// <summary>
        /// Starts empty so LastError() returns "" rather than null before any call. This class
        /// never clears it. It changes only when the service writes through the ref argument or a
        /// catch block replaces it.
        /// </summary>
        string m_sLastError = String.Empty;

        /// <summary>
        /// iTimeout goes to the SOAP client's Timeout property, which counts milliseconds. The
        /// default 0 leaves the client's own timeout in place; any other value, negative included,
        /// is passed through unchanged.
        /// </summary>
        public clsFRSU(string sURL, Int32 iTimeout = 0)
        {
            // Set up the web service with edited URL and timeout value

            // Instantiate the back-end interface object
            m_oFRSU = new FRSU.FRSU();

            // Set the web service URL to the one for the target server, as edited by the user
            m_oFRSU.Url = sURL;

            // Set the timeout value if it is specified
            if (iTimeout != 0)
            {
                m_oFRSU.Timeout = iTimeout;
            }
        }

        /// <summary>
        /// Holds the most recent message set by any call on this instance. Read it straight after
        /// the failing call, before making another.
        /// </summary>
        public string LastError()
        {
            return m_sLastError;
        }

        // Public API functions
        public Int32 RetVersion()
        {
            // Test of web service connectivity

            // Return the server version if successful, -1 otherwise

            try
            {
                // Any exception, including an unreachable URL or a timeout, becomes -1.
                // m_sLastError is left as it was, so LastError() does not explain why this check
                // failed.
                return m_oFRSU.RetVersion();
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /////////////////////////////////////////////////////
        // Configuration Calls

        public Int32 GetConfiguration(ref string[] sTags,
                                      ref string[] sVals,
                                      ref Int32 iNumberOfConfigParams)
        {
            // Get some server configuration parameters

            // Inputs: None

            // Outputs:

            // sTags: String array of configuration params (one per row)
            // sVals: String array of configuration values (one per row)
            // iNumberOfConfigParams: Number of configuration params returned


            bool bSuccess = false;

            try
            {
                // m_sLastError is passed by ref so the service's own message lands in the field
                // that LastError() reports. sTags[i] pairs with sVals[i], and the count comes back
                // separately rather than being taken from the arrays' lengths.
                m_oFRSU.GetConfiguration(ref iNumberOfConfigParams,
                                         ref sTags,
                                         ref sVals,
                                         ref bSuccess,
                                         ref m_sLastError);
                // Both failure paths return 1. When bSuccess is false, m_sLastError holds whatever
                // the service wrote; an exception gets the text built below instead. Ref outputs
                // the service has already assigned are not rolled back, so callers must check the
                // return code before using them.
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Prefixes the message with class and method, e.g. "Error
                // (clsFRSU.GetConfiguration): " followed by the exception's full text. The same
                // pattern repeats in every method below, and because the name comes from
                // reflection it follows a rename.
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 GetReasons(ref string[] sReasons,
                                ref Int32 iNumberOfReasons)
        {
            // Get the list of search reasons from the server

            // Inputs: None

            // Outputs:

            // sReasons: String array of reasons (one per row)
            // iNumberOfReasons: Number of reasons returned


            bool bSuccess = false;

            try
            {
                // sReasons and iNumberOfReasons are both filled by the service. Neither is checked
                // against the other here, so iterate by the array length if they might disagree.
                m_oFRSU.GetReasons(ref iNumberOfReasons,
                                   ref sReasons,
                                   ref bSuccess,
                                   ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        /////////////////////////////////////////////////////
        // Image probe calls

        public Int32 Probe(string sReferenceId,
                           ref byte[] oImage)
        {
            // Return a probe with a specified reference ID

            // Inputs:
            // sReferenceId - Reference ID string to request data for

            // Outputs:
            // oImage - image in a byte array

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // oImage is replaced by the bytes the service returns. This class does not inspect
                // or decode them, and an empty or null array with bSuccess true still returns 0.
                m_oFRSU.Probe(sReferenceId,
                              ref oImage,
                              ref bSuccess,
                              ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 ProbeThumbnail(string sReferenceId,
                          ref byte[] oImage)
        {
            // Return a probe thumbnail with a specified reference ID

            // Inputs:
            // sReferenceId - Reference ID string to request data for

            // Outputs:
            // oImage - image in a byte array

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // Same contract as Probe: only the service decides what a thumbnail contains, and
                // the bytes are handed back untouched.
                m_oFRSU.ProbeThumbnail(sReferenceId,
                                       ref oImage,
                                       ref bSuccess,
                                       ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        /////////////////////////////////////////////////////
        // Review comment calls

        public Int32 ReviewCommentRetrieve(string sReferenceId,
                                           ref string sComment)
        {
            // Return a review comment with a specified reference ID

            // Inputs:
            // sReferenceId - Search ID string to request data for

            // Outputs:
            // sComment - comment for a specified search ID

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // sComment is overwritten with the service's value. On failure it may still have
                // been assigned, so it is meaningful only when this returns 0.
                m_oFRSU.ReviewCommentRetrieve(sReferenceId,
                                              ref sComment,
                                              ref bSuccess,
                                              ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 ReviewCommentSet(string sReferenceId,
                                      string sComment)
        {
            // Set a review comment with a specified reference ID

            // Inputs:
            // sReferenceId - Search ID string to request data for
            // sComment - comment to insert into a record

            // Outputs:

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // sComment is forwarded as given. Null or empty text is not rejected here, and
                // whatever the service does with it decides the result.
                m_oFRSU.ReviewCommentSet(sReferenceId,
                                         sComment,
                                         ref bSuccess,
                                         ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        /////////////////////////////////////////////////////
        // Review status calls

        public Int32 ReviewStatusList(ref int[] iVals,
                                      ref string[] sDescriptions)
        {
            // Return the list of all review options 

            // Inputs:
            // None

            // Outputs:
            // iVals - array of Integer ReviewStatus values
            // sDescriptions - array of Description for each Review Status value

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // iVals[i] pairs with sDescriptions[i]. These integers are the ReviewStatus values
                // that ReviewStatusRetrieve reports and ReviewStatusSet accepts.
                m_oFRSU.ReviewStatusList(ref iVals,
                                         ref sDescriptions,
                                         ref bSuccess,
                                         ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 ReviewStatusRetrieve(string sReferenceId,
                                          ref int iVal)
        {
            // Return a review status with a specified reference ID

            // Inputs:
            // sReferenceId - Search ID string to request data for

            // Outputs:
            // iVal - Integer ReviewStatus value for requested search ID

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // iVal is written through ref. It is valid only when this returns 0.
                m_oFRSU.ReviewStatusRetrieve(sReferenceId,
                                             ref iVal,
                                             ref bSuccess,
                                             ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 ReviewStatusSet(string sReferenceId,
                                     int iVal)
        {
            // Set a review status with a specified reference ID

            // Inputs:
            // sReferenceId - Search ID string to request data for
            // iVal - review status to insert into a record

            // Outputs:

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // iVal is not checked against the values from ReviewStatusList before sending.
                // Rejecting an unknown value is left to the service.
                m_oFRSU.ReviewStatusSet(sReferenceId,
                                        iVal,
                                        ref bSuccess,
                                        ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }


        /////////////////////////////////////////////////////
        // Review status/comment thread calls

        public Int32 ReviewStatusCommentList(string sReferenceId,
                                             ref string[] sDateTimes,
                                             ref string[] sUserNames,
                                             ref string[] sDispositions,
                                             ref string[] sComments,
                                             ref Int32 iNumRows)
        {
            // Return the review status/comments for a specified reference id 

            // Inputs:
            // sReferenceId - Reference id for review status / comment history

            // Outputs:
            // sDateTimes - Date/Time values for each row
            // sUserNames - User name values for each row
            // sDispositions - Disposition values for each row
            // sComments - Comment values for each row

            // Return 0 if successful, 1 otherwise

            string[] sColNames = null;
            // The service returns the table as a list of column names plus one flat, row-major
            // array of cells. Columns are found by name rather than position, so the order the
            // server sends them in does not matter.
            string[] sRows = null;

            Boolean bSuccess = false;
            Int32 iNumCols = 0;
            Int32 iCellNum = 0;

            // -1 marks a column not yet found. Any that is still -1 after the scan fails the call
            // below.
            Int32 iCol_DateTime = -1;
            Int32 iCol_UserName = -1;
            Int32 iCol_Disposition = -1;
            Int32 iCol_Comment = -1;

            try
            {
                // sColNames and sRows stay local. Only the four split arrays and iNumRows reach
                // the caller.
                m_oFRSU.ReviewStatusCommentList(sReferenceId,
                                                ref sColNames,
                                                ref sRows,
                                                ref iNumRows,
                                                ref bSuccess,
                                                ref m_sLastError);
                // iNumRows has already been written through ref, even when this returns 1.
                if (!bSuccess)
                {
                    return 1;
                }

                // Find the column numbers of the DateTime, UserName, Disposition, and Comment columns

                iNumCols = sColNames.Length;

                // Names must match exactly and are case-sensitive. If a name appears twice, the
                // later column wins. A null sColNames throws on the Length read above and ends in
                // the catch block with a return of 1.
                for (Int32 i = 0; i < iNumCols; i++)
                {
                    if (sColNames[i] == "Date/Time")
                    {
                        iCol_DateTime = i;
                    }
                    else if (sColNames[i] == "UserName")
                    {
                        iCol_UserName = i;
                    }
                    else if (sColNames[i] == "Disposition")
                    {
                        iCol_Disposition = i;
                    }
                    else if (sColNames[i] == "Comment")
                    {
                        iCol_Comment = i;
                    }
                }

                // All four columns are checked before any output array is allocated, so these
                // early returns leave the caller's arrays untouched.
                if (iCol_DateTime < 0)
                {
                    m_sLastError = "Missing DateTime column in ReviewStatusCommentList.";
                    return 1;
                }

                if (iCol_UserName < 0)
                {
                    m_sLastError = "Missing UserName column in ReviewStatusCommentList.";
                    return 1;
                }

                if (iCol_Disposition < 0)
                {
                    m_sLastError = "Missing Disposition column in ReviewStatusCommentList.";
                    return 1;
                }

                if (iCol_Comment < 0)
                {
                    m_sLastError = "Missing Comment column in ReviewStatusCommentList.";
                    return 1;
                }

                // With zero rows, or a negative count, the output arrays are never assigned and
                // keep whatever the caller passed in, yet the method still returns 0.
                if (iNumRows > 0)
                {
                    // Parse the returned data into arrays

                    sDateTimes = new string[iNumRows];
                    sUserNames = new string[iNumRows];
                    sDispositions = new string[iNumRows];
                    sComments = new string[iNumRows];

                    for (Int32 i = 0; i < iNumRows; i++)
                    {
                        // Row i starts at cell i * iNumCols. For example, with 5 columns and
                        // Comment at index 3, row 2 starts at cell 10 and its comment is
                        // sRows[13].
                        iCellNum = (i * iNumCols);

                        // If sRows holds fewer than iNumRows * iNumCols cells, an index here
                        // throws and the catch returns 1. By then the four output arrays have
                        // already been replaced, so they are only partly filled.
                        sDateTimes[i] = sRows[iCellNum + iCol_DateTime];
                        sUserNames[i] = sRows[iCellNum + iCol_UserName];
                        sDispositions[i] = sRows[iCellNum + iCol_Disposition];
                        sComments[i] = sRows[iCellNum + iCol_Comment];
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 ReviewStatusCommentSet(string sReferenceId,
                                            string sUserName,
                                            Int32 iVal,
                                            string sComment)
        {
            // Set a review status/comment instance for a specified reference ID

            // Inputs:
            // sReferenceId - Search ID string to request data for
            // sUserName - User name for instance
            // iVal - review status to insert into instance
            // sComment - comment to insert into instance

            // Outputs:

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // All four values are forwarded unchecked. iVal is not validated against
                // ReviewStatusList and sUserName is not checked for null or empty.
                m_oFRSU.ReviewStatusCommentSet(sReferenceId,
                                               sUserName,
                                               iVal,
                                               sComment,
                                               ref bSuccess,
                                               ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        /////////////////////////////////////////////////////
        // Search calls

        public Int32 Search(string sUserName,
                            byte[] oImage,
                            ref string sReferenceId)
        {
            // Initiate a search

            // Inputs:
            // sUserName - User name for search
            // oImage - image to search

            // Outputs:
            // sReferenceId - Reference ID for search

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // The reference ID written back here is the key that SearchResults and
                // SearchResultReturn take. When this returns 1 the value may be stale or unset and
                // must not be polled.
                m_oFRSU.Search(sUserName,
                               oImage,
                               ref sReferenceId,
                               ref bSuccess,
                               ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Same contract as Search, with machine and device names forwarded unchecked. All four
        /// search variants write sReferenceId and use the same 0/1 return.
        /// </summary>
        public Int32 SearchDeviceMachine(string sUserName,
                                         string sMachine,
                                         string sDevice,
                                         byte[] oImage,
                                         ref string sReferenceId)
        {
            // Initiate a search

            // Inputs:
            // sUserName - User name for search
            // sMachine - Machine name for search
            // sDevice - Device name for search
            // oImage - image to search

            // Outputs:
            // sReferenceId - Reference ID for search

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                m_oFRSU.SearchDeviceMachine(sUserName,
                                            sMachine,
                                            sDevice,
                                            oImage,
                                            ref sReferenceId,
                                            ref bSuccess,
                                            ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 SearchReason(string sUserName,
                                  string sReason,
                                  byte[] oImage,
                                  ref string sReferenceId)
        {
            // Initiate a search

            // Inputs:
            // sUserName - User name for search
            // sReason - reason description
            // oImage - image to search

            // Outputs:
            // sReferenceId - Reference ID for search

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // sReason is sent as free text. Nothing here checks it against the list from
                // GetReasons.
                m_oFRSU.SearchReason(sUserName,
                                     sReason,
                                     oImage,
                                     ref sReferenceId,
                                     ref bSuccess,
                                     ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 SearchReasonDeviceMachine(string sUserName,
                                               string sMachine,
                                               string sDevice,
                                               string sReason,
                                               byte[] oImage,
                                               ref string sReferenceId)
        {
            // Initiate a search

            // Inputs:
            // sUserName - User name for search
            // sMachine - Machine name for search
            // sDevice - Device name for search
            // sReason - reason description
            // oImage - image to search

            // Outputs:
            // sReferenceId - Reference ID for search

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // Combines the extra fields of SearchDeviceMachine and SearchReason. The argument
                // order differs from both, so keep the proxy call and the signature in step when
                // editing.
                m_oFRSU.SearchReasonDeviceMachine(sUserName,
                                                  sMachine,
                                                  sDevice,
                                                  sReason,
                                                  oImage,
                                                  ref sReferenceId,
                                                  ref bSuccess,
                                                  ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Returns 0 whenever the status query itself succeeded, even while the search is still
        /// pending. Completion is told by bSearchPending, not by the return code. iNumberOfHits is
        /// written by the service either way.
        /// </summary>
        public Int32 SearchResults(string sReferenceId,
                                   ref bool bSearchPending,
                                   ref Int32 iNumberOfHits)
        {
            // Check if a search is completed

            // Inputs:
            // sReferenceId - Reference ID for search

            // Outputs:
            // bSearchPending - bool indicating whether the search is pending (false means search is done)
            // iNumberOfHits - number of hits returned from the server

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                m_oFRSU.SearchResults(sReferenceId,
                                      ref bSearchPending,
                                      ref iNumberOfHits,
                                      ref bSuccess,
                                      ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 SearchResultReturn(string sReferenceId,
                                        Int32 iHitId,
                                        ref byte[] oImage,
                                        ref string sScore,
                                        ref string[] sDataPrompts,
                                        ref string[] sDataVals,
                                        ref Int32 iNumDataItems)
        {
            // Get a specified search result

            // Inputs:
            // sReferenceId - Reference ID for search
            // iHitId - search hit rank (>=1)

            // Outputs:
            // oImage - image returned with search hit
            // sScore - search score
            // sDataPrompts - array data prompts
            // sDataVals - array of data items
            // iNumDataItems - number of elements in the sData array

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // sDataPrompts[i] pairs with sDataVals[i]. iNumDataItems is what the service
                // reports and is not derived from the arrays here. oImage and sScore are likewise
                // valid only when this returns 0.
                m_oFRSU.SearchResultReturn(sReferenceId,
                                           iHitId,
                                           ref oImage,
                                           ref sScore,
                                           ref sDataPrompts,
                                           ref sDataVals,
                                           ref iNumDataItems,
                                           ref bSuccess,
                                           ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        /////////////////////////////////////////////////////
        // Logging calls

        public Int32 LogInfoForApp(string sLogSource,
                                   string sLogSessionKey,
                                   string sMachine,
                                   string sDevice,
                                   string sAppName,
                                   string sUserName,
                                   string sLogDT,
                                   string sLogCode,
                                   string sLogMsg)
        {
            // Log application information

            // Inputs:

            // sLogSource - Source of log (User working session/system acitiviy/ accounting)
            // sLogSessionKey - Session key of user "working session" log containing this
            //                  info - 0 if unknown or not applicable
            // sMachine - Name of machine logged into (if known)
            // sDevice - Name of device logged into
            // sAppName - Application name (if known)
            // sUserName - User name
            // sLogDT - Date/Time stamp (optional - YYYY-MM-DD HH:MM:SS)
            // sLogCode - Code for application info (preamble must agree with
            //            log source)
            // sLogMsg - Log message

            // Outputs: none

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // All nine strings are forwarded unchanged. sLogSessionKey is text, and sLogDT is
                // neither formatted nor validated here, so any date format problem surfaces only
                // as a service failure.
                m_oFRSU.LogInfoForApp(sLogSource,
                                      sLogSessionKey,
                                      sMachine,
                                      sDevice,
                                      sAppName,
                                      sUserName,
                                      sLogDT,
                                      sLogCode,
                                      sLogMsg,
                                      ref bSuccess,
                                      ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 LogInfoForSubmission(string sLogSource,
                                          string sLogSessionKey,
                                          string sMachine,
                                          string sDevice,
                                          string sAppName,
                                          string sUserName,
                                          string sReferenceId,
                                          string sLogDT,
                                          string sLogCode,
                                          string sLogMsg)
        {
            // Log submission information

            // Inputs:

            // sLogSource - Source of log (User working session/system acitiviy/ accounting)
            // sLogSessionKey - Session key of user "working session" log containing this
            //                  info - 0 if unknown or not applicable
            // sMachine - Name of machine submission was made from
            // sDevice - Name of device submission was made from
            // sAppName - Application name that submission was made from
            // sUserName - User name who submission was made with
            // sReferenceId - reference ID for submitted item
            // sLogDT - Date/Time stamp (optional - YYYY-MM-DD HH:MM:SS)
            // sLogCode - Code for application info (preamble must agree with
            //            log source)
            // sLogMsg - Log message

            // Outputs: none

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // Same fields as LogInfoForApp plus sReferenceId, in the position the service
                // expects between sUserName and sLogDT.
                m_oFRSU.LogInfoForSubmission(sLogSource,
                                             sLogSessionKey,
                                             sMachine,
                                             sDevice,
                                             sAppName,
                                             sUserName,
                                             sReferenceId,
                                             sLogDT,
                                             sLogCode,
                                             sLogMsg,
                                             ref bSuccess,
                                             ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        public Int32 LogInfoForBiometric(string sLogSource,
                                         string sLogSessionKey,
                                         string sMachine,
                                         string sDevice,
                                         string sAppName,
                                         string sUserName,
                                         string sReferenceId,
                                         string sBiometricType,
                                         Int32 iBiometricPosition,
                                         string sLogDT,
                                         string sLogCode,
                                         string sLogMsg)
        {
            // Log biometric information

            // Inputs:

            // sLogSource - Source of log (User working session/system acitiviy/ accounting)
            // sLogSessionKey - Session key of user "working session" log containing this
            //                  info - 0 if unknown or not applicable
            // sMachine - Name of machine biometric was processed from
            // sDevice - Name of device biometric was processed from
            // sAppName - Application name biometric was processed
            // sUserName - User name who processed biometric
            // sReferenceId - reference ID for processed biometric
            // sBiometricType - description of type of biometric
            //                  ("Face", "Slap", "Thumb")
            // iBiometricPosition - 1=Right (R); 2=Left (L), 3=Thumb (T) - position of biometric
            // sLogDT - Date/Time stamp (optional - YYYY-MM-DD HH:MM:SS)
            // sLogCode - Code for application info (preamble must agree with
            //            log source)
            // sLogMsg - Log message

            // Outputs: none

            // Return 0 if successful, 1 otherwise


            bool bSuccess = false;

            try
            {
                // sBiometricType and iBiometricPosition are passed through without being checked
                // against the listed values. Out-of-range input is left to the service to accept
                // or reject.
                m_oFRSU.LogInfoForBiometric(sLogSource,
                                            sLogSessionKey,
                                            sMachine,
                                            sDevice,
                                            sAppName,
                                            sUserName,
                                            sReferenceId,
                                            sBiometricType,
                                            iBiometricPosition,
                                            sLogDT,
                                            sLogCode,
                                            sLogMsg,
                                            ref bSuccess,
                                            ref m_sLastError);
                if (!bSuccess)
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." +
                    MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

    }
}
