/*
 * Wraps the enrollment SQLite table in open, read, insert, update, delete and truncate operations
 * that map TransactionEnroll objects to rows and back. Open must run first, because it stores the
 * writable database that every other call uses; Close releases it through the helper. Every public
 * method returns 0 on success and 1 on failure, catching exceptions and leaving a message that
 * getLastError returns. setToCVData turns an object into column values for Insert and Update, and
 * CursorToItem does the reverse for RetrieveAll, storing booleans as 0/1 integers and dates as
 * text.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;

namespace MobileID
{
    class TransactionEnrollDataSrc
    {
        /// <summary>
        /// Null until Open succeeds, so any call made before then throws inside its try block and
        /// returns 1.
        /// </summary>
        private SQLiteDatabase m_oDB;
        private TransactionEnrollDBHelper m_oDBHelper;
        /// <summary>
        /// Holds only the message from the most recent failure; a later success does not clear it.
        /// </summary>
        private string m_sLastError = "";

		private static string STRVALUESEPARATOR = "!~!";
		private static string[] VALUESEPARATOR = { STRVALUESEPARATOR };

        public TransactionEnrollDataSrc(Context oContext)
        {
            m_oDBHelper = new TransactionEnrollDBHelper(oContext);
        }

        public string getLastError()
        {
            return m_sLastError;
        }

        /// <summary>
        /// Refuses to open when the helper's column and type arrays differ in length, because
        /// OnCreate reads both arrays with the same index.
        /// </summary>
        public int Open()
        {
            try
            {
                if (TransactionEnrollDBHelper.m_sAllColumns.Length != TransactionEnrollDBHelper.m_sAllColumnsTypes.Length)
                {
                    m_sLastError = "Incorrect Enroll DBHelper configuration (Columns/Types count mismatch).";
                    return 1;
                }
                // Fetching the writable database is the step that makes SQLiteOpenHelper create or
                // upgrade the table.
                m_oDB = m_oDBHelper.WritableDatabase;
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionEnrollDataSrc.Open): " + ex.Message;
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
                m_sLastError = "Error (TransactionEnrollDataSrc.Close): " + ex.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Clears the caller's list and then fills it with every row, newest first by PKID. A row
        /// that fails to convert is skipped and the loop goes on, so after a return of 1 the list
        /// still holds the rows that did convert, and getLastError names only the last failure.
        /// </summary>
        public int RetrieveAll(List<TransactionEnroll> oTransactionsEnroll)
        {
            TransactionEnroll oTransactionEnroll = null;

            bool bError = false;
            string sAllErrorMsgStr = "";

            try
            {
                oTransactionsEnroll.Clear();

                ICursor oCursor = m_oDB.Query(TransactionEnrollDBHelper.m_sTableName, TransactionEnrollDBHelper.m_sAllColumns, null,
                        null, null, null, "PKID DESC");

                // On an empty result MoveToFirst leaves the cursor counted as after the last row,
                // so the loop body never runs and the list stays empty.
                oCursor.MoveToFirst();

                while ((oCursor.IsAfterLast == false))
                {
                    oTransactionEnroll = new TransactionEnroll();

                    if (CursorToItem(oCursor, oTransactionEnroll) != 0)
                    {
                        bError = true;
                        sAllErrorMsgStr = m_sLastError;
                    }
                    else
                    {
                        oTransactionsEnroll.Add(oTransactionEnroll);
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
                m_sLastError = "Error (TransactionEnrollDataSrc.RetrieveAll): " + ex.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Copies every column except PKID, which SQLite assigns on insert. Booleans become 1 or 0,
        /// and each DateTime is stored through ToString, so a date that was never set is written as
        /// the text of DateTime.MinValue.
        /// </summary>
        private int setToCVData(ContentValues cvData, TransactionEnroll oTransactionEnroll)
        {
            try
            {
                cvData.Put("Key", oTransactionEnroll.getKey());
                cvData.Put("SearchKey", oTransactionEnroll.getSearchKey());
                cvData.Put("UserName", oTransactionEnroll.getUserName());
                if (oTransactionEnroll.getSent())
                {
                    cvData.Put("Sent", 1);
                }
                else
                {
                    cvData.Put("Sent", 0);
                }
                cvData.Put("DTCaptured", oTransactionEnroll.getDTCaptured().ToString());
                cvData.Put("Name", oTransactionEnroll.getName());
                cvData.Put("FaceFrontFileName", oTransactionEnroll.getFaceFrontFileName());
                cvData.Put("IrisRightFileName", oTransactionEnroll.getIrisRightFileName());
                cvData.Put("IrisLeftFileName", oTransactionEnroll.getIrisLeftFileName());
                cvData.Put("DTSendStart", oTransactionEnroll.getDTSendStart().ToString());
                cvData.Put("DTSendComplete", oTransactionEnroll.getDTSendComplete().ToString());
                if (oTransactionEnroll.getError())
                {
                    cvData.Put("Error", 1);
                }
                else
                {
                    cvData.Put("Error", 0);
                }
                cvData.Put("ErrorMsg", oTransactionEnroll.getErrorMsg());
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionEnrollDataSrc.setToCVData): " + ex.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Adds a new row. Nothing in the schema makes Key unique, so inserting the same Key twice
        /// gives two rows.
        /// </summary>
        public int Insert(TransactionEnroll oTransactionEnroll)
        {
            ContentValues oCVData;

            long iInsertID = 0;
            int iRVal = 0;

            try
            {
                oCVData = new ContentValues();

                iRVal = setToCVData(oCVData, oTransactionEnroll);

                if (iRVal != 0)
                {
                    return iRVal;
                }

                iInsertID = m_oDB.Insert(TransactionEnrollDBHelper.m_sTableName, null, oCVData);

                // SQLiteDatabase.Insert reports failure by returning -1 rather than by throwing,
                // which is why this value is checked.
                if (iInsertID == -1)
                {
                    m_sLastError = "Unknown enroll db insert error (" + iInsertID + ").";
                    return 1;
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionEnrollDataSrc.Insert): " + ex.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Overwrites every column of all rows whose Key equals this object's Key. SQLite matches
        /// column names case-insensitively, so key in the clause finds Key. A Key with no matching
        /// row updates nothing and still returns 0.
        /// </summary>
        public int Update(TransactionEnroll oTransactionEnroll)
        {
            ContentValues oCVData;

            long iInsertID = 0;
            int iRVal = 0;

            try
            {
                oCVData = new ContentValues();

                iRVal = setToCVData(oCVData, oTransactionEnroll);

                if (iRVal != 0)
                {
                    return iRVal;
                }

                iInsertID = m_oDB.Update(TransactionEnrollDBHelper.m_sTableName, oCVData, "key = ?", new string[] { oTransactionEnroll.getKey() });

                if (iInsertID == -1)
                {
                    m_sLastError = "Unknown dnroll db update error (" + iInsertID + ").";
                    return 1;
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionEnrollDataSrc.Update): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Removes all rows that share this object's Key, and returns 0 even when no row matched.
        /// </summary>
        public int Delete(TransactionEnroll oTransactionEnroll)
        {
            try
            {
                m_oDB.Delete(TransactionEnrollDBHelper.m_sTableName, "Key = ?", new string[] { oTransactionEnroll.getKey() });
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionEnrollDataSrc.Delete): " + ex.Message;
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// A null where clause deletes every row. Because PKID uses AUTOINCREMENT, rows added later
        /// still get PKIDs above the highest one ever used.
        /// </summary>
        public int Truncate()
        {
            try
            {
                m_oDB.Delete(TransactionEnrollDBHelper.m_sTableName, null, null);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionEnrollDataSrc.Truncate): " + ex.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Reads columns by name, so their order in the query does not matter. Any non-zero Sent or
        /// Error value counts as true. DateTime.Parse reads back the text that setToCVData wrote;
        /// if it throws, the catch returns 1 and leaves the object partly filled.
        /// </summary>
        private int CursorToItem(ICursor oCursor, TransactionEnroll oTransactionEnroll)
        {
            //do this for debugging
            String sCurrentFunction = "begin";

            try
            {
                oTransactionEnroll.setKey(oCursor.GetString(oCursor.GetColumnIndex("Key")));
                oTransactionEnroll.setSearchKey(oCursor.GetString(oCursor.GetColumnIndex("SearchKey")));
                oTransactionEnroll.setUserName((oCursor.GetString(oCursor.GetColumnIndex("UserName"))));
                if (oCursor.GetInt(oCursor.GetColumnIndex("Sent")) == 0)
                {
                    oTransactionEnroll.setSent(false);
                }
                else
                {
                    oTransactionEnroll.setSent(true);
                }
                oTransactionEnroll.setDTCaptured(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTCaptured"))));
                oTransactionEnroll.setName(oCursor.GetString(oCursor.GetColumnIndex("Name")));
                oTransactionEnroll.setFaceFrontFileName(oCursor.GetString(oCursor.GetColumnIndex("FaceFrontFileName")));
                oTransactionEnroll.setIrisRightFileName(oCursor.GetString(oCursor.GetColumnIndex("IrisRightFileName")));
                oTransactionEnroll.setIrisLeftFileName(oCursor.GetString(oCursor.GetColumnIndex("IrisLeftFileName")));
                oTransactionEnroll.setDTSendStart(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTSendStart"))));
                oTransactionEnroll.setDTSendComplete(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTSendComplete"))));
                if (oCursor.GetInt(oCursor.GetColumnIndex("Error")) == 0)
                {
                    oTransactionEnroll.setError(false);
                }
                else
                {
                    oTransactionEnroll.setError(true);
                }
                oTransactionEnroll.setErrorMsg(oCursor.GetString(oCursor.GetColumnIndex("ErrorMsg")));
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (TransactionEnrollDataSrc.CursorToItem) - " + sCurrentFunction + ": " + ex.Message;
                return 1;
            }

            return 0;
        }
    }
}
