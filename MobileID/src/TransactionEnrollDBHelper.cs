/*
 * Defines the SQLite schema for the enrollment transaction table and creates it through
 * SQLiteOpenHelper. The column and type arrays run in parallel and are public, so
 * TransactionEnrollDataSrc reuses the names in its queries and checks that both arrays are the
 * same length before opening.
 */
using Android.Database.Sqlite;
using Android.Content;

namespace MobileID
{
    class TransactionEnrollDBHelper : SQLiteOpenHelper
    {
        public static string m_sDBName = "MobileIDEnroll.db";
        /// <summary>
        /// Raising this number makes SQLiteOpenHelper call OnUpgrade on an existing database, and
        /// OnUpgrade drops every stored row.
        /// </summary>
        public static int m_iVersion = 11;

        public static string m_sTableName = "TransactionsEnroll";
        public static string[] m_sAllColumns = new string[]
        {
            "PKID",
            "Key",
            "SearchKey",
            "UserName",
            "Sent",
            "DTCaptured",
            "Name",
            "FaceFrontFileName",
            "IrisRightFileName",
            "IrisLeftFileName",
            "DTSendStart",
            "DTSendComplete",
            "Error",
            "ErrorMsg"
        };

        /// <summary>
        /// Must stay index-aligned with m_sAllColumns, since entry i is the SQL type of column i.
        /// Index 0 is ignored because OnCreate writes the PKID definition by hand.
        /// </summary>
        public static string[] m_sAllColumnsTypes = new string[]
        {
            "INTEGER",
            "TEXT",
            "TEXT",
            "TEXT",
            "INTEGER",
            "TEXT",
            "TEXT",
            "TEXT",
            "TEXT",
            "TEXT",
            "TEXT",
            "TEXT",
            "INTEGER",
            "TEXT"
        };

        public TransactionEnrollDBHelper(Context context)
                : base(context, m_sDBName, null, m_iVersion)
        {
        }

        public override void OnCreate(SQLiteDatabase db)
        {
            string sCreateQuery = "";

            string sFieldName = "";
            string sFieldType = "";

            sCreateQuery = "CREATE TABLE " + m_sTableName + " (";
            sCreateQuery += "PKID INTEGER PRIMARY KEY AUTOINCREMENT, ";

            // Builds the statement from index 1 onward and adds a comma after every column but the
            // last, giving e.g. CREATE TABLE TransactionsEnroll (PKID INTEGER PRIMARY KEY
            // AUTOINCREMENT, Key TEXT , SearchKey TEXT , ... ErrorMsg TEXT );
            for (int i = 1; i < m_sAllColumns.Length; i++)
            {
                sFieldName = m_sAllColumns[i];
                sFieldType = m_sAllColumnsTypes[i];

                sCreateQuery += sFieldName + " " + sFieldType + " ";

                if (i == 0)
                {
                    sCreateQuery += "PRIMARY KEY ";
                }

                if (i < m_sAllColumns.Length - 1)
                {
                    sCreateQuery += ", ";
                }
            }

            sCreateQuery += ");";

            db.ExecSQL(sCreateQuery);
        }

        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {
            //Currently just drops and start over

            db.ExecSQL("DROP TABLE IF EXISTS " + m_sTableName);
            OnCreate(db);
        }
    }
}
