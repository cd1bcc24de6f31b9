/*
 * Creates and versions the SQLite database that holds dispositions. The table schema comes from
 * two parallel arrays of column names and SQLite types. OnCreate joins them into a CREATE TABLE
 * statement, and DispositionDataSrc.Open checks that the two arrays have equal length before the
 * database is opened.
 */
using Android.Database.Sqlite;
using Android.Content;
using Android.Database;
using Android.Runtime;

namespace MobileID
{
    class DispositionDBHelper : SQLiteOpenHelper
    {
        public static string m_sDBName = "MobileIDDisposition.db";
        /// <summary>
        /// Raising this number makes Android call OnUpgrade the next time an existing database is
        /// opened.
        /// </summary>
        public static int m_iVersion = 1;
        public static string m_sTableName = "Disposition";

        // !!! Never change the order of columns, just add new ones, except if the corresponding getter methods are adjusted !!!
        public static string[] m_sAllColumns = new string[]
        {
            "PKID",
            "Key",
            "SearchKey",
            "TransactionType",
            "UserName",
            "Val",
            "Disposition",
            "Comment"
        };


        // !!! CHANGE String types to TEXT in the case of SQLite !!!
        // !!! CHANGE Boolean types to INTEGER in the case of SQLite !!!
        public static string[] m_sAllColumnsTypes = new string[]
        {
            "INTEGER",
            "TEXT",
            "TEXT",
            "TEXT",
            "TEXT",
            "INTEGER",
            "TEXT",
            "TEXT"
        };


        public DispositionDBHelper(Context context)
        : base(context, m_sDBName, null, m_iVersion)
        {
        }

        public override void OnCreate(SQLiteDatabase db)
        {
            string sSql = "";
            string sAllColumn = "";
            string sAllColumnsType = "";

            sSql = "CREATE TABLE " + m_sTableName + " (" +
                        "PKID INTEGER PRIMARY KEY AUTOINCREMENT, ";

            // Element 0 of both arrays is skipped because PKID is written out by hand as the
            // AUTOINCREMENT key. Each remaining name and type is appended with a comma between
            // them, giving "CREATE TABLE Disposition (PKID INTEGER PRIMARY KEY AUTOINCREMENT, Key
            // TEXT , SearchKey TEXT , ... Comment TEXT );".
            for (int i = 1; i < m_sAllColumns.Length; i++)
            {
                sAllColumn = m_sAllColumns[i];
                sAllColumnsType = m_sAllColumnsTypes[i];
                sSql = sSql + sAllColumn + " " + sAllColumnsType + " ";
                if (i < m_sAllColumns.Length - 1)
                {
                    sSql = sSql + ", ";
                }
            }

            sSql = sSql + ");";

            db.ExecSQL(sSql);
        }

        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {
            // An upgrade drops the table with all stored dispositions and rebuilds it empty from
            // the current arrays.
            db.ExecSQL("DROP TABLE IF EXISTS " + m_sTableName);
            OnCreate(db);
        }
    }
}
