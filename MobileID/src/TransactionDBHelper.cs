/*
 * Defines the SQLite table that stores transactions, and creates or rebuilds it through Android's
 * SQLiteOpenHelper. Two parallel static arrays hold the column names and their SQL types. OnCreate
 * walks both arrays together to build one CREATE TABLE statement. OnUpgrade drops the table and
 * reruns OnCreate when the stored schema version is older than m_iVersion. TransactionDataSrc
 * queries with the name array and checks that both arrays have the same length before opening, so
 * a column added to one array must be added to the other at the same index.
 */
using System;

using Android.Content;
using Android.Database.Sqlite;
using Android.Util;

namespace MobileID
{
    /// <summary>
    /// The SQLiteOpenHelper base class decides when OnCreate or OnUpgrade runs, by comparing
    /// m_iVersion with the version recorded in the database file.
    /// </summary>
    class TransactionDBHelper : SQLiteOpenHelper
    { 
        /// <summary>
        /// File name of the database. The helper opens it, or creates it on first access, in the
        /// app's database folder.
        /// </summary>
        public static String m_sDBName = "MobileID.db";
        /// <summary>
        /// Schema version stored in the database file. Raising it makes the base class call
        /// OnUpgrade on the next open, and OnUpgrade discards every stored transaction.
        /// </summary>
        public static int m_iVersion = 21;

        public static String m_sTableName = "Transactions";
        /// <summary>
        /// Column names in schema order. Index 0 must stay PKID, because OnCreate writes that
        /// column by hand and starts its loop at 1. TransactionDataSrc passes this whole array as
        /// the query projection, so every name listed here must exist in the table.
        /// </summary>
        public static String[] m_sAllColumns = {
                                         "PKID",
                                         "Key",
                                         "SearchKey",
                                         "UserName",
                                         "Sent",
                                         "AssociationPhotoSent",
                                         "AssociationDataSent",
                                         "NewHit",
                                         "ResponseComplete",
                                         "DTCaptured",
                                         "Moniker",
                                         "Description",
                                         "AssociationFrontViewFileName",
                                         "Name",
                                         "Finger1",
                                         "Finger1Override",
                                         "Finger1DTCapture",
                                         "Finger1FileNameBMP",
                                         "Finger1FileNameWSQ",
                                         "Finger2",
                                         "Finger2Override",
                                         "Finger2DTCapture",
                                         "Finger2FileNameBMP",
                                         "Finger2FileNameWSQ",
                                         "DTSendStart",
                                         "DTSendComplete",
                                         "DTResponse",
                                         "DTResponseComplete",
                                         "ReviewStatusVal",
                                         "ReviewComment",
                                         "SendReviewToServer",
                                         "OneReviewDone",
                                         "Disposition",
                                         "ErrorMsg",
                                         "ArrNumHits",
                                         "ArrNumPossibleHits",
                                         "ArrPending",
                                         "ArrResultTypeSuccess",
                                         "ArrResultTypeErrorStr",
                                         "ArrSubQueuedToSearch",
                                         "ArrSubSearched",
                                         "ArrSubSearchKeys",
                                         "ArrSubPending",
                                         "ArrSubNumHits",
                                         "ArrSubResultTypeSuccess",
                                         "ArrSubResultTypeErrorStr"
                                     };
        /// <summary>
        /// SQL type for the entry of m_sAllColumns at the same index; for example, index 4 pairs
        /// Sent with INTEGER. Booleans are kept as INTEGER 0/1, while dates and the joined per-type
        /// arrays are kept as TEXT.
        /// </summary>
        public static String[] m_sAllColumnsTypes = {
                                         "INTEGER",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "INTEGER",
                                         "INTEGER",
                                         "INTEGER",
                                         "INTEGER",
                                         "INTEGER",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "INTEGER",
                                         "INTEGER",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "INTEGER",
                                         "INTEGER",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "INTEGER",
                                         "TEXT",
                                         "INTEGER",
                                         "INTEGER",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT",
                                         "TEXT"
                                     };

        /// <summary>
        /// Passes no cursor factory. The database is not opened here; it is created or upgraded the
        /// first time a readable or writable database is requested.
        /// </summary>
        public TransactionDBHelper(Context context)
            : base(context, m_sDBName, null, m_iVersion)
        {
        }

        /// <summary>
        /// Builds the CREATE TABLE text from the two arrays and runs it once, when the database
        /// file has no schema yet.
        /// </summary>
        public override void OnCreate(SQLiteDatabase db)
        {
            string sSQL = "";
            string sColumn = "";
            string sColumnType = "";

            sSQL = "CREATE TABLE " + m_sTableName + " (";
            // PKID is written here with AUTOINCREMENT, so the loop below starts at index 1 and
            // does not emit it a second time.
            sSQL += "PKID INTEGER PRIMARY KEY AUTOINCREMENT, ";

            for (int i = 1; i < m_sAllColumns.Length; i++)
            {
                sColumn = m_sAllColumns[i];
                sColumnType = m_sAllColumnsTypes[i];

                sSQL += sColumn + " " + sColumnType + " ";
                if (i == 0)
                    sSQL += "PRIMARY KEY ";
                // A comma follows every column except the last. With 46 columns, indices 1 through
                // 44 get a trailing comma and index 45 does not, so the closing parenthesis
                // follows directly.
                if (i < m_sAllColumns.Length - 1)
                    sSQL += ", ";
            } // for()

            sSQL += ");";

            db.ExecSQL(sSQL);
        } // OnCreate()

        /// <summary>
        /// Any upgrade drops the table with all its rows and recreates it empty from the current
        /// arrays. No data is carried across versions.
        /// </summary>
        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {
            db.ExecSQL("DROP TABLE IF EXISTS " + m_sTableName);
            OnCreate(db);
        } // OnUpgrade()
    } // class TransactionDBHelper
} // namespace MobileID
