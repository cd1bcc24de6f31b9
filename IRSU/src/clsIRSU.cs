/*
 * Forwards each call to the same-named method on one IRSU proxy and reduces the outcome to 0 or 1.
 * The proxy reports success through a bStat flag and writes its own message into the shared
 * m_sLastError; an exception is turned into a message naming this class and method. A search
 * starts with SearchDeviceMachine, whose reference id feeds SearchResultsMulti,
 * SearchResultReturn, the review calls and the submission logs. SearchSub turns that id into a
 * sub-reference id, which SearchSubResults and SearchSubResultReturn take. Only
 * ReviewStatusCommentList reshapes what comes back; every other output passes through as the proxy
 * wrote it.
 */
using System;
using System.Reflection;

namespace IRSU
{
    /// <summary>
    /// Wrapper over the IRSU.IRSU iris search service proxy, the iris counterpart of clsFPS and
    /// clsFRSU. Every public call except RetVersion returns 0 on success and 1 on failure, and no
    /// exception escapes. After a 1, LastError() holds the reason. Ref outputs are only meaningful
    /// after a 0.
    /// </summary>
    public class clsIRSU
    {
        /// <summary>
        /// One proxy, created in the constructor and used by every call, so calls from several
        /// threads share it and m_sLastError.
        /// </summary>
        private IRSU m_oIRSU;
        /// <summary>
        /// Passed by ref into every service call, so the service writes its own text here. No call
        /// clears it first.
        /// </summary>
        private string m_sLastError = string.Empty;

        /// <summary>
        /// iTimeout is in milliseconds; 0 keeps the proxy's own timeout.
        /// </summary>
        public clsIRSU(string sURL, int iTimeout = 0)
        {
            m_oIRSU = new IRSU();
            m_oIRSU.Url = sURL;
            // A zero timeout leaves the proxy's default timeout in place rather than setting no
            // timeout.
            if (iTimeout != 0)
            {
                m_oIRSU.Timeout = iTimeout;
            }
        }

        public string LastError()
        {
            return m_sLastError;
        }

