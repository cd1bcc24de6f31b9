/*
 * Wraps one FPS.FPS object, set up against a caller-supplied URL, and exposes its operations as
 * methods that return an int status instead of a bool flag. Apart from RetVersion and
 * UserVerifyAndCheck, each method forwards its arguments along with a local success flag and the
 * shared m_sLastError field, both passed by reference. It returns 0 when the flag comes back true,
 * and 1 when the flag comes back false or the call throws. Error text is never returned directly:
 * callers read LastError after a nonzero result, and a caught exception is turned into text that
 * names the wrapper method. Several operations are two-step: one call hands back an ID (reference
 * ID, sub-reference ID, message ID or sAID) that later status calls take, and UserVerifyAndCheck
 * chains UserVerify and UserVerifyCheck into a blocking poll. ReviewStatusCommentList is the only
 * method that reshapes data, splitting a flat value array into four per-row arrays.
 */
using System;
using System.Reflection;

namespace FPS
{
    /// <summary>
    /// Holds one FPS.FPS instance for its whole life, and every method shares the one error-text
    /// field; nothing here locks, so calls from several threads on one instance would overwrite
    /// each other's error text.
    /// </summary>
    public class clsFPS
    {
        /// <summary>
        /// Created once in the constructor and never replaced; every wrapper below calls into this
        /// same object.
        /// </summary>
        private FPS.FPS m_oFPS;
        /// <summary>
        /// The FPS calls get this field by reference and write their error text straight into it.
        /// The wrappers assign it themselves only in catch blocks and in the extra checks of
        /// ReviewStatusCommentList and UserVerifyAndCheck. It is never cleared before a call, so
        /// whether old text survives a successful call depends on what the FPS call writes.
        /// </summary>
        private string m_sLastError = string.Empty;

        /// <summary>
        /// The constructor makes no request of its own; it only creates the FPS object and sets its
        /// Url from sURL as given.
        /// </summary>
        public clsFPS(string sURL, int iTimeout = 0)
        {
            m_oFPS = new FPS.FPS();
            m_oFPS.Url = sURL;
            // An iTimeout of 0, the default, leaves the FPS object's own Timeout as it was; any
            // other value, negative included, is assigned unchanged.
            if (iTimeout != 0)
            {
                m_oFPS.Timeout = iTimeout;
            }
        }

        /// <summary>
        /// Returns the shared text as it stands. After a return of 1 it holds text from the FPS
        /// call, from a caught exception, or from a wrapper's own check; after a 0 it may still
        /// hold older text.
        /// </summary>
        public string LastError()
        {
            return m_sLastError;
        }

        /// <summary>
        /// Unlike the other wrappers, this returns the FPS call's own int result unchanged and
        /// signals failure with -1. The exception is swallowed without touching m_sLastError, so
        /// LastError does not explain a -1.
        /// </summary>
        public int RetVersion()
        {
            try
            {
                return m_oFPS.RetVersion();
            }
            catch (Exception)
            {
                return (-1);
            }
        }

