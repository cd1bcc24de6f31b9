/*
 * Defines the SQLite schema for the transaction table that TransactionFRDataSrc reads and writes.
 * It builds the CREATE TABLE statement from two parallel arrays of names and types and rebuilds
 * the table when the version rises.
 */
using Android.Database.Sqlite;
using Android.Content;

namespace MobileID
{
	class TransactionFRDBHelper : SQLiteOpenHelper
	{
		public static string m_sDBName = "MobileIDFR.db";
		/// <summary>
		/// Any increase makes OnUpgrade drop the table, and every stored row with it, on devices
		/// holding an older version.
		/// </summary>
		public static int m_iVersion = 18;

		public static string m_sTableName = "TransactionsFR";
		public static string[] m_sAllColumns = new string[]
		{
			"PKID",
			"Key",
			"SearchKey",
			"UserName",
			"Sent",
			"NewHit",
			"DTCaptured",
			"Name",
			"Score",
			"ProbeFileName",
			"DTSendStart",
			"DTSendComplete",
			"DTResponse",
			"DTResponseComplete",
			"ReviewStatusVal",
			"ReviewComment",
			"SendReviewToServer",
			"OneReviewDone",
            "Disposition",
			"Error",
			"ErrorMsg",
			"NumHits",
			"Pending"
		};

		/// <summary>
		/// Entry i gives the type of m_sAllColumns[i]. Both arrays hold 23 entries, one per column,
		/// and OnCreate skips index 0.
		/// </summary>
		public static string[] m_sAllColumnsTypes = new string[]
		{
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
			"TEXT",
			"INTEGER",
			"TEXT",
			"INTEGER",
			"INTEGER",
			"TEXT",
			"INTEGER",
			"TEXT",
			"INTEGER",
			"INTEGER"
		};

		public TransactionFRDBHelper(Context context)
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

			// Appends each column from index 1 onward with a comma before the next one, so the
			// last column, Pending, closes the list as Pending INTEGER );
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
