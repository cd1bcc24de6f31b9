/*
 * Defines the SQLite storage for iris transactions through Android's SQLiteOpenHelper. Column
 * names and SQL types sit in two index-aligned static arrays of 38 entries. OnCreate turns them
 * into one CREATE TABLE statement with PKID as an auto-increment primary key. The helper is built
 * with the file name and the version constant; when Android opens a stored database with a lower
 * version, it calls OnUpgrade, which drops the table and recreates it empty. Stored rows therefore
 * do not survive a version change.
 */
using Android.Content;
using Android.Database.Sqlite;

namespace MobileID
{
    class TransactionIrisDBHelper : SQLiteOpenHelper
    {
        // Database Name
        public static string m_sDBName = "MobileIDIris.db";
        /// <summary>
        /// Raising this number makes SQLiteOpenHelper call OnUpgrade the next time the database is
        /// opened, which discards all existing rows.
        /// </summary>
        public static int m_iVersion = 19;

        public static string m_sTableName = "TransactionsIris";
        /// <summary>
        /// Position i in this array pairs with position i in m_sAllColumnsTypes. A new column needs
        /// an entry in both arrays at the same index; otherwise OnCreate pairs names with the wrong
        /// types or reads past the end of the shorter array.
        /// </summary>
        public static string[] m_sAllColumns = {    "PKID",
                                                    "Key",
                                                    "SearchKey",
                                                    "UserName",
                                                    "Sent",
                                                    "NewHit",
                                                    "ResponseComplete",
                                                    "DTCaptured",
                                                    "Moniker",
                                                    "Description",
                                                    "AssociationFrontViewFileName",
                                                    "Name",
                                                    "Score",
                                                    "IrisLeftFileName",
                                                    "IrisRightFileName",
                                                    "IrisDTCapture",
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
                                                    "ArrSubResultTypeErrorStr"};
        public static string[] m_sAllColumnsTypes = {   "INTEGER",
                                                        "TEXT",
                                                        "TEXT",
                                                        "TEXT",
                                                        "INTEGER",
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
                                                        "TEXT"};

        /// <summary>
        /// Passing null for the cursor factory selects the default cursors. OnCreate and OnUpgrade
        /// do not run here; they run when the database is first opened through the helper.
        /// </summary>
        public TransactionIrisDBHelper(Context context)
        : base(context, m_sDBName, null, m_iVersion)
        {
        }

        public override void OnCreate(SQLiteDatabase db)
        {
            string sSQL = "";
            string sColumName = "";
            string sColumnType = "";

            sSQL = "CREATE TABLE " + m_sTableName + " (";
            // PKID is written out by hand with its own key clause, so the loop begins at index 1
            // and skips the array's PKID entry and its INTEGER type.
            sSQL = sSQL + "PKID INTEGER PRIMARY KEY AUTOINCREMENT, ";
            for (int iCount = 1; iCount < m_sAllColumns.Length; iCount++)
            {                
                sColumName = m_sAllColumns[iCount];
                sColumnType = m_sAllColumnsTypes[iCount];
                // For example, index 1 appends "Key TEXT " followed by ", ", while the last index,
                // 37, appends "ArrSubResultTypeErrorStr TEXT " with no comma, so the statement
                // ends "TEXT );".
                sSQL += sColumName + " " + sColumnType + " ";
                if (iCount == 0)
                {
                    sSQL += "PRIMARY KEY ";
                }
                // A comma follows every column except the last, which keeps the column list valid
                // SQL.
                if (iCount < m_sAllColumns.Length - 1)
                {
                    sSQL += ", ";
                }
            }
            sSQL += ");";

            // Runs the whole CREATE TABLE as one statement; an SQL error is raised as an exception
            // and stops table creation.
            db.ExecSQL(sSQL);
        }

        /// <summary>
        /// Drops the table whatever oldVersion and newVersion are, so every upgrade loses all
        /// stored iris transactions. OnCreate then rebuilds the table from the current column
        /// arrays.
        /// </summary>
        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {
            // Kill the old tables and start over
            db.ExecSQL("DROP TABLE IF EXISTS " + m_sTableName);
            // Create tables again
            OnCreate(db);
        }
    }
}
