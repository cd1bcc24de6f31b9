/*
 * Maps TransactionFR objects to rows of the table defined by TransactionFRDBHelper and back, with
 * open, filtered read, insert, update, delete and truncate operations. Open stores the writable
 * database that every later call uses, so it has to run first; Close releases it through the
 * helper. Each public method returns 0 on success and 1 on failure, and leaves the failure text
 * for getLastError. setToCVData feeds Insert and Update, and CursorToItem feeds
 * RetrieveAllByUserName, storing flags as 0/1 integers and dates as ToString text.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;

namespace MobileID
{
    class TransactionFRDataSrc
    {
        /// <summary>
        /// Null until Open succeeds, so earlier calls fail inside their try block and return 1.
        /// </summary>
        private SQLiteDatabase m_oDB;
        private TransactionFRDBHelper m_oDBHelper;
        /// <summary>
        /// Overwritten by each failure and never reset on success, so read it only right after a
        /// call returns 1.
        /// </summary>
        private string m_sLastError = "";

		private static string STRVALUESEPARATOR = "!~!";
		private static string[] VALUESEPARATOR = { STRVALUESEPARATOR };

        public TransactionFRDataSrc(Context oContext)
        {
            m_oDBHelper = new TransactionFRDBHelper(oContext);
        }

        public string getLastError()
        {
            return m_sLastError;
        }

        /// <summary>
        /// Checks the helper's arrays first, because its OnCreate indexes the type array with every
        /// column index.
        /// </summary>
        public int Open()
        {
            try
            {
                if (TransactionFRDBHelper.m_sAllColumns.Length != TransactionFRDBHelper.m_sAllColumnsTypes.Length)
                {
                    m_sLastError = "Incorrect FR DBHelper configuration (Columns/Types count mismatch).";
                    return 1;
                }
                m_oDB = m_oDBHelper.WritableDatabase;
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionFRDataSrc.Open): " + ex.Message;
                return 1;
            }
            return 0;
        }
        public int Close()
        {
            try
            {
                m_oDBHelper.Close();
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionFRDataSrc.Close): " + ex.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Reads every row, newest first, and keeps those whose UserName matches the filter
        /// ignoring case, or all rows when the filter is null or empty. The filtering happens in C#
        /// after each row is converted, not in the query. A row that fails conversion is skipped
        /// and the loop continues; the method then returns 1 with the last such message and
        /// whatever rows did convert.
        /// </summary>
        public int RetrieveAllByUserName(List<TransactionFR> oTransactionsFR, string sFilterUserName)
        {
            TransactionFR oTransactionFR = null;

            bool bError = false;
            string sAllErrorMsgStr = "";

            try
            {
                oTransactionsFR.Clear();

                // The column list comes from the helper's array, so a column added there is
                // fetched here too, though CursorToItem must also be changed to read it.
                ICursor oCursor = m_oDB.Query(TransactionFRDBHelper.m_sTableName, TransactionFRDBHelper.m_sAllColumns, null,
                        null, null, null, "PKID DESC");

                oCursor.MoveToFirst();

                while ((oCursor.IsAfterLast == false))
                {
                    oTransactionFR = new TransactionFR();

                    if (CursorToItem(oCursor, oTransactionFR) != 0)
                    {
                        bError = true;
                        sAllErrorMsgStr = m_sLastError;
                    }
                    else
                    {
                        // Equals runs before the empty-filter test, so a row whose UserName is
                        // null throws even when the filter is empty, and the outer catch ends the
                        // whole read with a return of 1. For example, the filter ABC keeps abc but
                        // not abcd.
                        if (oTransactionFR.getUserName().Equals(sFilterUserName, StringComparison.OrdinalIgnoreCase) || String.IsNullOrEmpty(sFilterUserName))
                        {
                            oTransactionsFR.Add(oTransactionFR);
                        }
                    }

                    oCursor.MoveToNext();
                }

                oCursor.Close();

                if (bError)
                {
                    m_sLastError = sAllErrorMsgStr;
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // GetCurrentMethod().Name supplies the method name at run time, so the message
                // shows RetrieveAllByUserName.
                m_sLastError = "Error (TransactionFRDataSrc." + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Writes every column except PKID, which SQLite assigns. Flags become 1 or 0, and NumHits
        /// and ReviewStatusVal go in as integers. Dates go in as DateTime.ToString text in the
        /// current culture's default format, which keeps only whole seconds, so a value read back
        /// loses any fraction of a second.
        /// </summary>
        private int setToCVData(ContentValues cvData, TransactionFR oTransactionFR)
        {
            try
            {
                cvData.Put("Key", oTransactionFR.getKey());
                cvData.Put("SearchKey", oTransactionFR.getSearchKey());
                cvData.Put("UserName", oTransactionFR.getUserName());
                cvData.Put("Sent", oTransactionFR.getSent() ? 1 : 0);
                cvData.Put("NewHit", oTransactionFR.getNewHit() ? 1 : 0);
                cvData.Put("DTCaptured", oTransactionFR.getDTCaptured().ToString());
                cvData.Put("Name", oTransactionFR.getName());
                cvData.Put("Score", oTransactionFR.getScore());
                cvData.Put("ProbeFileName", oTransactionFR.getProbeFileName());
                cvData.Put("DTSendStart", oTransactionFR.getDTSendStart().ToString());
                cvData.Put("DTSendComplete", oTransactionFR.getDTSendComplete().ToString());
                cvData.Put("DTResponse", oTransactionFR.getDTResponse().ToString());
                cvData.Put("DTResponseComplete", oTransactionFR.getDTResponseComplete().ToString());
                cvData.Put("ReviewStatusVal", oTransactionFR.getReviewStatusVal());
                cvData.Put("ReviewComment", oTransactionFR.getReviewComment());
                cvData.Put("SendReviewToServer", oTransactionFR.getSendReviewToServer() ? 1 : 0);
                cvData.Put("OneReviewDone", oTransactionFR.getOneReviewDone() ? 1 : 0);
                cvData.Put("Disposition", oTransactionFR.getDisposition());
                cvData.Put("Error", oTransactionFR.getError() ? 1 : 0);
                cvData.Put("ErrorMsg", oTransactionFR.getErrorMsg());
                cvData.Put("NumHits", oTransactionFR.getNumHits());
                cvData.Put("Pending", oTransactionFR.getPending() ? 1 : 0);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionFRDataSrc.setToCVData): " + ex.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Adds a row without checking for an existing Key; the schema has no unique constraint, so
        /// repeated Keys create more rows.
        /// </summary>
        public int Insert(TransactionFR oTransactionFR)
        {
            ContentValues oCVData;

            long iInsertID = 0;
            int iRVal = 0;

            try
            {
                oCVData = new ContentValues();

                iRVal = setToCVData(oCVData, oTransactionFR);

                if (iRVal != 0)
                {
                    return iRVal;
                }

                iInsertID = m_oDB.Insert(TransactionFRDBHelper.m_sTableName, null, oCVData);

                // SQLiteDatabase.Insert signals failure by returning -1 instead of throwing.
                if (iInsertID == -1)
                {
                    m_sLastError = "Unknown fr db insert error (" + iInsertID + ").";
                    return 1;
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionFRDataSrc.Insert): " + ex.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Rewrites all columns of every row whose Key matches; key in the clause matches the Key
        /// column because SQLite column names ignore case. When no row matches, nothing changes and
        /// the method still returns 0.
        /// </summary>
        public int Update(TransactionFR oTransactionFR)
        {
            ContentValues oCVData;

            long iInsertID = 0;
            int iRVal = 0;

            try
            {
                oCVData = new ContentValues();

                iRVal = setToCVData(oCVData, oTransactionFR);

                if (iRVal != 0)
                {
                    return iRVal;
                }

                iInsertID = m_oDB.Update(TransactionFRDBHelper.m_sTableName, oCVData, "key = ?", new string[] { oTransactionFR.getKey() });

                if (iInsertID == -1)
                {
                    m_sLastError = "Unknown fr db update error (" + iInsertID + ").";
                    return 1;
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionFRDataSrc.Update): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Deletes every row with this Key and reports success whether or not any row matched.
        /// </summary>
        public int Delete(TransactionFR oTransactionFR)
        {
            try
            {
                m_oDB.Delete(TransactionFRDBHelper.m_sTableName, "Key = ?", new string[] { oTransactionFR.getKey() });
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionFRDataSrc.Delete): " + ex.Message;
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// A null where clause removes all rows, and AUTOINCREMENT keeps PKID numbering from
        /// restarting afterward.
        /// </summary>
        public int Truncate()
        {
            try
            {
                m_oDB.Delete(TransactionFRDBHelper.m_sTableName, null, null);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionFRDataSrc.Truncate): " + ex.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Looks columns up by name, so their order in the query does not matter. Unlike the
        /// enrollment reader, a flag is true only when its column holds exactly 1, so a stored 2
        /// reads as false. Any throw, such as a date that DateTime.Parse rejects, returns 1 with
        /// the object partly filled.
        /// </summary>
        private int CursorToItem(ICursor oCursor, TransactionFR oTransactionFR)
        {
            //do this for debugging
            String sCurrentFunction = "begin";

            try
            {
                oTransactionFR.setKey(oCursor.GetString(oCursor.GetColumnIndex("Key")));
                oTransactionFR.setSearchKey(oCursor.GetString(oCursor.GetColumnIndex("SearchKey")));
                oTransactionFR.setUserName((oCursor.GetString(oCursor.GetColumnIndex("UserName"))));
                oTransactionFR.setSent(oCursor.GetInt(oCursor.GetColumnIndex("Sent")) == 1);
                oTransactionFR.setNewHit(oCursor.GetInt(oCursor.GetColumnIndex("NewHit")) == 1);
                oTransactionFR.setDTCaptured(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTCaptured"))));
                oTransactionFR.setName((oCursor.GetString(oCursor.GetColumnIndex("Name"))));
                oTransactionFR.setScore((oCursor.GetString(oCursor.GetColumnIndex("Score"))));
                oTransactionFR.setProbeFileName((oCursor.GetString(oCursor.GetColumnIndex("ProbeFileName"))));
                oTransactionFR.setDTSendStart(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTSendStart"))));
                oTransactionFR.setDTSendComplete(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTSendComplete"))));
                oTransactionFR.setDTResponse(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTResponse"))));
                oTransactionFR.setDTResponseComplete(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTResponseComplete"))));
                oTransactionFR.setReviewStatusVal(oCursor.GetInt(oCursor.GetColumnIndex("ReviewStatusVal")));
                oTransactionFR.setReviewComment(oCursor.GetString(oCursor.GetColumnIndex("ReviewComment")));
                oTransactionFR.setSendReviewToServer(oCursor.GetInt(oCursor.GetColumnIndex("SendReviewToServer")) == 1);
                oTransactionFR.setOneReviewDone(oCursor.GetInt(oCursor.GetColumnIndex("OneReviewDone")) == 1);
                oTransactionFR.setDisposition(oCursor.GetString(oCursor.GetColumnIndex("Disposition")));
                oTransactionFR.setError(oCursor.GetInt(oCursor.GetColumnIndex("Error")) == 1);
                oTransactionFR.setErrorMsg(oCursor.GetString(oCursor.GetColumnIndex("ErrorMsg")));
                oTransactionFR.setNumHits(oCursor.GetInt(oCursor.GetColumnIndex("NumHits")));
                oTransactionFR.setPending(oCursor.GetInt(oCursor.GetColumnIndex("Pending")) == 1);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionFRDataSrc.CursorToItem) - " + sCurrentFunction + ": " + ex.Message;
                return 1;
            }

            return 0;
        }
    }
}
