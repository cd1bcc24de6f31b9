/*
 * Stores iris transaction records in an SQLite table and reads them back. On write, each
 * TransactionIris becomes a ContentValues row; on read, a cursor row becomes a record again.
 * Scalar fields get one column each, with booleans stored as 1 or 0 and dates as text. Each
 * per-result-type and per-sub-result-type array is joined into one text column with the "!~!"
 * separator and split again on read. Every public operation returns 0 on success and 1 on failure,
 * and leaves the failure text in a field that getLastError returns. The result-type counts given
 * through the setters size the arrays rebuilt on read, so they must be set before records are
 * retrieved.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Java.Util;
using Exception = System.Exception;

namespace MobileID {
    /// <summary>
    /// Callers set the result-type configuration, call Open to get the writable database, run
    /// Insert, Update, Delete, Truncate or RetrieveAllByUserName, and finally call Close. Any data
    /// method called before a successful Open hits a null database, which is caught and reported as
    /// error 1.
    /// </summary>
    class TransactionIrisDataSrc
    {
        /// <summary>
        /// Only builds the helper; no database is opened until Open is called.
        /// </summary>
        public TransactionIrisDataSrc(Context oContext)
        {
            m_oDBHelper = new TransactionIrisDBHelper(oContext);
        }

        /// <summary>
        /// Sets how many result-type slots CursorToItem allocates for the hit, pending, success and
        /// error arrays. With 0 those arrays come back empty. A negative value makes array creation
        /// throw, so every row read fails.
        /// </summary>
        public void setNumResultTypes(int value) {
            m_iNumResultTypes = value;
        }

        /// <summary>
        /// The array is not used here beyond being handed to each record built in
        /// RetrieveAllByUserName.
        /// </summary>
        public void setResultTypes(string[] sResultTypes) {
            m_sResultTypes = sResultTypes;
        }

        /// <summary>
        /// Sets the slot count for the seven sub-result-type arrays rebuilt in CursorToItem, with
        /// the same zero and negative behaviour as the main count.
        /// </summary>
        public void setNumSubResultTypes(int value) {
            m_iNumSubResultTypes = value;
        }

        /// <summary>
        /// Like the descriptions below, this is passed unchanged to each record built during
        /// retrieval.
        /// </summary>
        public void setSubResultTypesVals(int[] iResultTypesVals) {
            m_iSubResultTypesVals = iResultTypesVals;
        }

        public void setSubResultTypesDescriptions(string[] sSubResultTypesDescriptions) {
            m_sSubResultTypesDescriptions = sSubResultTypesDescriptions;
        }

        /// <summary>
        /// Holds the message from the most recent failed call. Successful calls do not reset it, so
        /// it is only meaningful right after a method returned 1.
        /// </summary>
        public string getLastError()
        {
            return m_sLastError;
        }

        /// <summary>
        /// Fails with 1 before touching the database when the helper's column-name and column-type
        /// arrays differ in length. Otherwise it opens the database, and any exception there is
        /// also reported as 1.
        /// </summary>
        public int Open()
        {
            try
            {
                if (TransactionIrisDBHelper.m_sAllColumns.Length != TransactionIrisDBHelper.m_sAllColumnsTypes.Length)
                {
                    m_sLastError = "Incorrect Iris DBHelper configuration (Columns/Types count mismatch).";
                    return 1;
                }
                // WritableDatabase opens the database through the helper, creating it when needed;
                // failures there land in the catch below.
                m_oDB = m_oDBHelper.WritableDatabase;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (TransactionIrisDataSrc.Open): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Closes through the helper, so the database obtained in Open must not be used afterwards
        /// until Open is called again.
        /// </summary>
        public int Close()
        {
            try
            {
                m_oDBHelper.Close();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionIrisDataSrc.Close): " + e.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Rebuilds the caller's list from every stored row, newest first by PKID. Each row gets a
        /// fresh record carrying the current result-type configuration, and CursorToItem then fills
        /// it. A row that fails to decode is left out, but the loop continues. The list therefore
        /// still receives every good row, and the method returns 1 with the last decoding error. A
        /// null or empty filter keeps all decoded rows; otherwise user names must match ignoring
        /// case, so "OPS1" matches "ops1".
        /// </summary>
        public int RetrieveAllByUserName(List<TransactionIris> oTransactionsIris, string sFilterUserName)
        {
            TransactionIris aRecord = null;
            bool bDataMissing = false;
            string sKnownError = "";

            try
            {
                // The list is cleared first, so after a thrown error it holds only the rows added
                // before it.
                oTransactionsIris.Clear();
                // No selection or arguments are passed, so every row is read; filtering by user
                // name happens in memory below.
                ICursor cursor = m_oDB.Query(TransactionIrisDBHelper.m_sTableName, TransactionIrisDBHelper.m_sAllColumns
                    , null, null, null, null, "PKID DESC");
                // On an empty table the cursor is already after the last row, so the loop body
                // never runs and the method returns 0 with an empty list.
                cursor.MoveToFirst();
                while (!cursor.IsAfterLast)
                {
                    aRecord = new TransactionIris();
                    aRecord.setNumResultTypes(m_iNumResultTypes);
                    aRecord.setResultTypes(m_sResultTypes);
                    aRecord.setNumSubResultTypes(m_iNumSubResultTypes);
                    aRecord.setSubResultTypesVals(m_iSubResultTypesVals);
                    aRecord.setSubResultTypesDescriptions(m_sSubResultTypesDescriptions);

                    // CursorToItem reports failure through m_sLastError. It is copied here because
                    // the filter test and later rows run before the result is returned.
                    if (CursorToItem(cursor, aRecord) != 0)
                    {
                        bDataMissing = true;
                        sKnownError = m_sLastError;
                    } 
                    else {
                        // Against a null filter Equals is false, so the IsNullOrEmpty test then
                        // admits every row. A row whose stored user name is null makes this call
                        // throw, which ends the whole retrieval in the catch below.
                        if (aRecord.getUserName().Equals(sFilterUserName, StringComparison.InvariantCultureIgnoreCase) ||
                            string.IsNullOrEmpty(sFilterUserName))
                        {
                            oTransactionsIris.Add(aRecord);
                        }
                    }

                    cursor.MoveToNext();
                }
                cursor.Close();
                // Checked only after the cursor is closed, so a partial decoding failure still
                // releases the cursor.
                if (bDataMissing)
                {
                    m_sLastError = sKnownError;
                    return 1;
                }
            }
            catch (Exception e)
            {
                // The method name is read by reflection at run time, giving "Error
                // (TransactionIrisDataSrc.RetrieveAllByUserName): " followed by the exception
                // text.
                m_sLastError = "Error (TransactionIrisDataSrc." + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Copies every persisted field into cvData using the column names that CursorToItem reads
        /// back. Array fields are joined with STRVALUESEPARATOR so each fits in one text column. An
        /// empty array is written as a placeholder default instead of an empty string: an empty
        /// hit-count array becomes "0" and an empty pending array "true". Any exception, such as a
        /// null array or a null string element, is caught and reported as 1, and the caller then
        /// writes nothing.
        /// </summary>
        private int setToCVData(ContentValues cvData, TransactionIris oTransactionIris)
        {
            try
            {
                cvData.Put("Key", oTransactionIris.getKey());
                cvData.Put("SearchKey", oTransactionIris.getSearchKey());
                cvData.Put("UserName", oTransactionIris.getUserName());
                // Booleans are stored as 1 or 0, and CursorToItem treats only 1 as true.
                cvData.Put("Sent", oTransactionIris.getSent() ? 1 : 0);
                cvData.Put("NewHit", oTransactionIris.getNewHit() ? 1 : 0);
                cvData.Put("ResponseComplete", oTransactionIris.getResponseComplete() ? 1 : 0);
                // DateTime.ToString uses the current culture's format, and DateTime.Parse in
                // CursorToItem reads it under the culture current at read time. Text written under
                // one culture may fail to parse under another.
                cvData.Put("DTCaptured", oTransactionIris.getDTCaptured().ToString());
                cvData.Put("Moniker", oTransactionIris.getMoniker());
                cvData.Put("Description", oTransactionIris.getDescription());
                cvData.Put("AssociationFrontViewFileName", oTransactionIris.getAssociationFrontViewFileName());
                cvData.Put("Name", oTransactionIris.getName());
                // The score is read back with GetString in CursorToItem, whatever type it is
                // stored as here.
                cvData.Put("Score", oTransactionIris.getScore());
                cvData.Put("IrisLeftFileName", oTransactionIris.getIrisLeftFileName());
                cvData.Put("IrisRightFileName", oTransactionIris.getIrisRightFileName());
                cvData.Put("IrisDTCapture", oTransactionIris.getIrisDTCapture().ToString());
                cvData.Put("DTSendStart", oTransactionIris.getDTSendStart().ToString());
                cvData.Put("DTSendComplete", oTransactionIris.getDTSendComplete().ToString());
                cvData.Put("DTResponse", oTransactionIris.getDTResponse().ToString());
                cvData.Put("DTResponseComplete", oTransactionIris.getDTResponseComplete().ToString());
                cvData.Put("ReviewStatusVal", oTransactionIris.getReviewStatusVal());
                cvData.Put("ReviewComment", oTransactionIris.getReviewComment());
                cvData.Put("SendReviewToServer", oTransactionIris.getSendReviewToServer() ? 1 : 0);
                cvData.Put("OneReviewDone", oTransactionIris.getOneReviewDone() ? 1 : 0);
                cvData.Put("Disposition", oTransactionIris.getDisposition());
                cvData.Put("ErrorMsg", oTransactionIris.getErrorMsg());
                string strArrNumHit = "";
                string strArrPending = "";
                string strArrResultTypeSuccess = "";
                string strArrResultTypeErrorStr = "";
                string strArrSubQueuedToSearch = "";
                string strArrSubSearched = "";
                string strArrSubSearchKeys = "";
                string strArrSubPending = "";
                string strArrSubNumHits = "";
                string strArrSubResultTypeSuccess = "";
                string strArrSubResultTypeErrorStr = "";

                // Example: hits {3, 0, 5} give "3!~!0!~!5". The separator goes before every
                // element except the first, so there is no trailing separator.
                for (int i = 0; i < oTransactionIris.getNumHits().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrNumHit = strArrNumHit + STRVALUESEPARATOR;
                    }
                    strArrNumHit = strArrNumHit + oTransactionIris.getNumHits()[i].ToString();
                }
                if (strArrNumHit.Length == 0)
                {
                    strArrNumHit = "0";
                }

                // bool.ToString writes "True" or "False", and bool.TryParse on read ignores case,
                // so these values round-trip.
                for (int i = 0; i < oTransactionIris.getPending().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrPending = strArrPending + STRVALUESEPARATOR;
                    }
                    strArrPending = strArrPending + oTransactionIris.getPending()[i].ToString();
                }
                if (strArrPending.Length == 0)
                {
                    strArrPending = "true";
                }

                for (int i = 0; i < oTransactionIris.getResultTypeSuccess().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrResultTypeSuccess = strArrResultTypeSuccess + STRVALUESEPARATOR;
                    }
                    strArrResultTypeSuccess = strArrResultTypeSuccess + oTransactionIris.getResultTypeSuccess()[i].ToString();
                }
                if (strArrResultTypeSuccess.Length == 0)
                {
                    strArrResultTypeSuccess = "true";
                }

                // Error strings are written as they are. An element that itself contains "!~!"
                // splits into extra values on read and shifts every later slot.
                for (int i = 0; i < oTransactionIris.getResultTypeErrorStr().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrResultTypeErrorStr = strArrResultTypeErrorStr + STRVALUESEPARATOR;
                    }
                    strArrResultTypeErrorStr = strArrResultTypeErrorStr + oTransactionIris.getResultTypeErrorStr()[i].ToString();
                }
                // An empty error-string array stays an empty column here; CursorToItem substitutes
                // "err" on read.
                if (strArrResultTypeErrorStr.Length == 0)
                {
                    strArrResultTypeErrorStr = "";
                }

                cvData.Put("ArrNumHits", strArrNumHit);
                cvData.Put("ArrPending", strArrPending);
                cvData.Put("ArrResultTypeSuccess", strArrResultTypeSuccess);
                cvData.Put("ArrResultTypeErrorStr", strArrResultTypeErrorStr);

                // The sub-result-type arrays are joined the same way. The empty defaults are
                // "true" for the queued, searched, pending and success flags, "0" for hit counts,
                // and an empty string for keys and error texts.
                for (int i = 0; i < oTransactionIris.getSubResultTypesQueuedToSearch().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrSubQueuedToSearch = strArrSubQueuedToSearch + STRVALUESEPARATOR;
                    }
                    strArrSubQueuedToSearch = strArrSubQueuedToSearch + oTransactionIris.getSubResultTypesQueuedToSearch()[i].ToString();
                }
                if (strArrSubQueuedToSearch.Length == 0)
                {
                    strArrSubQueuedToSearch = "true";
                }

                for (int i = 0; i < oTransactionIris.getSubResultTypesSearched().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrSubSearched = strArrSubSearched + STRVALUESEPARATOR;
                    }
                    strArrSubSearched = strArrSubSearched + oTransactionIris.getSubResultTypesSearched()[i].ToString();
                }
                if (strArrSubSearched.Length == 0)
                {
                    strArrSubSearched = "true";
                }


                // Search keys face the same separator limit as error strings: a key containing
                // "!~!" shifts later keys on read.
                for (int i = 0; i < oTransactionIris.getSubResultTypesSearchKeys().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrSubSearchKeys = strArrSubSearchKeys + STRVALUESEPARATOR;
                    }
                    strArrSubSearchKeys = strArrSubSearchKeys + oTransactionIris.getSubResultTypesSearchKeys()[i].ToString();
                }
                if (strArrSubSearchKeys.Length == 0)
                {
                    strArrSubSearchKeys = "";
                }


                for (int i = 0; i < oTransactionIris.getSubResultTypesPending().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrSubPending = strArrSubPending + STRVALUESEPARATOR;
                    }
                    strArrSubPending = strArrSubPending + oTransactionIris.getSubResultTypesPending()[i].ToString();
                }
                if (strArrSubPending.Length == 0)
                {
                    strArrSubPending = "true";
                }

                for (int i = 0; i < oTransactionIris.getSubResultTypesNumHits().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrSubNumHits = strArrSubNumHits + STRVALUESEPARATOR;
                    }
                    strArrSubNumHits = strArrSubNumHits + oTransactionIris.getSubResultTypesNumHits()[i].ToString();
                }
                if (strArrSubNumHits.Length == 0)
                {
                    strArrSubNumHits = "0";
                }

                for (int i = 0; i < oTransactionIris.getSubResultTypesSuccess().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrSubResultTypeSuccess = strArrSubResultTypeSuccess + STRVALUESEPARATOR;
                    }
                    strArrSubResultTypeSuccess = strArrSubResultTypeSuccess + oTransactionIris.getSubResultTypesSuccess()[i].ToString();
                }
                if (strArrSubResultTypeSuccess.Length == 0)
                {
                    strArrSubResultTypeSuccess = "true";
                }

                for (int i = 0; i < oTransactionIris.getSubResultTypesErrorStr().Length; i++)
                {
                    if (i > 0)
                    {
                        strArrSubResultTypeErrorStr = strArrSubResultTypeErrorStr + STRVALUESEPARATOR;
                    }
                    strArrSubResultTypeErrorStr = strArrSubResultTypeErrorStr + oTransactionIris.getSubResultTypesErrorStr()[i].ToString();
                }
                if (strArrSubResultTypeErrorStr.Length == 0)
                {
                    strArrSubResultTypeErrorStr = "";
                }


                cvData.Put("ArrSubQueuedToSearch", strArrSubQueuedToSearch);
                cvData.Put("ArrSubSearched", strArrSubSearched);
                cvData.Put("ArrSubSearchKeys", strArrSubSearchKeys);
                cvData.Put("ArrSubPending", strArrSubPending);
                cvData.Put("ArrSubNumHits", strArrSubNumHits);
                cvData.Put("ArrSubResultTypeSuccess", strArrSubResultTypeSuccess);
                cvData.Put("ArrSubResultTypeErrorStr", strArrSubResultTypeErrorStr);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionIrisDataSrc.setToCVData): " + e.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Returns setToCVData's failure code unchanged, with its message already in m_sLastError.
        /// SQLiteDatabase.Insert returns the new row id, or -1 when the insert fails without
        /// throwing, and -1 is mapped to 1 here.
        /// </summary>
        public int Insert(TransactionIris oTransactionIris)
        {
            ContentValues cvData;
            long rc = 0;
            int iret = 0;

            try
            {
                cvData = new ContentValues();
                iret = setToCVData(cvData, oTransactionIris);

                if (iret != 0)
                {
                    return iret;
                }

                // Add new record
                rc = m_oDB.Insert(TransactionIrisDBHelper.m_sTableName, null, cvData);
                if (rc == -1)
                {
                    m_sLastError = "Unknown fr db insert error (" + rc.ToString() + ").";
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionIrisDataSrc.Insert): " + e.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Rewrites every mapped column of the rows whose key matches the record's key. Update
        /// reports the number of rows changed. A key with no stored row gives 0, and the method
        /// still returns 0 without inserting the record.
        /// </summary>
        public int Update(TransactionIris oTransactionIris)
        {
            ContentValues cvData;
            long rc = 0;
            int iret = 0;
            string[] filterArgs = new string[1];

            try
            {
                cvData = new ContentValues();
                iret = setToCVData(cvData, oTransactionIris);

                if (iret != 0)
                {
                    return iret;
                }

                // SQLite column names ignore case, so the "key = ?" filter below matches the Key
                // column written by setToCVData.
                filterArgs[0] = oTransactionIris.getKey();

                // Update record
                rc = m_oDB.Update(TransactionIrisDBHelper.m_sTableName, cvData, "key = ?", filterArgs);
                if (rc == -1)
                {
                    m_sLastError = "Unknown fr db update error (" + rc.ToString() + ").";
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionIrisDataSrc.Update): " + e.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Deleting a key with no stored row is not an error, because the count of deleted rows is
        /// not checked.
        /// </summary>
        public int Delete(TransactionIris oTransactionIris)
        {

            try
            {
                // A null key is bound as an empty string, so the delete then matches only rows
                // whose Key is empty.
                m_oDB.Delete(TransactionIrisDBHelper.m_sTableName, 
                            "Key = ?", new string[] { oTransactionIris.getKey() ?? "" });
            }
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionIrisDataSrc.Delete): " + e.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// A null where clause deletes every row; the table itself remains.
        /// </summary>
        public int Truncate()
        {
            try
            {
                m_oDB.Delete(TransactionIrisDBHelper.m_sTableName, null, null);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionIrisDataSrc.Truncate): " + e.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Fills oTransactionIris from the cursor's current row, looking each column up by name, so
        /// column order in the query does not matter. currentStep records the last phase reached
        /// and goes into the error message, e.g. "Error (TransactionIrisDataSrc.CursorToItem) - 3:
        /// ...". Any exception, including a missing column or an unreadable date, returns 1. Fields
        /// set before the failure stay on the record, which RetrieveAllByUserName then discards.
        /// </summary>
        private int CursorToItem(ICursor oCursor, TransactionIris oTransactionIris)
        {
            string currentStep = "begin";

            try
            {
                oTransactionIris.setKey(oCursor.GetString(oCursor.GetColumnIndex("Key")));
                oTransactionIris.setSearchKey(oCursor.GetString(oCursor.GetColumnIndex("SearchKey")));
                oTransactionIris.setUserName(oCursor.GetString(oCursor.GetColumnIndex("UserName")));
                // Only a stored 1 counts as true; any other integer reads as false.
                oTransactionIris.setSent(oCursor.GetInt(oCursor.GetColumnIndex("Sent")) == 1);
                oTransactionIris.setNewHit(oCursor.GetInt(oCursor.GetColumnIndex("NewHit")) == 1);
                oTransactionIris.setResponseComplete(oCursor.GetInt(oCursor.GetColumnIndex("ResponseComplete")) == 1);
                // DateTime.Parse throws on NULL or text it cannot read, which fails the whole row
                // with step "begin".
                oTransactionIris.setDTCaptured(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTCaptured"))));
                oTransactionIris.setMoniker(oCursor.GetString(oCursor.GetColumnIndex("Moniker")));
                oTransactionIris.setDescription(oCursor.GetString(oCursor.GetColumnIndex("Description")));
                oTransactionIris.setAssociationFrontViewFileName(oCursor.GetString(oCursor.GetColumnIndex("AssociationFrontViewFileName")));
                oTransactionIris.setName(oCursor.GetString(oCursor.GetColumnIndex("Name")));
                oTransactionIris.setScore(oCursor.GetString(oCursor.GetColumnIndex("Score")));
                oTransactionIris.setIrisLeftFileName(oCursor.GetString(oCursor.GetColumnIndex("IrisLeftFileName")));
                oTransactionIris.setIrisRightFileName(oCursor.GetString(oCursor.GetColumnIndex("IrisRightFileName")));
                oTransactionIris.setIrisDTCapture(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("IrisDTCapture"))));
                oTransactionIris.setDTSendStart(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTSendStart"))));
                oTransactionIris.setDTSendComplete(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTSendComplete"))));
                oTransactionIris.setDTResponse(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTResponse"))));
                oTransactionIris.setDTResponseComplete(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTResponseComplete"))));
                oTransactionIris.setReviewStatusVal(oCursor.GetInt(oCursor.GetColumnIndex("ReviewStatusVal")));
                oTransactionIris.setReviewComment(oCursor.GetString(oCursor.GetColumnIndex("ReviewComment")));
                oTransactionIris.setSendReviewToServer(oCursor.GetInt(oCursor.GetColumnIndex("SendReviewToServer")) == 1);
                oTransactionIris.setOneReviewDone(oCursor.GetInt(oCursor.GetColumnIndex("OneReviewDone")) == 1);
                oTransactionIris.setDisposition(oCursor.GetString(oCursor.GetColumnIndex("Disposition")));
                oTransactionIris.setErrorMsg(oCursor.GetString(oCursor.GetColumnIndex("ErrorMsg")));

                currentStep = "1";

                // A NULL column comes back as null, so the Length checks below throw, reported as
                // step "2".
                string strArrNumHit = oCursor.GetString(oCursor.GetColumnIndex("ArrNumHits"));
                string strArrPending = oCursor.GetString(oCursor.GetColumnIndex("ArrPending"));
                string strArrResultTypeSuccess = oCursor.GetString(oCursor.GetColumnIndex("ArrResultTypeSuccess"));
                string strArrResultTypeErrorStr = oCursor.GetString(oCursor.GetColumnIndex("ArrResultTypeErrorStr"));

                currentStep = "2";

                // Empty columns get one default value each before splitting: "0" for hits, "true"
                // for flags and "err" for error text.
                if (strArrNumHit.Length == 0)
                {
                    strArrNumHit = "0";
                }
                if (strArrPending.Length == 0)
                {
                    strArrPending = "true";
                }
                if (strArrResultTypeSuccess.Length == 0)
                {
                    strArrResultTypeSuccess = "true";
                }
                if (strArrResultTypeErrorStr.Length == 0)
                {
                    strArrResultTypeErrorStr = "err";
                }

                currentStep = "3";

                int iloop = 0;
                // StringSplitOptions.None keeps empty entries, so "4!~!!~!1" yields three values
                // with an empty middle one, and every value keeps its slot position.
                string[] strNumHitsValues = strArrNumHit.Split(VALUESEPARATOR, StringSplitOptions.None);
                string[] strPendingValues = strArrPending.Split(VALUESEPARATOR, StringSplitOptions.None);
                string[] strResultSuccessValues = strArrResultTypeSuccess.Split(VALUESEPARATOR, StringSplitOptions.None);
                string[] strResultErrorStrValues = strArrResultTypeErrorStr.Split(VALUESEPARATOR, StringSplitOptions.None);

                currentStep = "4";

                // Every slot starts at a default, so slots beyond the values read keep 0, true,
                // true and "err".
                int[] iNumHits = new int[m_iNumResultTypes];
                Arrays.Fill(iNumHits, 0);

                bool[] bPending = new bool[m_iNumResultTypes];
                Arrays.Fill(bPending, true);

                bool[] bResultTypeSuccess = new bool[m_iNumResultTypes];
                Arrays.Fill(bResultTypeSuccess, true);

                string[] strResultTypeErrorStr = new string[m_iNumResultTypes];
                for (int i = 0; i < m_iNumResultTypes; i++)
                {
                    strResultTypeErrorStr[i] = "err";
                }

                currentStep = "5a";

                // iloop is the smaller of the configured count and the number of stored hit
                // values, and it bounds all four loops below. Example: with 3 result types and
                // ArrNumHits "4!~!1", only slots 0 and 1 are read from any column. Even a third
                // stored pending value is then ignored, and slot 2 keeps its defaults.
                iloop = m_iNumResultTypes;
                if (strNumHitsValues.Length < iloop)
                {
                    iloop = strNumHitsValues.Length;
                }

                currentStep = "5b";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strNumHitsValues.Length)
                    {
                        currentStep = "5c";
                        // On failure TryParse writes 0 into the slot rather than leaving the
                        // default, so a stored "x" becomes 0.
                        int.TryParse(strNumHitsValues[i], out iNumHits[i]);
                        currentStep = "5d";
                    }
                }

                currentStep = "6";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strPendingValues.Length)
                    {
                        // An unparseable flag such as "" or "yes" sets the slot to false,
                        // replacing the true default; "True" and "false" parse regardless of case.
                        bool.TryParse(strPendingValues[i], out bPending[i]);
                   }
                }

                currentStep = "7";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strResultSuccessValues.Length)
                    {
                        bool.TryParse(strResultSuccessValues[i], out bResultTypeSuccess[i]);
                   }
                }

                currentStep = "8";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strResultErrorStrValues.Length)
                    {
                        // Strings are copied unchanged, including empty entries.
                        strResultTypeErrorStr[i] = strResultErrorStrValues[i].ToString();
                    }
                }

                currentStep = "9";

                // The main arrays are set here, before the sub section runs. A later failure
                // therefore leaves the record with new main arrays but its previous sub arrays.
                oTransactionIris.setNumHits(iNumHits);
                oTransactionIris.setPending(bPending);
                oTransactionIris.setResultTypeSuccess(bResultTypeSuccess);
                oTransactionIris.setResultTypeErrorStr(strResultTypeErrorStr);

                currentStep = "10";

                // The same decode scheme is repeated for the sub-result types, using seven further
                // columns.
                string strArrSubQueuedToSearch = oCursor.GetString(oCursor.GetColumnIndex("ArrSubQueuedToSearch"));
                string strArrSubSearched = oCursor.GetString(oCursor.GetColumnIndex("ArrSubSearched"));
                string strArrSubSearchKeys = oCursor.GetString(oCursor.GetColumnIndex("ArrSubSearchKeys"));
                string strArrSubPending = oCursor.GetString(oCursor.GetColumnIndex("ArrSubPending"));
                string strArrSubNumHits = oCursor.GetString(oCursor.GetColumnIndex("ArrSubNumHits"));
                string strArrSubResultTypeSuccess = oCursor.GetString(oCursor.GetColumnIndex("ArrSubResultTypeSuccess"));
                string strArrSubResultTypeErrorStr = oCursor.GetString(oCursor.GetColumnIndex("ArrSubResultTypeErrorStr"));

                currentStep = "12";

                // The read defaults for empty columns are "false" for the queued, searched and
                // pending flags, "0" for hits, "true" for success and "err" for error text. An
                // empty key column stays empty and splits into one empty key.
                if (strArrSubQueuedToSearch.Length == 0)
                {
                    strArrSubQueuedToSearch = "false";
                }
                if (strArrSubSearched.Length == 0)
                {
                    strArrSubSearched = "false";
                }
                if (strArrSubSearchKeys.Length == 0)
                {
                    strArrSubSearchKeys = "";
                }
                if (strArrSubPending.Length == 0)
                {
                    strArrSubPending = "false";
                }
                if (strArrSubNumHits.Length == 0)
                {
                    strArrSubNumHits = "0";
                }
                if (strArrSubResultTypeSuccess.Length == 0)
                {
                    strArrSubResultTypeSuccess = "true";
                }
                if (strArrSubResultTypeErrorStr.Length == 0)
                {
                    strArrSubResultTypeErrorStr = "err";
                }

                currentStep = "13";

                string[] strSubQueuedToSearchValues = strArrSubQueuedToSearch.Split(VALUESEPARATOR, StringSplitOptions.None);
                string[] strSubSearchedValues = strArrSubSearched.Split(VALUESEPARATOR, StringSplitOptions.None);
                string[] strSubSearchKeysValues = strArrSubSearchKeys.Split(VALUESEPARATOR, StringSplitOptions.None);
                string[] strSubPendingValues = strArrSubPending.Split(VALUESEPARATOR, StringSplitOptions.None);
                string[] strSubNumHitsValues = strArrSubNumHits.Split(VALUESEPARATOR, StringSplitOptions.None);
                string[] strSubResultSuccessValues = strArrSubResultTypeSuccess.Split(VALUESEPARATOR, StringSplitOptions.None);
                string[] strSubResultErrorStrValues = strArrSubResultTypeErrorStr.Split(VALUESEPARATOR, StringSplitOptions.None);

                currentStep = "14";

                // Each sub array has m_iNumSubResultTypes slots, prefilled with true, "err" or 0.
                // Example: with 3 sub types and empty ArrSubNumHits and ArrSubPending, iloop is 1,
                // so bSubPending ends as {false, true, true}.
                bool[] bSubQueuedToSearch = new bool[m_iNumSubResultTypes];
                Arrays.Fill(bSubQueuedToSearch, true);

                bool[] bSubSearched = new bool[m_iNumSubResultTypes];
                Arrays.Fill(bSubSearched, true);

                string[] strSubSearchedKeys = new string[m_iNumSubResultTypes];
                for (int i = 0; i < m_iNumSubResultTypes; i++) {
                    strSubSearchedKeys[i] = "err";
                }

                bool[] bSubPending = new bool[m_iNumSubResultTypes];
                Arrays.Fill(bSubPending, true);

                int[] iSubNumHits = new int[m_iNumSubResultTypes];
                Arrays.Fill(iSubNumHits, 0);

                bool[] bSubResultTypeSuccess = new bool[m_iNumSubResultTypes];
                Arrays.Fill(bSubResultTypeSuccess, true);

                string[] strSubResultTypeErrorStr = new string[m_iNumSubResultTypes];
                for (int i = 0; i < m_iNumSubResultTypes; i++)
                {
                    strSubResultTypeErrorStr[i] = "err";
                }

                currentStep = "15a";

                // As in the main section, iloop is bounded by the number of stored sub hit values,
                // not by the length of the column being read.
                iloop = m_iNumSubResultTypes;
                if (strSubNumHitsValues.Length < iloop)
                {
                    iloop = strSubNumHitsValues.Length;
                }

                currentStep = "15b";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strSubQueuedToSearchValues.Length)
                    {
                        bool.TryParse(strSubQueuedToSearchValues[i], out bSubQueuedToSearch[i]);
                    }
                }

                currentStep = "15b1";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strSubSearchedValues.Length)
                    {
                        bool.TryParse(strSubSearchedValues[i], out bSubSearched[i]);
                    }
                }

                currentStep = "15b3";

                // Key slots beyond iloop keep "err", while a stored empty key is copied as an
                // empty string.
                for (int i = 0; i < iloop; i++)
                {
                    if (i < strSubSearchKeysValues.Length)
                    {
                        strSubSearchedKeys[i] = strSubSearchKeysValues[i].ToString();
                    }
                }

                currentStep = "15b4";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strSubPendingValues.Length)
                    {
                        bool.TryParse(strSubPendingValues[i], out bSubPending[i]);
                    }
                }
                
                currentStep = "16";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strSubPendingValues.Length)
                    {
                        bool.TryParse(strSubPendingValues[i], out bSubPending[i]);
                    }
                }

                currentStep = "17";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strSubNumHitsValues.Length)
                    {
                        currentStep = "5c";
                        int.TryParse(strSubNumHitsValues[i], out iSubNumHits[i]);
                        currentStep = "5d";
                    }
                }

                currentStep = "17a";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strSubResultSuccessValues.Length)
                    {
                        // Unparseable success values become false, as with the other flags.
                        bool.TryParse(strSubResultSuccessValues[i], out bSubResultTypeSuccess[i]);
                  }
                }

                currentStep = "18";

                for (int i = 0; i < iloop; i++)
                {
                    if (i < strSubResultErrorStrValues.Length)
                    {
                        strSubResultTypeErrorStr[i] = strSubResultErrorStrValues[i].ToString();
                    }
                }

                currentStep = "19";

                // The sub arrays are set only after all of them are built, so a failure in this
                // section leaves the record's sub arrays untouched.
                oTransactionIris.setSubResultTypesQueuedToSearch(bSubQueuedToSearch);
                oTransactionIris.setSubResultTypesSearched(bSubSearched);
                oTransactionIris.setSubResultTypesSearchKeys(strSubSearchedKeys);
                oTransactionIris.setSubResultTypesPending(bSubPending);
                oTransactionIris.setSubResultTypesNumHits(iSubNumHits);
                oTransactionIris.setSubResultTypesSuccess(bSubResultTypeSuccess);
                oTransactionIris.setSubResultTypesErrorStr(strSubResultTypeErrorStr);
            }
            catch (Exception e)
            {
                // The step label comes before the exception text so the failing phase is visible
                // in getLastError.
                m_sLastError = "Error (TransactionIrisDataSrc.CursorToItem) - " + currentStep + ": " + e.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Assigned by Open and used by every data method; it is null until Open succeeds.
        /// </summary>
        private SQLiteDatabase m_oDB;
        private TransactionIrisDBHelper m_oDBHelper;
        /// <summary>
        /// STRVALUESEPARATOR must stay declared before VALUESEPARATOR. Static initializers run in
        /// text order, and reversing them would put null in the split array instead of the
        /// separator.
        /// </summary>
        private static string STRVALUESEPARATOR = "!~!";
        private static string[] VALUESEPARATOR = new string[] { STRVALUESEPARATOR };
        private string m_sLastError = "";
        private int m_iNumResultTypes;
        private string[] m_sResultTypes;
        private int m_iNumSubResultTypes;
        private int[] m_iSubResultTypesVals;
        private string[] m_sSubResultTypesDescriptions;
    }
}
