/*
 * Stores debug phone log entries in a SQLite table and reads them back. DebugPhoneDataSrc wraps
 * DebugPhoneDBHelper, and Open must run first because RetrieveAll, Insert and Truncate use the
 * database it sets; called earlier, they land in their catch and return 1. Each method catches its
 * exceptions, keeps the text for getLastError and returns 1. Times are written as round-trip "o"
 * strings and parsed back in the same form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;

namespace MobileID
{
    /// <summary>
    /// The store of the debug phone log (MainActivity.m_oDebugPhoneLogDataSrc), kept until it is
    /// sent or cleared. Returns 0 on success and 1 on failure, as the other data sources.
    /// </summary>
    class DebugPhoneDataSrc
    {
        SQLiteDatabase m_oDB;
        DebugPhoneDBHelper m_oDBHelper;
        private string m_sLastError = "";

        public DebugPhoneDataSrc(Context oContext)
        {
            this.m_oDBHelper = new DebugPhoneDBHelper(oContext);
        }

        public string getLastError()
        {
            return this.m_sLastError;
        }

        public int Open()
        {
            try
            {
                // The first use creates the database file, which runs OnCreate to build the table.
                this.m_oDB = this.m_oDBHelper.WritableDatabase;
            }
            catch (Exception e)
            {
                this.m_sLastError = "Error (DebugPhoneDataSrc.Open): " + e.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Oldest entry first, the order they are sent in.
        /// </summary>
        public int RetrieveAll(List<DebugPhoneLog> oLogs)
        {
            try
            {
                oLogs.Clear();
                // Ordering by the autoincrement PKID gives insertion order.
                ICursor oCursor = this.m_oDB.Query(DebugPhoneDBHelper.m_sTableName, new string[] { "LogDT", "LogMsg" }, null, null, null, null, "PKID");
                // On an empty table the cursor is already after the last row, so the loop is
                // skipped and the list stays empty.
                oCursor.MoveToFirst();
                while (!oCursor.IsAfterLast)
                {
                    // RoundtripKind reads the "o" text written by Insert, so the stored
                    // DateTimeKind comes back with the value.
                    oLogs.Add(new DebugPhoneLog(DateTime.Parse(oCursor.GetString(0), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind), oCursor.GetString(1)));
                    oCursor.MoveToNext();
                }
                oCursor.Close();
            }
            catch (Exception e)
            {
                this.m_sLastError = "Error (DebugPhoneDataSrc.RetrieveAll): " + e.Message;
                return 1;
            }
            return 0;
        }

        public int Insert(DebugPhoneLog oLog)
        {
            try
            {
                ContentValues cvData = new ContentValues();
                cvData.Put("LogDT", oLog.LogDT.ToString("o", CultureInfo.InvariantCulture));
                cvData.Put("LogMsg", oLog.LogMsg);
                // The SQLite Insert reports failure by returning -1, not by throwing.
                if (this.m_oDB.Insert(DebugPhoneDBHelper.m_sTableName, null, cvData) == -1)
                {
                    this.m_sLastError = "Unknown debug phone log db insert error.";
                    return 1;
                }
            }
            catch (Exception e)
            {
                this.m_sLastError = "Error (DebugPhoneDataSrc.Insert): " + e.Message;
                return 1;
            }
            return 0;
        }

        public int Truncate()
        {
            try
            {
                // A null where clause deletes every row but keeps the table.
                this.m_oDB.Delete(DebugPhoneDBHelper.m_sTableName, null, null);
            }
            catch (Exception e)
            {
                this.m_sLastError = "Error (DebugPhoneDataSrc.Truncate): " + e.Message;
                return 1;
            }
            return 0;
        }
    }

    class DebugPhoneDBHelper : SQLiteOpenHelper
    {
        public static String m_sDBName = "MobileIDDebugPhone.db";
        /// <summary>
        /// Raising this number runs OnUpgrade, which drops the table and loses every stored entry.
        /// </summary>
        public static int m_iVersion = 1;
        public static String m_sTableName = "DebugPhoneLog";

        public DebugPhoneDBHelper(Context context)
            : base(context, m_sDBName, null, m_iVersion)
        {
        }

        public override void OnCreate(SQLiteDatabase db)
        {
            // The AUTOINCREMENT key is the order RetrieveAll sorts by.
            db.ExecSQL("CREATE TABLE " + m_sTableName + " (PKID INTEGER PRIMARY KEY AUTOINCREMENT, LogDT TEXT, LogMsg TEXT);");
        }

        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {
            db.ExecSQL("DROP TABLE IF EXISTS " + m_sTableName);
            this.OnCreate(db);
        }
    }
}