        /// <summary>
        /// The three strings go straight to the FPS call; none of them is checked or changed here.
        /// </summary>
        public int ChangePassword(string sUserName, string sPassword, string sNewPassword)
        {
            // Starts false, so an FPS call that returns without assigning it counts as a failure;
            // every wrapper below starts its flag the same way.
            bool bStat = false;

            try
            {
                // m_sLastError is handed over by reference, so when bStat comes back false,
                // LastError returns the callee's own error text and the wrapper adds nothing.
                m_oFPS.ChangePassword(sUserName, sPassword, sNewPassword, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                // Replaces any earlier text with, for example, "Error (clsFPS.ChangePassword): "
                // followed by Exception.ToString(), which includes the exception type, message and
                // stack trace. Each catch below follows the same pattern and names its own method.
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// Sends five identifying strings in one call. Only success of the call is reported;
        /// DeviceRegistrationResults and DeviceRegistrationResultsEx are the methods that return
        /// bRegistrationPending for a device ID.
        /// </summary>
        public int DeviceRegistration(string sMachine, string sMachineType, string sUserName, string sDeviceId, string sDeviceType)
        {
            bool bStat = false;

            try
            {
                m_oFPS.DeviceRegistration(sMachine, sMachineType, sUserName, sDeviceId, sDeviceType, ref bStat, ref m_sLastError);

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
        /// bRegistrationPending is the caller's own variable passed straight through by reference,
        /// so anything the FPS call writes to it is visible even when this method returns 1.
        /// </summary>
        public int DeviceRegistrationResults(string sDeviceId, ref bool bRegistrationPending)
        {
            bool bStat = false;

            try
            {
                m_oFPS.DeviceRegistrationResults(sDeviceId, ref bRegistrationPending, ref bStat, ref m_sLastError);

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
        /// Adds sMachine to the DeviceRegistrationResults request; bRegistrationPending is handled
        /// the same way.
        /// </summary>
        public int DeviceRegistrationResultsEx(string sDeviceId, string sMachine, ref bool bRegistrationPending)
        {
            bool bStat = false;

            try
            {
                m_oFPS.DeviceRegistrationResultsEx(sDeviceId, sMachine, ref bRegistrationPending, ref bStat, ref m_sLastError);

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
        /// Three arrays and iNumCodes come back through ref and reach the caller unchanged by the
        /// wrapper; nothing here allocates them or checks that iNumCodes matches their lengths.
        /// </summary>
        public int EnrollRetrieveCodes(ref string[] sDataTags, ref string[] sCodes, ref string[] sDescriptions, ref int iNumCodes)
        {
            bool bStat = false;

            try
            {
                m_oFPS.EnrollRetrieveCodes(ref sDataTags, ref sCodes, ref sDescriptions, ref iNumCodes, ref bStat, ref m_sLastError);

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
        /// Returns five ref arrays plus iNumDataItems. Because the caller's arrays are forwarded by
        /// reference, the FPS call can replace them outright, and any such replacement is kept even
        /// on a return of 1.
        /// </summary>
        public int EnrollRetrieveFields(ref string[] sDataPrompts, ref string[] sDataTags, ref string[] sDataTypes, ref int[] iDataLengths, ref bool[] bDataRequireds, ref int iNumDataItems)
        {
            bool bStat = false;

            try
            {
                m_oFPS.EnrollRetrieveFields(ref sDataPrompts, ref sDataTags, ref sDataTypes, ref iDataLengths, ref bDataRequireds, ref iNumDataItems, ref bStat, ref m_sLastError);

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
        /// Image-type strings and their count come back by ref; EnrollSaveImage and
        /// EnrollSaveImageWithUserName each take a single sImageType string.
        /// </summary>
        public int EnrollRetrieveImageTypes(ref string[] sImageTypes, ref int iNumImageTypes)
        {
            bool bStat = false;

            try
            {
                m_oFPS.EnrollRetrieveImageTypes(ref sImageTypes, ref iNumImageTypes, ref bStat, ref m_sLastError);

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
        /// sDataTags and sDataValues are forwarded as they are, with no length check against each
        /// other or against the count.
        /// </summary>
        public int EnrollSaveData(string sKey, string[] sDataTags, string[] sDataValues, ref int iNumDataItems)
        {
            bool bStat = false;

            try
            {
                // iNumDataItems is passed to the FPS call by value, so this wrapper never changes
                // the caller's count despite the ref parameter.
                m_oFPS.EnrollSaveData(sKey, sDataTags, sDataValues, iNumDataItems, ref bStat, ref m_sLastError);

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
        /// Same as EnrollSaveData, with sUserName inserted after sKey. Its iNumDataItems is
        /// likewise forwarded by value, so the caller's variable never changes.
        /// </summary>
        public int EnrollSaveDataWithUserName(string sKey, string sUserName, string[] sDataTags, string[] sDataValues, ref int iNumDataItems)
        {
            bool bStat = false;

            try
            {
                m_oFPS.EnrollSaveDataWithUserName(sKey, sUserName, sDataTags, sDataValues, iNumDataItems, ref bStat, ref m_sLastError);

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
        /// oImageWSQ is passed on untouched, with no size or format check here; a null or empty
        /// array reaches the FPS call, and any resulting failure comes back as 1.
        /// </summary>
        public int EnrollSaveFinger(string sKey, string sFinger, byte[] oImageWSQ)
        {
            bool bStat = false;

            try
            {
                m_oFPS.EnrollSaveFinger(sKey, sFinger, oImageWSQ, ref bStat, ref m_sLastError);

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
        /// Adds sUserName to EnrollSaveFinger's arguments. Here the finger is named by the string
        /// sFinger, whereas UserEnroll and UserDelete take an int position.
        /// </summary>
        public int EnrollSaveFingerWithUserName(string sKey, string sUserName, string sFinger, byte[] oImageWSQ)
        {
            bool bStat = false;

            try
            {
                m_oFPS.EnrollSaveFingerWithUserName(sKey, sUserName, sFinger, oImageWSQ, ref bStat, ref m_sLastError);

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
        /// Takes the same arguments as EnrollSaveFingerWithUserName but hands the bytes to the BMP
        /// variant of the FPS call; the wrapper does no conversion between image formats.
        /// </summary>
        public int EnrollSaveFingerWithUserNameBMP(string sKey, string sUserName, string sFinger, byte[] oImageBMP)
        {
            bool bStat = false;

            try
            {
                m_oFPS.EnrollSaveFingerWithUserNameBMP(sKey, sUserName, sFinger, oImageBMP, ref bStat, ref m_sLastError);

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
        /// Forwards sIris and oImageBMP under the same key and user-name arguments the finger
        /// variants use.
        /// </summary>
        public int EnrollSaveIrisWithUserName(string sKey, string sUserName, string sIris, byte[] oImageBMP)
        {
            bool bStat = false;

            try
            {
                m_oFPS.EnrollSaveIrisWithUserName(sKey, sUserName, sIris, oImageBMP, ref bStat, ref m_sLastError);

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
        /// sImageType is a plain string sent as given; EnrollRetrieveImageTypes returns a list of
        /// such strings.
        /// </summary>
        public int EnrollSaveImage(string sKey, string sImageType, byte[] oImage)
        {
            bool bStat = false;

            try
            {
                m_oFPS.EnrollSaveImage(sKey, sImageType, oImage, ref bStat, ref m_sLastError);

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
        /// Same as EnrollSaveImage, with the user name inserted as the FPS call's second argument.
        /// </summary>
        public int EnrollSaveImageWithUserName(string sKey, string UserName, string sImageType, byte[] oImage)
        {
            bool bStat = false;

            try
            {
                m_oFPS.EnrollSaveImageWithUserName(sKey, UserName, sImageType, oImage, ref bStat, ref m_sLastError);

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
        /// sComment is forwarded by reference, so the caller's previous value can be overwritten
        /// even when the method returns 1.
        /// </summary>
        public int ReviewCommentRetrieve(string sReferenceId, ref string sComment)
        {
            bool bStat = false;

            try
            {
                m_oFPS.ReviewCommentRetrieve(sReferenceId, ref sComment, ref bStat, ref m_sLastError);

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
        /// Writes only a comment for sReferenceId. ReviewStatusCommentSet sends a status, a user
        /// name and a comment in one call.
        /// </summary>
        public int ReviewCommentSet(string sReferenceId, string sComment)
        {
            bool bStat = false;

            try
            {
                m_oFPS.ReviewCommentSet(sReferenceId, sComment, ref bStat, ref m_sLastError);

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
        /// Returns parallel iVals and sDescriptions arrays with no count parameter, so the array
        /// lengths are the only size information.
        /// </summary>
        public int ReviewStatusList(ref int[] iVals, ref string[] sDescriptions)
        {
            bool bStat = false;

            try
            {
                m_oFPS.ReviewStatusList(ref iVals, ref sDescriptions, ref bStat, ref m_sLastError);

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
        /// iVal travels by reference both ways, so a failed call can still leave it changed.
        /// </summary>
        public int ReviewStatusRetrieve(string sReferenceId, ref int iVal)
        {
            bool bStat = false;

            try
            {
                m_oFPS.ReviewStatusRetrieve(sReferenceId, ref iVal, ref bStat, ref m_sLastError);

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
        /// iVal is sent as given; no check against the values from ReviewStatusList happens here.
        /// </summary>
        public int ReviewStatusSet(string sReferenceId, int iVal)
        {
            bool bStat = false;

            try
            {
                m_oFPS.ReviewStatusSet(sReferenceId, iVal, ref bStat, ref m_sLastError);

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
        /// The FPS call returns a header array, sDescriptions, and one flat sVals array holding
        /// iNumRows rows of sDescriptions.Length cells each, stored row after row. This method
        /// finds the index of each of four headers and copies those columns into separate per-row
        /// arrays. Column order and extra columns therefore don't matter, as long as all four
        /// headers are present.
        /// </summary>
        public int ReviewStatusCommentList(string sReferenceId, ref string[] sDateTimes, ref string[] sUserNames, ref string[] sDispositions, ref string[] sComments, ref int iNumRows)
        {
            // Both arrays are filled only by the FPS call. If sDescriptions stays null, reading
            // its Length below throws, and the catch turns that into a return of 1.
            string[] sVals = null;
            string[] sDescriptions = null;
            bool bStat = false;
            int iNumFields = 0;
            int iStart = 0;
            int iIdxDateTimesCol;
            int iIdxUserNamesCol;
            int iIdxDispositionsCol;
            int iIdxCommentsCol;
            int iLoop1;

            // -1 means the header was not found yet; any real index is 0 or more, which is what
            // the checks after the scan test for.
            iIdxDateTimesCol = -1;
            iIdxUserNamesCol = -1;
            iIdxDispositionsCol = -1;
            iIdxCommentsCol = -1;

            try
            {
                // iNumRows is the caller's variable passed straight through, so the caller sees
                // the reported row count even if a later check fails.
                m_oFPS.ReviewStatusCommentList(sReferenceId, ref sDescriptions, ref sVals, ref iNumRows, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }

                // The header count also serves as the row width of sVals.
                iNumFields = sDescriptions.Length;

                // Matching is exact and case-sensitive. If a header appears twice, the later index
                // wins; unrecognised headers are skipped but still count toward the row width.
                for (iLoop1 = 0; iLoop1 < iNumFields; iLoop1++)
                {
                    if (sDescriptions[iLoop1] == "Date/Time")
                    {
                        iIdxDateTimesCol = iLoop1;
                    }
                    else if (sDescriptions[iLoop1] == "UserName")
                    {
                        iIdxUserNamesCol = iLoop1;
                    }
                    else if (sDescriptions[iLoop1] == "Disposition")
                    {
                        iIdxDispositionsCol = iLoop1;
                    }
                    else if (sDescriptions[iLoop1] == "Comment")
                    {
                        iIdxCommentsCol = iLoop1;
                    }
                }

                // The four checks run in this fixed order, so when several headers are missing,
                // only the first one missing is reported.
                if (iIdxDateTimesCol < 0)
                {
                    m_sLastError = "Missing DateTime column in ReviewStatusCommentList.";
                    return (1);
                }

                if (iIdxUserNamesCol < 0)
                {
                    m_sLastError = "Missing UserName column in ReviewStatusCommentList.";
                    return (1);
                }

                if (iIdxDispositionsCol < 0)
                {
                    m_sLastError = "Missing Disposition column in ReviewStatusCommentList.";
                    return (1);
                }

                if (iIdxCommentsCol < 0)
                {
                    m_sLastError = "Missing Comment column in ReviewStatusCommentList.";
                    return (1);
                }

                // With a row count of zero or less, the four output arrays are left exactly as the
                // caller passed them, and the method still returns 0.
                if (iNumRows > 0)
                {
                    // New arrays replace the caller's before the copy loop starts. If sVals is too
                    // short and indexing throws, the caller is left with these partly filled
                    // arrays and a return of 1.
                    sDateTimes = new string[iNumRows];
                    sUserNames = new string[iNumRows];
                    sDispositions = new string[iNumRows];
                    sComments = new string[iNumRows];

                    for (iLoop1 = 0; iLoop1 < iNumRows; iLoop1++)
                    {
                        // Example: with headers Date/Time, UserName, Disposition, Comment, the
                        // width is 4. Row 2 starts at 2 * 4 = 8, and its comment is sVals[8 + 3] =
                        // sVals[11]. sVals needs at least iNumRows * width elements.
                        iStart = (iLoop1 * iNumFields);
                        sDateTimes[iLoop1] = sVals[iStart + iIdxDateTimesCol];
                        sUserNames[iLoop1] = sVals[iStart + iIdxUserNamesCol];
                        sDispositions[iLoop1] = sVals[iStart + iIdxDispositionsCol];
                        sComments[iLoop1] = sVals[iStart + iIdxCommentsCol];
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

        /// <summary>
        /// Sends a status value, sUserName and a comment for sReferenceId in one call, rather than
        /// ReviewStatusSet followed by ReviewCommentSet.
        /// </summary>
        public int ReviewStatusCommentSet(string sReferenceId, string sUserName, int iVal, string sComment)
        {
            bool bStat = false;

            try
            {
                m_oFPS.ReviewStatusCommentSet(sReferenceId, sUserName, iVal, sComment, ref bStat, ref m_sLastError);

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
        /// The FPS call takes sDevice by reference, but here sDevice is a by-value parameter, so
        /// anything the call writes back to it is lost. Only sRFP returns to the caller.
        /// </summary>
        public int RFPGet(string sDevice, ref string sRFP)
        {
            bool bStat = false;

            try
            {
                m_oFPS.RFPGet(ref sDevice, ref sRFP, ref bStat, ref m_sLastError);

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
        /// Like RFPGet, with sUserName added. The FPS call gets sDevice and sUserName by reference,
        /// but the wrapper holds its own copies, so the caller's variables never change.
        /// </summary>
        public int RFPGetDU(string sDevice, string sUserName, ref string sRFP)
        {
            bool bStat = false;

            try
            {
                m_oFPS.RFPGetDU(ref sDevice, ref sUserName, ref sRFP, ref bStat, ref m_sLastError);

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
        /// Both strings go to the FPS call by reference, yet the wrapper's parameters are by value,
        /// so the caller sees no change to sDevice or sRFP.
        /// </summary>
        public int RFPSet(string sDevice, string sRFP)
        {
            bool bStat = false;

            try
            {
                m_oFPS.RFPSet(ref sDevice, ref sRFP, ref bStat, ref m_sLastError);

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
        /// Device-and-user counterpart to RFPSet; since the wrapper passes its own copies, none of
        /// the three strings changes for the caller.
        /// </summary>
        public int RFPSetDU(string sDevice, string sUserName, string sRFP)
        {
            bool bStat = false;

            try
            {
                m_oFPS.RFPSetDU(ref sDevice, ref sUserName, ref sRFP, ref bStat, ref m_sLastError);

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
        /// iRFPNum and sRFPs both travel by reference, so their incoming values are also handed to
        /// the FPS call, and whatever it writes comes back.
        /// </summary>
        public int SearchRFPs(ref int iRFPNum, ref string[] sRFPs)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchRFPs(ref iRFPNum, ref sRFPs, ref bStat, ref m_sLastError);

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
        /// Sends two finger images with their int positions, plus machine, device and user strings.
        /// The sReferenceId that comes back is the kind of value SearchResults, SearchActivate,
        /// SearchSub, the TCN calls and the review calls take.
        /// </summary>
        public int Search(byte[] oFinger1, int iFinger1Position, byte[] oFinger2, int iFinger2Position, string sMachine, string sDevice, string sUserName, ref string sReferenceId)
        {
            bool bStat = false;

            try
            {
                m_oFPS.Search(oFinger1, iFinger1Position, oFinger2, iFinger2Position, sMachine, sDevice, sUserName, ref sReferenceId, ref bStat, ref m_sLastError);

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
        /// Sends an existing sReferenceId and an int iRequestType, and returns sSubReferenceId;
        /// SearchSubResults and SearchSubResultReturn take that sub-reference ID.
        /// </summary>
        public int SearchSub(string sReferenceId, int iRequestType, ref string sSubReferenceId)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchSub(sReferenceId, iRequestType, ref sSubReferenceId, ref bStat, ref m_sLastError);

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
        /// Sends only sReferenceId; nothing comes back beyond the status.
        /// </summary>
        public int SearchActivate(string sReferenceId)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchActivate(sReferenceId, ref bStat, ref m_sLastError);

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
        /// Returns sReferenceIds and iReferenceIdsCount by ref for a machine, device and user;
        /// nothing checks the count against the array length.
        /// </summary>
        public int SearchHistory(string sMachine, string sDevice, string sUserName, ref string[] sReferenceIds, ref int iReferenceIdsCount)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchHistory(sMachine, sDevice, sUserName, ref sReferenceIds, ref iReferenceIdsCount, ref bStat, ref m_sLastError);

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
        /// Uses the same machine, device and user arguments as SearchHistory but returns five more
        /// arrays next to the IDs. All seven ref values pass straight through, so after a return of
        /// 1 they hold whatever the FPS call wrote, if anything.
        /// </summary>
        public int SearchHistoryAll(string sMachine, string sDevice, string sUserName, ref string[] sReferenceIds, ref int iReferenceIdsCount, ref bool[] bSearchPending, ref int[] iNumberOfHits, ref bool[] bSearchFailure, ref string[] sSearchFailureMsg, ref string[] sSearchDT)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchHistoryAll(sMachine, sDevice, sUserName, ref sReferenceIds, ref iReferenceIdsCount, ref bSearchPending, ref iNumberOfHits, ref bSearchFailure, ref sSearchFailureMsg, ref sSearchDT, ref bStat, ref m_sLastError);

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
        /// Same arguments and output as Search, sent to the FPS SearchQueue operation instead.
        /// </summary>
        public int SearchQueue(byte[] oFinger1, int iFinger1Position, byte[] oFinger2, int iFinger2Position, string sMachine, string sDevice, string sUserName, ref string sReferenceId)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchQueue(oFinger1, iFinger1Position, oFinger2, iFinger2Position, sMachine, sDevice, sUserName, ref sReferenceId, ref bStat, ref m_sLastError);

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
        /// Same shape as SearchQueue, using the WSQ variant of the FPS call.
        /// </summary>
        public int SearchQueueWSQ(byte[] oFinger1, int iFinger1Position, byte[] oFinger2, int iFinger2Position, string sMachine, string sDevice, string sUserName, ref string sReferenceId)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchQueueWSQ(oFinger1, iFinger1Position, oFinger2, iFinger2Position, sMachine, sDevice, sUserName, ref sReferenceId, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                // This exception text begins "Error cc (" rather than "Error (", so code that
                // matches on the prefix has to allow for both.
                m_sLastError = "Error cc (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// Returns prompt and value arrays plus iNumDataItems for hit iHitId of a search, without
        /// the image that SearchResultReturn also returns.
        /// </summary>
        public int SearchResultDataReturn(string sReferenceId, int iHitId, ref string[] sDataPrompts, ref string[] sDataVals, ref int iNumDataItems)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchResultDataReturn(sReferenceId, iHitId, ref sDataPrompts, ref sDataVals, ref iNumDataItems, ref bStat, ref m_sLastError);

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
        /// Adds oImage to what SearchResultDataReturn returns; whatever the FPS call assigns to
        /// oImage reaches the caller, and the wrapper doesn't inspect it.
        /// </summary>
        public int SearchResultReturn(string sReferenceId, int iHitId, ref byte[] oImage, ref string[] sDataPrompts, ref string[] sDataVals, ref int iNumDataItems)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchResultReturn(sReferenceId, iHitId, ref oImage, ref sDataPrompts, ref sDataVals, ref iNumDataItems, ref bStat, ref m_sLastError);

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
        /// Same outputs as SearchResultReturn, but keyed by an sSubReferenceId from SearchSub
        /// instead of a reference ID.
        /// </summary>
        public int SearchSubResultReturn(string sSubReferenceId, int iHitId, ref byte[] oImage, ref string[] sDataPrompts, ref string[] sDataVals, ref int iNumDataItems)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchSubResultReturn(sSubReferenceId, iHitId, ref oImage, ref sDataPrompts, ref sDataVals, ref iNumDataItems, ref bStat, ref m_sLastError);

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
        /// Returns only image bytes for hit iHitId, through the FPS thumbnail call.
        /// </summary>
        public int SearchResultThumbnailReturn(string sReferenceId, int iHitId, ref byte[] oImage)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchResultThumbnailReturn(sReferenceId, iHitId, ref oImage, ref bStat, ref m_sLastError);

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
        /// A count and an array of names come back by ref; SearchResultsMulti uses the same
        /// iResultTypeNum and sResultType parameters among its outputs.
        /// </summary>
        public int SearchResultTypes(ref int iResultTypeNum, ref string[] sResultType)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchResultTypes(ref iResultTypeNum, ref sResultType, ref bStat, ref m_sLastError);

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
        /// Returns parallel iVals and sDescriptions arrays plus iNumberOfResultTypes, all by ref.
        /// </summary>
        public int SubResultTypesList(ref int[] iVals, ref string[] sDescriptions, ref int iNumberOfResultTypes)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SubResultTypesList(ref iVals, ref sDescriptions, ref iNumberOfResultTypes, ref bStat, ref m_sLastError);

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
        /// A single status read for a search: bSearchPending and iNumberOfHits come back by ref.
        /// There is no waiting loop here, so a caller who wants to wait must repeat the call, as
        /// UserVerifyAndCheck does for verification.
        /// </summary>
        public int SearchResults(string sReferenceId, ref bool bSearchPending, ref int iNumberOfHits)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchResults(sReferenceId, ref bSearchPending, ref iNumberOfHits, ref bStat, ref m_sLastError);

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
        /// The same single status read as SearchResults, for a sub-reference ID from SearchSub.
        /// </summary>
        public int SearchSubResults(string sSubReferenceId, ref bool bSearchPending, ref int iNumberOfHits)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchSubResults(sSubReferenceId, ref bSearchPending, ref iNumberOfHits, ref bStat, ref m_sLastError);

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
        /// The FPS call fills iResultTypeNum and six ref arrays. A false entry in
        /// bResultTypeSuccess does not make this method return 1; only bStat decides the return
        /// value.
        /// </summary>
        public int SearchResultsMulti(string sReferenceId, ref int iResultTypeNum, ref string[] sResultType, ref bool[] bSearchPending, ref int[] iNumberOfHits, ref bool[] bResultTypeSuccess, ref string[] sResultTypeErrorStr)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchResultsMulti(sReferenceId, ref iResultTypeNum, ref sResultType, ref bSearchPending, ref iNumberOfHits, ref bResultTypeSuccess, ref sResultTypeErrorStr, ref bStat, ref m_sLastError);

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
        /// SearchResults plus sRISCStatus, a string forwarded by ref whose contents never affect
        /// the return value.
        /// </summary>
        public int SearchResultsRISC(string sReferenceId, ref bool bSearchPending, ref int iNumberOfHits, ref string sRISCStatus)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchResultsRISC(sReferenceId, ref bSearchPending, ref iNumberOfHits, ref sRISCStatus, ref bStat, ref m_sLastError);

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
        /// Returns a single sTCN for a reference ID; RetrieveTCN also returns a label, and
        /// RetrieveTCNList returns a list.
        /// </summary>
        public int SearchTCN(string sReferenceId, ref string sTCN)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchTCN(sReferenceId, ref sTCN, ref bStat, ref m_sLastError);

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

        public int RetrieveTCN(string sReferenceId, ref string sTCNLabel, ref string sTCN)
        {
            bool bStat = false;

            try
            {
                m_oFPS.RetrieveTCN(sReferenceId, ref sTCNLabel, ref sTCN, ref bStat, ref m_sLastError);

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
        /// iNumTCNs and two arrays come back by ref; nothing here checks that they agree in size.
        /// </summary>
        public int RetrieveTCNList(string sReferenceId, ref string[] sTCNLabels, ref string[] sTCNs, ref int iNumTCNs)
        {
            bool bStat = false;

            try
            {
                m_oFPS.RetrieveTCNList(sReferenceId, ref sTCNLabels, ref sTCNs, ref iNumTCNs, ref bStat, ref m_sLastError);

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
        /// Unlike EnrollSaveData, the count is a plain int forwarded by value, and nothing checks
        /// it against the lengths of sPrompts and sPromptVals.
        /// </summary>
        public int DataSave(string sReferenceId, string[] sPrompts, string[] sPromptVals, int iNumPrompts)
        {
            bool bStat = false;

            try
            {
                m_oFPS.DataSave(sReferenceId, sPrompts, sPromptVals, iNumPrompts, ref bStat, ref m_sLastError);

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
        /// Attaches one byte array to sReferenceId; unlike EnrollSaveImage, no image type is sent.
        /// </summary>
        public int ImageSave(string sReferenceId, byte[] oImage)
        {
            bool bStat = false;

            try
            {
                m_oFPS.ImageSave(sReferenceId, oImage, ref bStat, ref m_sLastError);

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
        /// A single image, oFingers, with one iSlapPosition replaces the two image/position pairs
        /// of Search; sReferenceId comes back the same way.
        /// </summary>
        public int SearchTwoFingerSlap(byte[] oFingers, int iSlapPosition, string sMachine, string sDevice, string sUserName, ref string sReferenceId)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchTwoFingerSlap(oFingers, iSlapPosition, sMachine, sDevice, sUserName, ref sReferenceId, ref bStat, ref m_sLastError);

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
        /// Search's argument list, sent to the WSQ variant of the FPS search call.
        /// </summary>
        public int SearchWSQ(byte[] oFinger1, int iFinger1Position, byte[] oFinger2, int iFinger2Position, string sMachine, string sDevice, string sUserName, ref string sReferenceId)
        {
            bool bStat = false;

            try
            {
                m_oFPS.SearchWSQ(oFinger1, iFinger1Position, oFinger2, iFinger2Position, sMachine, sDevice, sUserName, ref sReferenceId, ref bStat, ref m_sLastError);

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
        /// Identifies the target by sUserName and an int iFingerPosition, the same pair UserEnroll
        /// and UserEnrollCheck take.
        /// </summary>
        public int UserDelete(string sUserName, int iFingerPosition)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserDelete(sUserName, iFingerPosition, ref bStat, ref m_sLastError);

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
        /// oFingerWSQ is forwarded without checks; UserEnrollCheck takes the same user and position
        /// and returns bFound.
        /// </summary>
        public int UserEnroll(string sUserName, int iFingerPosition, byte[] oFingerWSQ)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserEnroll(sUserName, iFingerPosition, oFingerWSQ, ref bStat, ref m_sLastError);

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
        /// The return value reflects only bStat; bFound carries the lookup's answer, and after a 1
        /// it holds whatever the FPS call left, or the caller's old value.
        /// </summary>
        public int UserEnrollCheck(string sUserName, int iFingerPosition, ref bool bFound)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserEnrollCheck(sUserName, iFingerPosition, ref bFound, ref bStat, ref m_sLastError);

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
        /// A 0 result can still carry bWarning and sWarningMsg from the FPS call. These are
        /// separate from LastError, which the wrapper only reports through a nonzero return.
        /// </summary>
        public int UserLogon(string sUserName, string sPassword, ref bool bWarning, ref string sWarningMsg)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserLogon(sUserName, sPassword, ref bWarning, ref sWarningMsg, ref bStat, ref m_sLastError);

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
        /// Sends identity strings, a password and one finger image, and returns iMessageId. The
        /// outcome is read later with UserPasswordResetCheck; unlike verification, there is no
        /// built-in waiting method here.
        /// </summary>
        public int UserPasswordReset(string sID, string sLastName, string sFirstName, string sPassword, int iFingerPosition, byte[] oFingerWSQ, ref int iMessageId)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserPasswordReset(sID, sLastName, sFirstName, sPassword, iFingerPosition, oFingerWSQ, ref iMessageId, ref bStat, ref m_sLastError);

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
        /// Takes an iMessageId from UserPasswordReset. A return of 0 means only that the check call
        /// succeeded; the outcome itself is in bPending and bPasswordReset.
        /// </summary>
        public int UserPasswordResetCheck(int iMessageId, ref bool bPending, ref bool bPasswordReset)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserPasswordResetCheck(iMessageId, ref bPending, ref bPasswordReset, ref bStat, ref m_sLastError);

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
        /// The return value reflects only bStat, so whether the answer matched must be read from
        /// bVerified.
        /// </summary>
        public int UserQuestionCheck(string sUserName, string sQuestion, string sAnswer, ref bool bVerified)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserQuestionCheck(sUserName, sQuestion, sAnswer, ref bVerified, ref bStat, ref m_sLastError);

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
        /// bFound comes back by ref; the return value says only whether the call itself succeeded.
        /// </summary>
        public int UserQuestionFound(string sUserName, ref bool bFound)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserQuestionFound(sUserName, ref bFound, ref bStat, ref m_sLastError);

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
        /// Returns a total and parallel iQuestionNumbers and sQuestions arrays; UserQuestionSave
        /// takes a question number and question text as separate arguments.
        /// </summary>
        public int UserQuestionList(ref int iQuestionTotal, ref int[] iQuestionNumbers, ref string[] sQuestions)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserQuestionList(ref iQuestionTotal, ref iQuestionNumbers, ref sQuestions, ref bStat, ref m_sLastError);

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
        /// sQuestion comes back by ref for sUserName; UserQuestionCheck takes a question string
        /// together with an answer.
        /// </summary>
        public int UserQuestionRetrieve(string sUserName, ref string sQuestion)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserQuestionRetrieve(sUserName, ref sQuestion, ref bStat, ref m_sLastError);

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
        /// Sends the question number, question text and answer in one call.
        /// </summary>
        public int UserQuestionSave(string sUserName, int iQuestionNumber, string sQuestion, string sAnswer)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserQuestionSave(sUserName, iQuestionNumber, sQuestion, sAnswer, ref bStat, ref m_sLastError);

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
        /// Starts a verification and returns only iMessageId; the result has to be read later with
        /// UserVerifyCheck, which UserVerifyAndCheck does in a loop.
        /// </summary>
        public int UserVerify(string sUserName, int iFingerPosition, byte[] oFingerWSQ, ref int iMessageId)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserVerify(sUserName, iFingerPosition, oFingerWSQ, ref iMessageId, ref bStat, ref m_sLastError);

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
        /// One non-blocking status read for iMessageId. UserVerifyAndCheck treats verification as
        /// finished once bPending comes back false.
        /// </summary>
        public int UserVerifyCheck(int iMessageId, ref bool bPending, ref bool bVerified)
        {
            bool bStat = false;

            try
            {
                m_oFPS.UserVerifyCheck(iMessageId, ref bPending, ref bVerified, ref bStat, ref m_sLastError);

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
        /// Blocking combination of UserVerify and UserVerifyCheck. It submits once, then sleeps 500
        /// ms before each check until bPending is false. At most 120 checks are made, so the sleeps
        /// alone add up to 120 * 500 ms = 60 s, plus the time of the calls, with the calling thread
        /// blocked throughout.
        /// </summary>
        public int UserVerifyAndCheck(string sUserName, int iFingerPosition, byte[] oFingerWSQ, ref bool bVerified)
        {
            int iMessageId = 0;
            bool bPending = true;
            int iStat = 0;
            int iLoop1 = 0;

            try
            {
                // Goes through the public wrapper, so any failure text is already in m_sLastError
                // and the nonzero status is passed straight back.
                iStat = UserVerify(sUserName, iFingerPosition, oFingerWSQ, ref iMessageId);

                if (iStat != 0)
                {
                    return (iStat);
                }

                iLoop1 = 0;
                bPending = true;

                // bPending starts true, so at least one check runs. Each check rewrites bPending
                // and the caller's bVerified by reference.
                while (bPending == true)
                {
                    // The sleep comes before the first check, so even an immediate answer takes at
                    // least 500 ms.
                    System.Threading.Thread.Sleep(500);
                    iStat = UserVerifyCheck(iMessageId, ref bPending, ref bVerified);

                    if (iStat != 0)
                    {
                        return (iStat);
                    }

                    iLoop1++;

                    // When this limit is hit, the method returns 1, and bVerified keeps the value
                    // from the last, still pending, check.
                    if (iLoop1 >= 120)
                    {
                        m_sLastError = "Timeout waiting for User finger verification.";
                        return (1);
                    }
                }
            }
            catch (Exception e)
            {
                // The inner wrappers catch their own exceptions, so this catch mainly sees
                // exceptions raised in this method itself, such as ThreadInterruptedException from
                // Thread.Sleep.
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// sParameters and sValues come back as parallel ref arrays with no count, for an app name,
        /// device type and serial number.
        /// </summary>
        public int RetrieveConfiguration(string sAppName, string sDeviceType, string sSerialNumber, ref string[] sParameters, ref string[] sValues)
        {
            bool bStat = false;

            try
            {
                m_oFPS.RetrieveConfiguration(sAppName, sDeviceType, sSerialNumber, ref sParameters, ref sValues, ref bStat, ref m_sLastError);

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
        /// Same as RetrieveConfiguration, with sUserName added before the output arrays.
        /// </summary>
        public int RetrieveUserConfiguration(string sAppName, string sDeviceType, string sSerialNumber, string sUserName, ref string[] sParameters, ref string[] sValues)
        {
            bool bStat = false;

            try
            {
                m_oFPS.RetrieveUserConfiguration(sAppName, sDeviceType, sSerialNumber, sUserName, ref sParameters, ref sValues, ref bStat, ref m_sLastError);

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
        /// Starts a logon for a machine and device and returns sAID; LogonCheckAsync takes an sAID
        /// and reports bPending and sUserName.
        /// </summary>
        public int LogonAsync(string sMachine, string sDevice, ref string sAID)
        {
            bool bStat = false;

            try
            {
                m_oFPS.LogonAsync(sMachine, sDevice, ref sAID, ref bStat, ref m_sLastError);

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
        /// There is no loop here: a caller waiting for the logon repeats this call while bPending
        /// stays true, and sUserName holds whatever the FPS call writes.
        /// </summary>
        public int LogonCheckAsync(string sAID, ref bool bPending, ref string sUserName)
        {
            bool bStat = false;

            try
            {
                m_oFPS.LogonCheckAsync(sAID, ref bPending, ref sUserName, ref bStat, ref m_sLastError);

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
        /// All nine strings, sLogDT included, are sent as given; the wrapper does no formatting and
        /// adds no timestamp.
        /// </summary>
        public int LogInfoForApp(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sLogDT, string sLogCode, string sLogMsg)
        {
            bool bStat = false;

            try
            {
                m_oFPS.LogInfoForApp(sLogSource, sLogSessionKey, sMachine, sDevice, sAppName, sUserName, sLogDT, sLogCode, sLogMsg, ref bStat, ref m_sLastError);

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
        /// Sends LogInfoForApp's fields plus sReferenceId, which goes between sUserName and sLogDT.
        /// </summary>
        public int LogInfoForSubmission(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sLogDT, string sLogCode, string sLogMsg)
        {
            bool bStat = false;

            try
            {
                m_oFPS.LogInfoForSubmission(sLogSource, sLogSessionKey, sMachine, sDevice, sAppName, sUserName, sReferenceId, sLogDT, sLogCode, sLogMsg, ref bStat, ref m_sLastError);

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
        /// Adds sBiometricType and an int iBiometricPosition after sReferenceId to the
        /// LogInfoForSubmission fields.
        /// </summary>
        public int LogInfoForBiometric(string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sBiometricType, int iBiometricPosition, string sLogDT, string sLogCode, string sLogMsg)
        {
            bool bStat = false;

            try
            {
                m_oFPS.LogInfoForBiometric(sLogSource, sLogSessionKey, sMachine, sDevice, sAppName, sUserName, sReferenceId, sBiometricType, iBiometricPosition, sLogDT, sLogCode, sLogMsg, ref bStat, ref m_sLastError);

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
