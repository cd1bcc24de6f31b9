/*
 * Wraps the disposition table with open, close, read-all, insert, update, delete and truncate
 * operations. Each public operation returns 0 on success or 1 on failure, catches exceptions and
 * stores a message that getLastError returns. Callers check the code first and then read the
 * message. Open must succeed before any data call, because it sets the database handle that the
 * other calls use, and Close releases that handle through the helper. Rows map to Disposition
 * objects through setToCVData for writes and CursorToItem for reads, both by column name.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Android.Content;
using Android.Database.Sqlite;
using Android.Database;

namespace MobileID
{
    class DispositionDataSrc
    {
        private static string STRVALUESEPARATOR = "!~!";
        private static string[] VALUESEPARATOR = new string[] { STRVALUESEPARATOR };

        private SQLiteDatabase m_oDB = null;
        private DispositionDBHelper m_oDBHelper = null;
        /// <summary>
        /// Holds the message from the latest failure and is not cleared on success, so it is
        /// meaningful only right after a call returns 1.
        /// </summary>
        private string m_sLastError = "";

        public DispositionDataSrc(Context oContext)
        {
            m_oDBHelper = new DispositionDBHelper(oContext);
        }

        public string getLastError()
        {
            return m_sLastError;
        }
        public int Open()
        {
            try
            {
                // Checks the schema arrays before the database can be created, because OnCreate
                // reads the types array at the same positions as the names array.
                if (DispositionDBHelper.m_sAllColumns.Length != DispositionDBHelper.m_sAllColumnsTypes.Length)
                {
                    m_sLastError = "Incorrect Disposition DBHelper configuration (Columns/Types count mismatch).";
                    return 1;
                }

                // WritableDatabase opens or creates the file and runs the helper's OnCreate or
                // OnUpgrade when needed.
                m_oDB = m_oDBHelper.WritableDatabase;
            }
            catch (Exception e)
            {
                m_sLastError = "Error (DispositionDataSrc.Open): " + e.Message;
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
            catch (Exception e)
            {
                m_sLastError = "Error (DispositionDataSrc.Close): " + e.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Replaces the list contents with every stored row, newest PKID first. A row that fails
        /// conversion is left out while the loop continues. After the loop the method returns 1
        /// with that row's error, so on 1 the list may still hold the rows that did convert.
        /// </summary>
        public int RetrieveAll(List<Disposition> oDispositions)
        {
            ICursor oCursor = null;
            Disposition oDisposition = null;
            bool bCursorHasErrors = false;
            string sCursorError = "";

            try
            {
                oDispositions.Clear();
                oCursor = m_oDB.Query(DispositionDBHelper.m_sTableName, DispositionDBHelper.m_sAllColumns, null, null, null, null, "PKID DESC");
                // On an empty table MoveToFirst finds no row and IsAfterLast is already true, so
                // the loop does not run and the method returns 0 with an empty list.
                oCursor.MoveToFirst();

                while (!oCursor.IsAfterLast)
                {
                    oDisposition = new Disposition();

                    if (CursorToItem(oCursor, oDisposition) != 0)
                    {
                        bCursorHasErrors = true;
                        sCursorError = m_sLastError;
                    }
                    else
                    {
                        oDispositions.Add(oDisposition);
                    }
                    oCursor.MoveToNext();
                }
                // Make sure to close the cursor
                oCursor.Close();

                if (bCursorHasErrors)
                {
                    m_sLastError = sCursorError;
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (DispositionDataSrc." + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// PKID is left out, so SQLite assigns it on insert and Update never rewrites it.
        /// </summary>
        private int setToCVData(ContentValues cvData, Disposition oDisposition)
        {
            try
            {
                cvData.Put("Key", oDisposition.getKey());
                cvData.Put("SearchKey", oDisposition.getSearchKey());
                cvData.Put("TransactionType", oDisposition.getTransactionType());
                cvData.Put("UserName", oDisposition.getUserName());
                cvData.Put("Val", oDisposition.getVal());
                cvData.Put("Disposition", oDisposition.getDisposition());
                cvData.Put("Comment", oDisposition.getComment());
            }
            catch (Exception e)
            {
                m_sLastError = "Error (DispositionDataSrc.setToCVData): " + e.Message;
                return 1;
            }
            return 0;
        }

        public int Insert(Disposition oDisposition)
        {
            ContentValues cvData = null;
            long lRowId = 0;
            int iResult = 0;

            try
            {
                cvData = new ContentValues();
                iResult = setToCVData(cvData, oDisposition);
                if (iResult != 0)
                {
                    return iResult;
                }

                // SQLiteDatabase.Insert reports failure by returning -1 rather than throwing.
                lRowId = m_oDB.Insert(DispositionDBHelper.m_sTableName, null, cvData);
                if (lRowId == -1)
                {
                    m_sLastError = "Unknown disposition db insert error (" + lRowId + ").";
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (DispositionDataSrc.Insert): " + e.Message;
                return 1;
            }
            return 0;
        }

        public int Update(Disposition oDisposition)
        {
            ContentValues cvData = null;
            long lRowId = 0;
            int iResult = 0;

            try
            {
                cvData = new ContentValues();
                iResult = setToCVData(cvData, oDisposition);
                if (iResult != 0)
                {
                    return iResult;
                }

                // Every mapped column of the row whose Key matches is overwritten, Key included,
                // with the same value.
                lRowId = m_oDB.Update(DispositionDBHelper.m_sTableName, cvData, "key = ?", new String[] { oDisposition.getKey() });
                if (lRowId == -1)
                {
                    m_sLastError = "Unknown disposition db update error (" + lRowId + ").";
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (DispositionDataSrc.Update): " + e.Message;
                return 1;
            }
            return 0;
        }

        public int Delete(Disposition oDisposition)
        {
            try
            {
                // A null key is bound as an empty string, so the statement still runs and matches
                // only rows with an empty key.
                m_oDB.Delete(DispositionDBHelper.m_sTableName, "Key = ?", new String[] { oDisposition.getKey() ?? "" });
            }
            catch (Exception e)
            {
                m_sLastError = "Error (DispositionDataSrc.Delete): " + e.Message;
                return 1;
            }
            return 0;
        }

        public int Truncate()
        {
            try
            {
                // A null where clause removes all rows but keeps the table. Because PKID uses
                // AUTOINCREMENT, new rows continue numbering after the old highest PKID.
                m_oDB.Delete(DispositionDBHelper.m_sTableName, null, null);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (DispositionDataSrc.Truncate): " + e.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Columns are looked up by name, so this does not depend on the order of m_sAllColumns.
        /// Any exception while reading a column is caught and reported as 1 with its message.
        /// </summary>
        private int CursorToItem(ICursor oCursor, Disposition oDisposition)
        {
            string sMsgKey = "begin";

            try
            {
                oDisposition.setKey(oCursor.GetString(oCursor.GetColumnIndex("Key")));
                oDisposition.setSearchKey(oCursor.GetString(oCursor.GetColumnIndex("SearchKey")));
                oDisposition.setTransactionType(oCursor.GetString(oCursor.GetColumnIndex("TransactionType")));
                oDisposition.setUserName(oCursor.GetString(oCursor.GetColumnIndex("UserName")));
                oDisposition.setVal(oCursor.GetInt(oCursor.GetColumnIndex("Val")));
                oDisposition.setDisposition(oCursor.GetString(oCursor.GetColumnIndex("Disposition")));
                oDisposition.setComment(oCursor.GetString(oCursor.GetColumnIndex("Comment")));
            }
            catch (Exception e)
            {
                m_sLastError = "Error (DispositionDataSrc.CursorToItem) - " + sMsgKey + ": " + e.Message;
                return 1;
            }

            return 0;
        }
    }
}
