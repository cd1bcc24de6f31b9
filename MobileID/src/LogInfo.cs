/*
 * Defines a log entry and stores such entries in a local SQLite table on Android. LogInfoDataSrc
 * wraps LogInfoDBHelper: the caller must call Open before any read or write, because the database
 * handle is only set there, and Close when done. Each public call returns 0 on success or 1 on
 * failure, leaving the reason in the text returned by getLastError. LogInfoDBHelper builds the
 * table from two parallel arrays of column names and types. When the stored schema version is
 * older, it drops the table and rebuilds it, losing every stored row.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Newtonsoft.Json;

namespace MobileID
{
    /// <summary>
    /// Log entry whose fields carry JsonProperty, so Newtonsoft.Json serializes them; Sent is
    /// serialized but is never written to or read from the database, so entries read back always
    /// have Sent false.
    /// </summary>
    public class LogInfo : Java.Lang.Object
	{
		[JsonProperty]
		public Boolean Sent = false;
		[JsonProperty]
		public int BiometricPosition = 0;

		[JsonProperty]
		public string Key = "";
		[JsonProperty]
		public string LogType = "";
		[JsonProperty]
		public string LogSource = "";
		[JsonProperty]
		public string LogSessionKey = "";
		[JsonProperty]
		public string Machine = "";
		[JsonProperty]
		public string Device = "";
		[JsonProperty]
		public string AppName = "";
		[JsonProperty]
		public string UserName = "";
		[JsonProperty]
		public string ReferenceId = "";
		[JsonProperty]
		public string BiometricType = "";
		[JsonProperty]
		public DateTime LogDT = DateTime.MinValue;
		[JsonProperty]
		public string LogCode = "";
		[JsonProperty]
		public string LogMsg = "";

		/// <summary>
		/// Argument order matches the column order CursorToItem uses when rebuilding an entry from
		/// a row; Sent keeps its default.
		/// </summary>
		public LogInfo(string sKey, string sLogType, string sLogSource, string sLogSessionKey, string sMachine, string sDevice, string sAppName, string sUserName, string sReferenceId, string sBiometricType, int iBiometricPosition, DateTime dLogDT, string sLogCode, string sLogMsg)
		{
			this.Key = sKey;
			this.LogType = sLogType;
			this.LogSource = sLogSource;
			this.LogSessionKey = sLogSessionKey;
			this.Machine = sMachine;
			this.Device = sDevice;
			this.AppName = sAppName;
			this.UserName = sUserName;
			this.ReferenceId = sReferenceId;
			this.BiometricType = sBiometricType;
			this.BiometricPosition = iBiometricPosition;
			this.LogDT = dLogDT;
			this.LogCode = sLogCode;
			this.LogMsg = sLogMsg;
		}
	}

    /********************************************************************************************************************
     ******************************************************************************************************************** 
                                                                                                                           
        LogInfo Database Helpers
            
    *********************************************************************************************************************
    *********************************************************************************************************************/
    #region LogInfo Database Helpers

    #region LogInfo SQLite Datasource
    class LogInfoDataSrc
    {
        // ****************************************************************
        #region Declarations

         SQLiteDatabase m_oDB;
         /// <summary>
         /// Owns the database connection; m_oDB stays null until Open succeeds.
         /// </summary>
         LogInfoDBHelper m_oDBHelper;
        /// <summary>
        /// Overwritten by each failing call and never cleared on success, so it is only meaningful
        /// right after a call returned 1.
        /// </summary>
        private string m_sLastError = "";

        #endregion


        // ****************************************************************
        #region Constructors / Destructors
        public LogInfoDataSrc( Context oContext )
        {
            this.m_oDBHelper = new LogInfoDBHelper( oContext );
        }

        #endregion


        // ****************************************************************
        #region Public Functions

        public string getLastError()
        {
            return this.m_sLastError;
        }

        public int Open()
        {
            try
            {
                // OnCreate reads both arrays with the same index, so a length mismatch would give
                // a wrong or failing CREATE TABLE; this stops before the database is touched.
                if (LogInfoDBHelper.m_sAllColumns.Length != LogInfoDBHelper.m_sAllColumnsTypes.Length)
                {
                    this.m_sLastError = "Incorrect LogInfo DBHelper configuration (Columns/Types count mismatch).";
                    return 1;
                }

                // First access creates the file or upgrades it, which runs OnCreate or OnUpgrade
                // on the helper.
                this.m_oDB = this.m_oDBHelper.WritableDatabase;
            }
            catch (System.Exception e)
            {
                this.m_sLastError = "Error (LogInfoDataSrc.Open): " + e.Message;
                return 1;
            }

            return 0;
        }

        public int Close()
        {
            try
            {
                // Closes the helper's open database; m_oDB still refers to it, so Open must be
                // called again before further use.
                this.m_oDBHelper.Close();
            }
            catch (System.Exception e)
            {
                this.m_sLastError = "Error (LogInfoDataSrc.Close): " + e.Message;
                return 1;
            }

            return 0;
        }


        /// <summary>
        /// Clears the list first, then adds one entry per row, newest first because PKID grows with
        /// each insert. A row that fails to convert is skipped while later rows are still added, so
        /// a return of 1 can come with a partly filled list.
        /// </summary>
        public int RetrieveAll( List<LogInfo> oLogInfos )
        {
            int iRet = 0;
            LogInfo logInfo = null;
            Boolean boIsErr = false;
            String sErrMsg = "";
            try
            {
                oLogInfos.Clear();
                ICursor oCursor = this.m_oDB.Query( LogInfoDBHelper.m_sTableName, LogInfoDBHelper.m_sAllColumns, null, null, null, null, "PKID DESC" );
                // On an empty table the cursor is already after the last row, so the loop does not
                // run and the list stays empty with a result of 0.
                oCursor.MoveToFirst();
                while (!oCursor.IsAfterLast)
                {
                    iRet = this.CursorToItem( oCursor, ref logInfo );
                    if (iRet != 0)
                    {
                        boIsErr = true;
                        // Keeps the message of the latest failing row, which is what the caller
                        // sees after the loop.
                        sErrMsg = this.m_sLastError;
                    }
                    else
                    {
                        oLogInfos.Add( logInfo );
                    }
                    oCursor.MoveToNext();
                }
                oCursor.Close();
                if (boIsErr)
                {
                    this.m_sLastError = sErrMsg;
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                this.m_sLastError = "Error (LogInfoDataSrc." + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                return 1;
            }

            return 0;
        }

        #region Update / Delete / Truncate

        /// <summary>
        /// Maps each field except Sent to the column of the same name; PKID is left out so SQLite
        /// assigns it.
        /// </summary>
        private int setToCVData( ContentValues cvData, LogInfo oLogInfo )
        {
        	try
        	{
        		
				cvData.Put( "Key", oLogInfo.Key );
				cvData.Put( "LogType", oLogInfo.LogType );
				cvData.Put( "LogSource", oLogInfo.LogSource );
				cvData.Put( "LogSessionKey", oLogInfo.LogSessionKey );
				cvData.Put( "Machine", oLogInfo.Machine );
				cvData.Put( "Device", oLogInfo.Device );
				cvData.Put( "AppName", oLogInfo.AppName );
				cvData.Put( "UserName", oLogInfo.UserName );
				cvData.Put( "ReferenceId", oLogInfo.ReferenceId );
				cvData.Put( "BiometricType", oLogInfo.BiometricType );
				cvData.Put( "BiometricPosition", oLogInfo.BiometricPosition );
				// Stored as text from DateTime.ToString(), and CursorToItem reads it back with
				// DateTime.Parse, so both formats must stay compatible or reading fails.
				cvData.Put( "LogDT", oLogInfo.LogDT.ToString() );
				cvData.Put( "LogCode", oLogInfo.LogCode );
				cvData.Put( "LogMsg", oLogInfo.LogMsg ); 

        	}   // try
			catch (System.Exception e)
			{
				this.m_sLastError = "Error (LogInfoDataSrc.setToCVData): " + e.Message;
				return 1;
			}   // Catch

        	return 0;

        }   // setToCVData

        public int Insert( LogInfo oLogInfo )
        {
            ContentValues cvData;
            long lResult = 0;
            int iRet = 0;

            try
            {
                cvData = new ContentValues();
                iRet = this.setToCVData( cvData, oLogInfo );
				// A mapping failure returns before any insert, with the error already recorded.
				if (iRet != 0) return iRet;

                // Android's insert returns -1 when the row could not be written; the schema has no
                // unique constraint on Key, so inserting the same Key twice gives two rows.
                lResult = this.m_oDB.Insert( LogInfoDBHelper.m_sTableName, null, cvData );

                if (lResult == -1)
                {
                    this.m_sLastError = "Unknown LogInfo db insert error (" + lResult.ToString() + ").";
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                this.m_sLastError = "Error (LogInfoDataSrc.Insert): " + e.Message;
                return 1;
            }

            return 0;
        }

        public int Update( LogInfo oLogInfo )
        {
            ContentValues cvData; 
            long lResult = 0;
            int iRet = 0;

            try
            {
                cvData = new ContentValues();
                iRet = this.setToCVData( cvData, oLogInfo );
                if (iRet != 0) return iRet;

                // Overwrites every row whose Key matches, including the Key column itself; SQLite
                // column names ignore case, so "key" matches Key. Zero matching rows is not
                // treated as an error.
                lResult = this.m_oDB.Update( LogInfoDBHelper.m_sTableName, cvData, "key = ?", new String[] { oLogInfo.Key } );

                if (lResult == -1)
                {
                    this.m_sLastError = "Unknown db update error (" + lResult.ToString() + ").";
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                this.m_sLastError = "Error (LogInfoDataSrc." + MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                return 1;
            }

            return 0;
        }

        public int Delete( LogInfo oLogInfo )
        {
            try
            {
                // A null Key becomes an empty string, so the call then removes rows whose Key is
                // empty; every row with the given Key is removed.
                this.m_oDB.Delete( LogInfoDBHelper.m_sTableName, "Key = ?", new String[] { oLogInfo.Key ?? "" } );
            }
            catch (System.Exception e)
            {
                this.m_sLastError = "Error (LogInfoDataSrc.Delete): " + e.Message;
                return 1;
            }

            return 0;
        }

        public int Truncate()
        {
            try
            {
                // A null where clause deletes all rows but keeps the table; with AUTOINCREMENT,
                // new PKIDs continue above the highest ever used.
                this.m_oDB.Delete( LogInfoDBHelper.m_sTableName, null, null );
            }
            catch (System.Exception e)
            {
                this.m_sLastError = "Error (LogInfoDataSrc.Truncate): " + e.Message;
                return 1;
            }

            return 0;
        }
        #endregion


        #endregion

        #region Private Functions
        /// <summary>
        /// Looks up each column by name, so the order of the query's columns does not matter. The
        /// new entry replaces the caller's variable only on success; on failure the variable keeps
        /// its previous value and 1 is returned.
        /// </summary>
        private int CursorToItem( ICursor oCursor, ref LogInfo oLogInfo )
        {
            string sLogStep = "begin";
            try
            {
                oLogInfo = new LogInfo( oCursor.GetString( oCursor.GetColumnIndex( "Key" ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "LogType" ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "LogSource" ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "LogSessionKey" ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "Machine" ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "Device" ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "AppName" ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "UserName" ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "ReferenceId" ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "BiometricType" ) ),
                                        oCursor.GetInt( oCursor.GetColumnIndex( "BiometricPosition" ) ),
                                        DateTime.Parse( oCursor.GetString( oCursor.GetColumnIndex( "LogDT" ) ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "LogCode" ) ),
                                        oCursor.GetString( oCursor.GetColumnIndex( "LogMsg" ) ) );
            }
            catch (System.Exception e)
            {
                this.m_sLastError = "Error (LogInfoDataSrc.CursorToItem) - " + sLogStep + ": " + e.Message;
                return 1;
            }
            return 0;
        }
        #endregion

    }   // LogInfoDataSrc
    #endregion



    class LogInfoDBHelper : SQLiteOpenHelper
    {
        /// <summary>
        /// SQLiteOpenHelper uses this file name and version to decide whether to call OnCreate or
        /// OnUpgrade.
        /// </summary>
        public static String m_sDBName = "MobileIDLogInfo.db";
        /// <summary>
        /// Raising this value makes the next open on a device with an older file run OnUpgrade,
        /// which drops all stored rows.
        /// </summary>
        public static int m_iVersion = 5;
        public static String m_sTableName = "LogInfo";

        /// <summary>
        /// Parallel to the types array below, entry for entry; index 0, PKID, is written separately
        /// in OnCreate and skipped by its loop.
        /// </summary>
        public static String[] m_sAllColumns = new string[] { "PKID", "Key", "LogType", "LogSource", "LogSessionKey", "Machine", "Device", "AppName", "UserName", "ReferenceId", "BiometricType", "BiometricPosition",  "LogDT", "LogCode", "LogMsg" };
        public static String[] m_sAllColumnsTypes = new string[] { "INTEGER", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER", "TEXT", "TEXT", "TEXT" };

        public LogInfoDBHelper(Context context)
            : base(context, m_sDBName, null, m_iVersion)
        {
        }

        // Create table 
        public override void OnCreate(SQLiteDatabase db)
        {
            String sCreateTb = "";
            String sColName = "";
            String sColType = "";

            // Builds "CREATE TABLE LogInfo (PKID INTEGER PRIMARY KEY AUTOINCREMENT, Key TEXT ,
            // LogType TEXT , ..., LogMsg TEXT );" by appending name and type for indexes 1 to 14.
            sCreateTb = "CREATE TABLE " + m_sTableName + " (";
            sCreateTb = sCreateTb + "PKID INTEGER PRIMARY KEY AUTOINCREMENT, ";
            for (int i = 1; i < m_sAllColumns.Length; i++)
            {
                sColName = m_sAllColumns[i];
                sColType = m_sAllColumnsTypes[i];
                sCreateTb = sCreateTb + sColName + " " + sColType + " ";
                if (i == 0)
                    sCreateTb = sCreateTb + "PRIMARY KEY ";
                // A comma follows every column except the last, so the statement closes without a
                // trailing separator.
                if (i < m_sAllColumns.Length - 1)
                    sCreateTb = sCreateTb + ", ";
            }
            sCreateTb = sCreateTb + ");";
            db.ExecSQL(sCreateTb);
        }

        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {
            // Discards the old table whatever the old and new version numbers are, then recreates
            // it empty with the current columns.
            db.ExecSQL("DROP TABLE IF EXISTS " + m_sTableName);
            this.OnCreate(db);
        }
    }   // LogInfoDBHelper


    #endregion  // LogInfo Database Helpers

}