        /// <summary>
        /// The service's version, or -1 when the call throws. LastError is not set.
        /// </summary>
        public int RetVersion()
        {
            try
            {
                // Any exception, from the network or the service, becomes -1. A negative result
                // therefore means the call failed, never a version.
                return m_oIRSU.RetVersion();
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int SearchResultTypes(ref int iResultTypeNum, ref string[] sResultType)
        {
            // bStat starts false, so a proxy call that returns without setting it still counts as
            // a failure.
            bool bStat = false;

            try
            {
                m_oIRSU.SearchResultTypes(ref iResultTypeNum, ref sResultType, ref bStat, ref m_sLastError);

                // On this path m_sLastError keeps whatever text the service wrote; only the catch
                // below replaces it.
                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                // GetCurrentMethod gives this method, so the text reads "Error
                // (clsIRSU.SearchResultTypes): " followed by e.ToString(), which includes the
                // stack trace.
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        public int SubResultTypesList(ref int[] iVals, ref string[] sDescriptions, ref int iNumberOfResultTypes)
        {
            bool bStat = false;

            try
            {
                // The values and descriptions arrive as two arrays plus a count; nothing here
                // checks the arrays against iNumberOfResultTypes.
                m_oIRSU.SubResultTypesList(ref iVals, ref sDescriptions, ref iNumberOfResultTypes, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        public int ReviewStatusList(ref int[] iVals, ref string[] sDescriptions)
        {
            bool bStat = false;

            try
            {
                // Same shape as SubResultTypesList but with no count, so the array lengths are the
                // only size information.
                m_oIRSU.ReviewStatusList(ref iVals, ref sDescriptions, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// The two iris images go in one search; the reference id written back is what the search
        /// result calls take.
        /// </summary>
        public int SearchDeviceMachine(string sUserName, string sMachine, string sDevice, byte[] oIrisRight, byte[] oIrisLeft, ref string sReferenceId)
        {
            bool bStat = false;

            try
            {
                // Both image arrays go to the proxy as given; null or empty images are not checked
                // here and are left to the service to judge.
                m_oIRSU.SearchDeviceMachine(sUserName, sMachine, sDevice, oIrisRight, oIrisLeft, ref sReferenceId, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// The return code covers the call as a whole. Each result type's outcome is only in
        /// bResultTypeSuccess and sResultTypeErrorStr, and pending shows only in bSearchPending.
        /// </summary>
        public int SearchResultsMulti(string sReferenceId, ref int iResultTypeNum, ref string[] sResultType, ref bool[] bSearchPending, ref int[] iNumberOfHits, ref bool[] bResultTypeSuccess, ref string[] sResultTypeErrorStr)
        {
            bool bStat = false;

            try
            {
                m_oIRSU.SearchResultsMulti(sReferenceId, ref iResultTypeNum, ref sResultType, ref bSearchPending, ref iNumberOfHits, ref bResultTypeSuccess, ref sResultTypeErrorStr, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    // A 1 means the call as a whole failed; per-type messages arrive in
                    // sResultTypeErrorStr, not through this return code.
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// As in clsFRSU, a hit comes with its image, a score string and prompt/value pairs.
        /// </summary>
        public int SearchResultReturn(string sReferenceId, int iHitId, ref byte[] oImage, ref string sScore, ref string[] sDataPrompts, ref string[] sDataVals, ref int iNumDataItems)
        {
            bool bStat = false;

            try
            {
                // The hit is named by sReferenceId plus iHitId. No range check against
                // iNumberOfHits is made here, so an out-of-range id is for the service to reject.
                m_oIRSU.SearchResultReturn(sReferenceId, iHitId, ref oImage, ref sScore, ref sDataPrompts, ref sDataVals, ref iNumDataItems, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        public int SearchSub(string sReferenceId, int iRequestType, ref string sSubReferenceId)
        {
            bool bStat = false;

            try
            {
                // Starts a further search from an existing reference id. The sub-reference id
                // written back is the key that SearchSubResults and SearchSubResultReturn take.
                m_oIRSU.SearchSub(sReferenceId, iRequestType, ref sSubReferenceId, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// This returns 0 while the sub-search is still running; pending shows only in bSearchPending.
        /// </summary>
        public int SearchSubResults(string sSubReferenceId, ref bool bSearchPending, ref int iNumberOfHits)
        {
            bool bStat = false;

            try
            {
                m_oIRSU.SearchSubResults(sSubReferenceId, ref bSearchPending, ref iNumberOfHits, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// Same outputs as SearchResultReturn except that no score string comes back.
        /// </summary>
        public int SearchSubResultReturn(string sSubReferenceId, int iHitId, ref byte[] oImage, ref string[] sDataPrompts, ref string[] sDataVals, ref int iNumDataItems)
        {
            bool bStat = false;

            try
            {
                m_oIRSU.SearchSubResultReturn(sSubReferenceId, iHitId, ref oImage, ref sDataPrompts, ref sDataVals, ref iNumDataItems, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        public int RetrieveTCNList(string sReferenceId, ref string[] sTCNLabels, ref string[] sTCNs, ref int iNumTCNs)
        {
            bool bStat = false;

            try
            {
                // Labels and TCNs arrive as two arrays with one count and are passed through
                // without being paired or checked.
                m_oIRSU.RetrieveTCNList(sReferenceId, ref sTCNLabels, ref sTCNs, ref iNumTCNs, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// The service sends the thread as column names plus one flat, row-major cell array. The
        /// four columns are found by name, as clsFRSU does, and split into one array each.
        /// </summary>
        public int ReviewStatusCommentList(string sReferenceId, ref string[] sDateTimes, ref string[] sUserNames, ref string[] sDispositions, ref string[] sComments, ref int iNumRows)
        {
            bool bStat = false;
            // Raw column names and cells stay local; only the four split arrays reach the caller.
            string[] sColNames = null;
            string[] sRows = null;

            try
            {
                m_oIRSU.ReviewStatusCommentList(sReferenceId, ref sColNames, ref sRows, ref iNumRows, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }

                // IndexOf matches names exactly, so case matters. A null sColNames throws
                // ArgumentNullException, which the catch turns into a 1.
                int iCol_DateTime = Array.IndexOf(sColNames, "Date/Time");
                int iCol_UserName = Array.IndexOf(sColNames, "UserName");
                int iCol_Disposition = Array.IndexOf(sColNames, "Disposition");
                int iCol_Comment = Array.IndexOf(sColNames, "Comment");

                // One missing column fails the whole call, and the message here overwrites
                // whatever the service wrote into m_sLastError.
                if (iCol_DateTime < 0 || iCol_UserName < 0 || iCol_Disposition < 0 || iCol_Comment < 0)
                {
                    m_sLastError = "Missing Date/Time, UserName, Disposition or Comment column in ReviewStatusCommentList.";
                    return (1);
                }

                // With zero rows the four outputs are left as the caller passed them, not replaced
                // by empty arrays, and the call still returns 0.
                if (iNumRows > 0)
                {
                    // The four arrays are assigned to the ref outputs before the loop. A later
                    // exception therefore leaves the caller with new, partly filled arrays
                    // alongside the 1.
                    sDateTimes = new string[iNumRows];
                    sUserNames = new string[iNumRows];
                    sDispositions = new string[iNumRows];
                    sComments = new string[iNumRows];

                    for (int i = 0; i < iNumRows; i++)
                    {
                        // Row i starts at cell i * number of columns.
                        int iCellNum = i * sColNames.Length;
                        // Example with columns Date/Time, UserName, Disposition, Comment, Extra (5
                        // columns): row 1 starts at cell 5, so its comment is sRows[5 + 3] =
                        // sRows[8]. If sRows holds fewer than iNumRows times 5 cells, the index
                        // throws and the catch returns 1.
                        sDateTimes[i] = sRows[iCellNum + iCol_DateTime];
                        sUserNames[i] = sRows[iCellNum + iCol_UserName];
                        sDispositions[i] = sRows[iCellNum + iCol_Disposition];
                        sComments[i] = sRows[iCellNum + iCol_Comment];
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        public int ReviewStatusCommentSet(string sReferenceId, string sUserName, int iVal, string sComment)
        {
            bool bStat = false;

            try
            {
                // User name, value and comment go to the service unchanged; no null or empty check
                // is made here.
                m_oIRSU.ReviewStatusCommentSet(sReferenceId, sUserName, iVal, sComment, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// The log calls forward every value unchanged; sLogDT is "yyyy-MM-dd HH:mm:ss" text.
        /// </summary>
        public int LogInfoForApp(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sLogDT, string sLogCode, string sLogMsg)
        {
            bool bStat = false;

            try
            {
                // App-level log entry. The two log calls below add scope: sReferenceId for one
                // submission, and then also biometric type and position.
                m_oIRSU.LogInfoForApp(sLogSource, sLogSessionKey, sMachine, sDevice, sAppName, sUserName, sLogDT, sLogCode, sLogMsg, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        public int LogInfoForSubmission(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sLogDT, string sLogCode, string sLogMsg)
        {
            bool bStat = false;

            try
            {
                m_oIRSU.LogInfoForSubmission(sLogSource, sLogSessionKey, sMachine, sDevice, sAppName, sUserName, sReferenceId, sLogDT, sLogCode, sLogMsg, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// iBiometricPosition is forwarded as given; no range is checked here.
        /// </summary>
        public int LogInfoForBiometric(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sBiometricType, int iBiometricPosition, string sLogDT, string sLogCode, string sLogMsg)
        {
            bool bStat = false;

            try
            {
                m_oIRSU.LogInfoForBiometric(sLogSource, sLogSessionKey, sMachine, sDevice, sAppName, sUserName, sReferenceId, sBiometricType, iBiometricPosition, sLogDT, sLogCode, sLogMsg, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }
    }
}
