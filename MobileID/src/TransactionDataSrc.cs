/*
 * Maps transaction objects to and from rows of the SQLite transactions table. Open must succeed
 * first, because it obtains the writable database that every read and write uses; Close releases
 * it. Before reading, callers supply the result-type and sub-result-type configuration through the
 * set methods. RetrieveAllByUserName copies that configuration into each new Transaction, and
 * CursorToItem uses it to size the per-type arrays. Writes go through setToCVData, which flattens
 * flags to 0/1, dates to text and arrays to separator-joined strings; CursorToItem reverses this,
 * filling defaults for missing pieces. Open, Close and the data methods return 0 on success, or 1
 * after storing a message for getLastError.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.Util;

using Java.Text;
using Java.Util;

using MobileID;

namespace MobileID
{
    /// <summary>
    /// Each instance owns one helper and, after Open, one connection. All its methods share m_oDB,
    /// m_sLastError and the type configuration fields.
    /// </summary>
    class TransactionDataSrc
    {
        /// <summary>
        /// Joins the elements of each per-type array into one TEXT column. A stored element must
        /// not contain this sequence, or it splits into extra pieces when read back.
        /// </summary>
        static string STRVALUESEPARATOR = "!~!";
        /// <summary>
        /// Array form of the separator, required by the String.Split overload that splits on a
        /// whole string instead of single characters.
        /// </summary>
        static string[] VALUESEPARATOR = { TransactionDataSrc.STRVALUESEPARATOR };

        /// <summary>
        /// Connection used by every query and write. It is null until Open succeeds.
        /// </summary>
        SQLiteDatabase m_oDB;
        TransactionDBHelper m_oDBHelper;

        /// <summary>
        /// Count of result types. CursorToItem sizes every per-result-type array to this value, so
        /// it must be set before RetrieveAllByUserName. If it is left at 0, the loaded arrays are
        /// empty.
        /// </summary>
        int m_iNumResultTypes;
        string[] m_sResultTypes;
        /// <summary>
        /// Count of sub-result types. It plays the same sizing role for the sub-result arrays built
        /// in CursorToItem.
        /// </summary>
        int m_iNumSubResultTypes;
        int[] m_iSubResultTypesVals;
        string[] m_sSubResultTypesDescriptions;

        /// <summary>
        /// Message from the most recent failure. A successful call does not clear it, so it only
        /// describes the call that last returned 1.
        /// </summary>
        string m_sLastError = "";

        /// <summary>
        /// Only constructs the helper; no database file is touched until Open.
        /// </summary>
        public TransactionDataSrc(Context oContext)
        {
            m_oDBHelper = new TransactionDBHelper(oContext);
        }

        public void setNumResultTypes(int value)
        {
            m_iNumResultTypes = value;
        }

        public void setResultTypes(string[] sResultTypes)
        {
            m_sResultTypes = sResultTypes;
        }

        public void setNumSubResultTypes(int value)
        {
            m_iNumSubResultTypes = value;
        }

        public void setSubResultTypesVals(int[] iResultTypesVals)
        {
            m_iSubResultTypesVals = iResultTypesVals;
        }

        public void setSubResultTypesDescriptions(string[] sSubResultTypesDescriptions)
        {
            m_sSubResultTypesDescriptions = sSubResultTypesDescriptions;
        } // setSubResultTypesDescriptions()

        public string getLastError()
        {
            return m_sLastError;
        }

        /// <summary>
        /// Checks that the helper's two column arrays have the same length before opening, since
        /// OnCreate pairs them by index. Reading WritableDatabase is what creates or upgrades the
        /// database file.
        /// </summary>
        public int Open()
        {
            try
            {
                if (TransactionDBHelper.m_sAllColumns.Length != TransactionDBHelper.m_sAllColumnsTypes.Length)
                {
                    m_sLastError = "Incorrect DBHelper configuration (Columns/Types count mismatch).";
                    return 1;
                } // if ()
                m_oDB = m_oDBHelper.WritableDatabase; ;
            }
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionDataSrc.Open): " + e.Message;
                return 1;
            } // catch ()

            return 0;
        } // Open()

        /// <summary>
        /// Closing the helper closes the database that Open obtained. Open must be called again
        /// before any further read or write.
        /// </summary>
        public int Close()
        {
            try
            {
                m_oDBHelper.Close();
            } // try
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionDataSrc.Close): " + e.Message;
                return 1;
            } // catch ()

            return 0;
        } // Close()

        /// <summary>
        /// Fills the caller's list with every row whose UserName matches the filter, ignoring case,
        /// newest PKID first. A null or empty filter keeps every row that loads. If CursorToItem
        /// cannot convert a row, that row is skipped and the loop continues; once all rows are
        /// read, the method returns 1 with the latest such error, and the list holds the rows that
        /// did load.
        /// </summary>
        public int RetrieveAllByUserName(List<Transaction> oTransactions, string sFilterUserName)
        {
            Transaction oTransaction = null;
            bool bSuccess = false;
            string sError = "";

            try
            {
                // The list is emptied first, so after an exception it may hold only the rows
                // matched before the failure.
                oTransactions.Clear();

                // Reads all columns with no selection, ordered by PKID descending. The user name
                // filter is applied in code below, not in SQL.
                ICursor oCursor = m_oDB.Query(TransactionDBHelper.m_sTableName, TransactionDBHelper.m_sAllColumns, null, null, null, null, "PKID DESC");
                oCursor.MoveToFirst();
                while (oCursor.IsAfterLast == false)
                {
                    oTransaction = new Transaction();

                    // Each new Transaction receives the same type configuration this source holds,
                    // before its row values are loaded.
                    oTransaction.setNumResultTypes(m_iNumResultTypes);
                    oTransaction.setResultTypes(m_sResultTypes);
                    oTransaction.setNumSubResultTypes(m_iNumSubResultTypes);
                    oTransaction.setSubResultTypesVals(m_iSubResultTypesVals);
                    oTransaction.setSubResultTypesDescriptions(m_sSubResultTypesDescriptions);

                    // Despite its name, bSuccess here records that at least one row failed. sError
                    // keeps the message of the latest failing row.
                    if (CursorToItem(oCursor, oTransaction) != 0)
                    {
                        bSuccess = true;
                        sError = m_sLastError;
                    } // if ()
                    else
                    {
                        // The comparison uses the invariant culture and ignores case, so a filter
                        // of "ABC" keeps a row whose UserName is "abc".
                        if (oTransaction.getUserName().Equals(sFilterUserName, StringComparison.InvariantCultureIgnoreCase) ||
                            String.IsNullOrEmpty(sFilterUserName)) {
                                oTransactions.Add(oTransaction);
                        } // if()
                    } // else

                    oCursor.MoveToNext();
                } // while()
                oCursor.Close();

                // The matching rows that loaded are already in the list; the 1 only reports that
                // some rows were dropped.
                if (bSuccess == true)
                {
                    m_sLastError = sError;
                    return 1;
                } // if ()
            } // try
            catch (Exception e)
            {
                // The method name is read by reflection, so the message names the method that
                // failed.
                m_sLastError = "Error (TransactionDataSrc." + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                return 1;
            } // catch ()

            return 0;
        } // RetrieveAllByUserName()

        /// <summary>
        /// Copies every column except PKID from the transaction into cvData, for use by Insert and
        /// Update. Flags become 1 or 0, dates become DateTime.ToString() text, and each per-type
        /// array becomes its elements joined by STRVALUESEPARATOR. Returns 1 with m_sLastError set
        /// if any getter or Put throws, for example when an array getter returns null.
        /// </summary>
        private int setToCVData(ContentValues cvData, Transaction oTransaction)
        {
            try{
                cvData.Put("Key", oTransaction.getKey());
                cvData.Put("SearchKey", oTransaction.getSearchKey());
                cvData.Put("UserName", oTransaction.getUserName());

                // Flags are stored as 1/0. CursorToItem reads a flag back as true only when the
                // stored value is exactly 1.
                cvData.Put("Sent", (oTransaction.getSent() == true) ? 1 : 0);
                cvData.Put("AssociationPhotoSent", (oTransaction.getAssociationPhotoSent() == true) ? 1 : 0);
                cvData.Put("AssociationDataSent", (oTransaction.getAssociationDataSent() == true) ? 1 : 0);
                cvData.Put("NewHit", (oTransaction.getNewHit() == true) ? 1 : 0);
                cvData.Put("ResponseComplete", (oTransaction.getResponseComplete() == true) ? 1 : 0);

                // Written in the current culture's default format and read back with
                // DateTime.Parse in CursorToItem, so both sides must run under a culture that can
                // parse this text.
                cvData.Put("DTCaptured", oTransaction.getDTCaptured().ToString());

                cvData.Put("Moniker", oTransaction.getMoniker());
                cvData.Put("Description", oTransaction.getDescription());
                cvData.Put("AssociationFrontViewFileName", oTransaction.getAssociationFrontViewFileName());
                cvData.Put("Name", oTransaction.getName());

                cvData.Put("Finger1", oTransaction.getFinger1());
                cvData.Put("Finger1Override", (oTransaction.getFinger1Override() == true) ? 1 : 0);
                cvData.Put("Finger1DTCapture", oTransaction.getFinger1DTCapture().ToString());
                cvData.Put("Finger1FileNameBMP", oTransaction.getFinger1FileNameBMP());
                cvData.Put("Finger1FileNameWSQ", oTransaction.getFinger1FileNameWSQ());

                cvData.Put("Finger2", oTransaction.getFinger2());
                cvData.Put("Finger2Override", (oTransaction.getFinger2Override() == true) ? 1 : 0);
                cvData.Put("Finger2DTCapture", oTransaction.getFinger2DTCapture().ToString());
                cvData.Put("Finger2FileNameBMP", oTransaction.getFinger2FileNameBMP());
                cvData.Put("Finger2FileNameWSQ", oTransaction.getFinger2FileNameWSQ());

                cvData.Put("DTSendStart", oTransaction.getDTSendStart().ToString());
                cvData.Put("DTSendComplete", oTransaction.getDTSendComplete().ToString());
                cvData.Put("DTResponse", oTransaction.getDTResponse().ToString());
                cvData.Put("DTResponseComplete", oTransaction.getDTResponseComplete().ToString());

                cvData.Put("ReviewStatusVal", oTransaction.getReviewStatusVal());
                cvData.Put("ReviewComment", oTransaction.getReviewComment());
                cvData.Put("SendReviewToServer", (oTransaction.getSendReviewToServer() == true) ? 1 : 0);
                cvData.Put("OneReviewDone", (oTransaction.getOneReviewDone() == true) ? 1 : 0);

                cvData.Put("Disposition", oTransaction.getDisposition());
                cvData.Put("ErrorMsg", oTransaction.getErrorMsg());

                // The five result-type arrays are joined into strings; for example, NumHits {3, 0,
                // 1} becomes "3!~!0!~!1". An empty array gets a placeholder instead: "0" for
                // counts, "true" for flags, and an empty string for messages.
                string sValuesToSave = "";
                string sValuesToSave2 = "";
                string sValuesToSave3 = "";
                string sValuesToSave4 = "";
                string sValuesToSave5 = "";
                for (int i = 0; i < oTransaction.getNumHits().Length; i++)
                {
                    if (i > 0)
                        sValuesToSave += STRVALUESEPARATOR;
                    sValuesToSave += oTransaction.getNumHits()[i].ToString();
                } // for()
                if (sValuesToSave.Length == 0)
                    sValuesToSave = "0";

                for (int i = 0; i < oTransaction.getNumPossibleHits().Length; i++)
                {
                    if (i > 0)
                        sValuesToSave2 += STRVALUESEPARATOR;
                    sValuesToSave2 += oTransaction.getNumPossibleHits()[i].ToString();
                } // for()
                if (sValuesToSave2.Length == 0)
                    sValuesToSave2 = "0";

                for (int i = 0; i < oTransaction.getPending().Length; i++)
                {
                    if (i > 0)
                        sValuesToSave3 += STRVALUESEPARATOR;
                    // bool.ToString gives "True" or "False". bool.TryParse in CursorToItem ignores
                    // case, so these values read back correctly.
                    sValuesToSave3 += oTransaction.getPending()[i].ToString();
                } // for()
                if (sValuesToSave3.Length == 0)
                    sValuesToSave3 = "true";

                for (int i = 0; i < oTransaction.getResultTypeSuccess().Length; i++)
                {
                    if (i > 0)
                        sValuesToSave4 += STRVALUESEPARATOR;
                    sValuesToSave4 += oTransaction.getResultTypeSuccess()[i].ToString();
                } // for()
                if (sValuesToSave4.Length == 0)
                    sValuesToSave4 = "true";

                for (int i = 0; i < oTransaction.getResultTypeErrorStr().Length; i++)
                {
                    if (i > 0)
                        sValuesToSave5 += STRVALUESEPARATOR;
                    sValuesToSave5 += oTransaction.getResultTypeErrorStr()[i].ToString();
                } // for()
                if (sValuesToSave5.Length == 0)
                    sValuesToSave5 = "";

                cvData.Put("ArrNumHits", sValuesToSave);
                cvData.Put("ArrNumPossibleHits", sValuesToSave2);
                cvData.Put("ArrPending", sValuesToSave3);
                cvData.Put("ArrResultTypeSuccess", sValuesToSave4);
                cvData.Put("ArrResultTypeErrorStr", sValuesToSave5);

                // Sub result type stuff
                string sValuesToSave6 = "";
                string sValuesToSave7 = "";
                string sValuesToSave8 = "";
                string sValuesToSave9 = "";
                string sValuesToSave10 = "";
                string sValuesToSave11 = "";
                string sValuesToSave12 = "";
                // The seven sub-result-type arrays are joined the same way, with the separator
                // placed before every element after the first; for example, search keys {"a", "b"}
                // become "a!~!b". Empty flag arrays store "true", empty hit counts store "0", and
                // empty string arrays store an empty string.
                for (int i = 0; i < oTransaction.getSubResultTypesQueuedToSearch().Length; i++)
                {
                    sValuesToSave6 += (i > 0) ? STRVALUESEPARATOR + oTransaction.getSubResultTypesQueuedToSearch()[i].ToString() : oTransaction.getSubResultTypesQueuedToSearch()[i].ToString();
                } // for()
                if (sValuesToSave6.Length == 0)
                    sValuesToSave6 = "true";

                for (int i = 0; i < oTransaction.getSubResultTypesSearched().Length; i++)
                {
                    sValuesToSave7 += (i > 0) ? STRVALUESEPARATOR + oTransaction.getSubResultTypesSearched()[i].ToString() : oTransaction.getSubResultTypesSearched()[i].ToString();
                } // for()
                if (sValuesToSave7.Length == 0)
                    sValuesToSave7 = "true";

                for (int i = 0; i < oTransaction.getSubResultTypesSearchKeys().Length; i++)
                {
                    sValuesToSave8 += (i > 0) ? STRVALUESEPARATOR + oTransaction.getSubResultTypesSearchKeys()[i].ToString() : oTransaction.getSubResultTypesSearchKeys()[i].ToString();
                } // for()
                if (sValuesToSave8.Length == 0)
                    sValuesToSave8 = "";

                for (int i = 0; i < oTransaction.getSubResultTypesPending().Length; i++)
                {
                    sValuesToSave9 += (i > 0) ? STRVALUESEPARATOR + oTransaction.getSubResultTypesPending()[i].ToString() : oTransaction.getSubResultTypesPending()[i].ToString();
                } // for()
                if (sValuesToSave9.Length == 0)
                    sValuesToSave9 = "true";

                for (int i = 0; i < oTransaction.getSubResultTypesNumHits().Length; i++)
                {
                    sValuesToSave10 += (i > 0) ? STRVALUESEPARATOR + oTransaction.getSubResultTypesNumHits()[i].ToString() : oTransaction.getSubResultTypesNumHits()[i].ToString();
                } // for()
                if (sValuesToSave10.Length == 0)
                    sValuesToSave10 = "0";

                for (int i = 0; i < oTransaction.getSubResultTypesSuccess().Length; i++)
                {
                    sValuesToSave11 += (i > 0) ? STRVALUESEPARATOR + oTransaction.getSubResultTypesSuccess()[i].ToString() : oTransaction.getSubResultTypesSuccess()[i].ToString();
                } // for()
                if (sValuesToSave11.Length == 0)
                    sValuesToSave11 = "true";

                for (int i = 0; i < oTransaction.getSubResultTypesErrorStr().Length; i++)
                {
                    sValuesToSave12 += (i > 0) ? STRVALUESEPARATOR + oTransaction.getSubResultTypesErrorStr()[i].ToString() : oTransaction.getSubResultTypesErrorStr()[i].ToString();
                } // for()
                if (sValuesToSave12.Length == 0)
                    sValuesToSave12 = "";

                // Each joined string goes into the column of the same meaning, so CursorToItem
                // must read the columns under these exact names.
                cvData.Put("ArrSubQueuedToSearch", sValuesToSave6);
                cvData.Put("ArrSubSearched", sValuesToSave7);
                cvData.Put("ArrSubSearchKeys", sValuesToSave8);
                cvData.Put("ArrSubPending", sValuesToSave9);
                cvData.Put("ArrSubNumHits", sValuesToSave10);
                cvData.Put("ArrSubResultTypeSuccess", sValuesToSave11);
                cvData.Put("ArrSubResultTypeErrorStr", sValuesToSave12);

            } // try()
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionDataSrc.setToCVData): " + e.Message;
                return 1;
            } // catch()

            return 0;
        } // setToCVData()

        /// <summary>
        /// Adds the transaction as a new row, and SQLite assigns its PKID, so it comes first in the
        /// next retrieval. A failure from setToCVData is returned unchanged, with its message
        /// already stored.
        /// </summary>
        public int Insert(Transaction oTransaction)
        {
            ContentValues cvData;

            long lStatus = 0;
            int iStatus = 0;

            try
            {
                cvData = new ContentValues();

                iStatus = setToCVData(cvData, oTransaction);
                if (iStatus != 0)
                    return iStatus;

                // Insert returns the new row id, or -1 when the row could not be added.
                lStatus = m_oDB.Insert(TransactionDBHelper.m_sTableName, null, cvData);
                if (lStatus == -1)
                {
                    m_sLastError = "Unknown db insert error (" + lStatus.ToString() + ").";
                    return 1;
                } // if()
            } // try
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionDataSrc.Insert): " + e.Message;
                return 1;
            } // catch ()

            return 0;
        } // Insert()

        /// <summary>
        /// Rewrites every stored column of the rows whose Key equals the transaction's key. The Key
        /// column is written from the same object, so it keeps its value.
        /// </summary>
        public int Update(Transaction oTransaction)
        {
            ContentValues cvData;

            long lStatus = 0;
            int iStatus = 0;

            try
            {
                cvData = new ContentValues();

                iStatus = setToCVData(cvData, oTransaction);
                if (iStatus != 0)
                    return iStatus;

                // Update returns the number of rows changed. A key that matches no row changes
                // nothing, and the method still returns 0.
                lStatus = m_oDB.Update(TransactionDBHelper.m_sTableName, cvData, "key = ?", new String[] { oTransaction.getKey() });
                if (lStatus == -1)
                {
                    m_sLastError = "Unknown db update error (" + lStatus.ToString() + ").";
                    return 1;
                } // if()
            } // try
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionDataSrc.Update): " + e.Message;
                return 1;
            } // catch ()

            return 0;
        } // Update()

        /// <summary>
        /// Removes the rows whose Key equals the transaction's key. Matching no row still returns
        /// 0.
        /// </summary>
        public int Delete(Transaction oTransaction)
        {
            try
            {
                m_oDB.Delete(TransactionDBHelper.m_sTableName, "Key = ?", new String[] { oTransaction.getKey() });
            } // try
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionDataSrc.Delete): " + e.Message;
                return 1;
            } // catch ()

            return 0;
        } // Delete()

        /// <summary>
        /// A null where clause removes every row but keeps the table and its schema.
        /// </summary>
        public int Truncate()
        {
            try
            {
                m_oDB.Delete(TransactionDBHelper.m_sTableName, null, null);
            } // try
            catch (Exception e)
            {
                m_sLastError = "Error (TransactionDataSrc.Truncate): " + e.Message;
                return 1;
            } // catch ()

            return 0;
        } // Truncate()

        /// <summary>
        /// Loads one cursor row into the transaction, looking columns up by name, so the order of
        /// the projection does not matter. Scalar columns map directly. Each joined array column is
        /// split and copied into a new array sized by the configured type count. sLevel records the
        /// last stage reached and is appended to any error message. Returns 0, or 1 with
        /// m_sLastError set.
        /// </summary>
        private int CursorToItem(ICursor oCursor, Transaction oTransaction)
        {
            string sLevel = "begin";

            try
            {
                oTransaction.setKey(oCursor.GetString(oCursor.GetColumnIndex("Key")));

                oTransaction.setSearchKey(oCursor.GetString(oCursor.GetColumnIndex("SearchKey")));
                oTransaction.setUserName(oCursor.GetString(oCursor.GetColumnIndex("UserName")));

                // Only a stored 1 reads as true; any other integer reads as false.
                oTransaction.setSent((oCursor.GetInt(oCursor.GetColumnIndex("Sent")) == 1));
                oTransaction.setAssociationPhotoSent((oCursor.GetInt(oCursor.GetColumnIndex("AssociationPhotoSent")) == 1));
                oTransaction.setAssociationDataSent((oCursor.GetInt(oCursor.GetColumnIndex("AssociationDataSent")) == 1));
                oTransaction.setNewHit((oCursor.GetInt(oCursor.GetColumnIndex("NewHit")) == 1));
                oTransaction.setResponseComplete((oCursor.GetInt(oCursor.GetColumnIndex("ResponseComplete")) == 1));

                // DateTime.Parse throws if the stored text cannot be parsed, which makes the catch
                // below fail the whole row.
                oTransaction.setDTCaptured(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTCaptured"))));

                oTransaction.setMoniker(oCursor.GetString(oCursor.GetColumnIndex("Moniker")));
                oTransaction.setDescription(oCursor.GetString(oCursor.GetColumnIndex("Description")));
                oTransaction.setAssociationFrontViewFileName(oCursor.GetString(oCursor.GetColumnIndex("AssociationFrontViewFileName")));
                oTransaction.setName(oCursor.GetString(oCursor.GetColumnIndex("Name")));

                oTransaction.setFinger1(oCursor.GetInt(oCursor.GetColumnIndex("Finger1")));
                oTransaction.setFinger1Override((oCursor.GetInt(oCursor.GetColumnIndex("Finger1Override")) == 1));
                oTransaction.setFinger1DTCapture(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("Finger1DTCapture"))));
                oTransaction.setFinger1FileNameBMP(oCursor.GetString(oCursor.GetColumnIndex("Finger1FileNameBMP")));
                oTransaction.setFinger1FileNameWSQ(oCursor.GetString(oCursor.GetColumnIndex("Finger1FileNameWSQ")));

                oTransaction.setFinger2(oCursor.GetInt(oCursor.GetColumnIndex("Finger2")));
                oTransaction.setFinger2Override((oCursor.GetInt(oCursor.GetColumnIndex("Finger2Override")) == 1));
                oTransaction.setFinger2DTCapture(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("Finger2DTCapture"))));
                oTransaction.setFinger2FileNameBMP(oCursor.GetString(oCursor.GetColumnIndex("Finger2FileNameBMP")));
                oTransaction.setFinger2FileNameWSQ(oCursor.GetString(oCursor.GetColumnIndex("Finger2FileNameWSQ")));

                oTransaction.setDTSendStart(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTSendStart"))));
                oTransaction.setDTSendComplete(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTSendComplete"))));
                oTransaction.setDTResponse(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTResponse"))));
                oTransaction.setDTResponseComplete(DateTime.Parse(oCursor.GetString(oCursor.GetColumnIndex("DTResponseComplete"))));

                oTransaction.setReviewStatusVal(oCursor.GetInt(oCursor.GetColumnIndex("ReviewStatusVal")));
                oTransaction.setReviewComment(oCursor.GetString(oCursor.GetColumnIndex("ReviewComment")));
                oTransaction.setSendReviewToServer((oCursor.GetInt(oCursor.GetColumnIndex("SendReviewToServer")) == 1));
                oTransaction.setOneReviewDone((oCursor.GetInt(oCursor.GetColumnIndex("OneReviewDone")) == 1));


                oTransaction.setDisposition(oCursor.GetString(oCursor.GetColumnIndex("Disposition")));
                oTransaction.setErrorMsg(oCursor.GetString(oCursor.GetColumnIndex("ErrorMsg")));

                // Load results
                string sResultsNumHits;
                string sResultsNumPossHits;
                string sResultsSearched;
                string sResultsSuccess;
                string sResultsDescription;

                sLevel = "1";

                sResultsNumHits = oCursor.GetString(oCursor.GetColumnIndex("ArrNumHits"));
                sResultsNumPossHits = oCursor.GetString(oCursor.GetColumnIndex("ArrNumPossibleHits"));
                sResultsSearched = oCursor.GetString(oCursor.GetColumnIndex("ArrPending"));
                sResultsSuccess = oCursor.GetString(oCursor.GetColumnIndex("ArrResultTypeSuccess"));
                sResultsDescription = oCursor.GetString(oCursor.GetColumnIndex("ArrResultTypeErrorStr"));

                sLevel = "2";

                // An empty column is replaced by a single default piece before splitting, so "" in
                // ArrNumHits is read as one count of 0.
                if (sResultsNumHits.Length == 0) sResultsNumHits = "0";
                if (sResultsNumPossHits.Length == 0) sResultsNumPossHits = "0";
                if (sResultsSearched.Length == 0) sResultsSearched = "true";
                if (sResultsSuccess.Length == 0) sResultsSuccess = "true";
                if (sResultsDescription.Length == 0) sResultsDescription = "err";

                sLevel = "3";

                int iNumVals = 0;
                // StringSplitOptions.None keeps empty pieces, so text containing N separators
                // yields N+1 pieces, in stored order.
                string[] sValuesNumHits = sResultsNumHits.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);
                string[] sValuesNumPossHits = sResultsNumPossHits.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);
                string[] sValuesSearched = sResultsSearched.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);
                string[] sValuesSuccess = sResultsSuccess.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);
                string[] sValuesDescription = sResultsDescription.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);

                sLevel = "4";

                // Each array has exactly m_iNumResultTypes entries. The loops below write only
                // indices below iNumVals, so later indices keep the values set here.
                int[] iNumHits = new int[m_iNumResultTypes];
                Java.Util.Arrays.Fill(iNumHits, 0);
                int[] iNumPossHits = new int[m_iNumResultTypes];
                Java.Util.Arrays.Fill(iNumPossHits, 0);
                bool[] bSearched = new bool[m_iNumResultTypes];
                Java.Util.Arrays.Fill(bSearched, true);
                bool[] bSuccess = new bool[m_iNumResultTypes];
                Java.Util.Arrays.Fill(bSuccess, true);
                string[] sDescription = new String[m_iNumResultTypes];
                for (int i = 0; i < m_iNumResultTypes; i++)
                    sDescription[i] = "err";

                sLevel = "5a";

                // iNumVals is the smaller of the configured count and the number of NumHits
                // pieces, and it bounds all five loops below. With 4 result types and ArrNumHits
                // "5!~!2", iNumVals is 2, iNumHits becomes {5, 2, 0, 0}, and only indices 0 and 1
                // of the other arrays are read.
                iNumVals = m_iNumResultTypes;
                if (sValuesNumHits.Length < iNumVals)
                    iNumVals = sValuesNumHits.Length;

                sLevel = "5b";
                
                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sValuesNumHits.Length)
                    {
                        sLevel = "5c";
                        // TryParse writes 0 into the element when the piece is not a number, so a
                        // bad piece does not fail the row.
                        int.TryParse(sValuesNumHits[i], out iNumHits[i]);
                        sLevel = "5d";
                    } // if()
                } // for()

                sLevel = "6";

                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sValuesNumPossHits.Length)
                    {
                        int.TryParse(sValuesNumPossHits[i], out iNumPossHits[i]);
                    } // if()

                } // for()

                sLevel = "6a";

                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sValuesSearched.Length)
                    {
                        // bool.TryParse accepts "True" or "true". On any other text it stores
                        // false, replacing the value the array already held.
                        bool.TryParse(sValuesSearched[i], out bSearched[i]);
                    } // if()
                } // for()

                sLevel = "7";

                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sValuesSuccess.Length)
                    {
                        bool.TryParse(sValuesSuccess[i], out bSuccess[i]);
                    } // if()
                } // for()

                sLevel = "8";

                for (int i = 0; i < iNumVals; i++)
                {
                    // Messages are copied as stored. An empty column arrives here as "err" because
                    // of the default applied above.
                    if (i < sValuesDescription.Length)
                        sDescription[i] = sValuesDescription[i].ToString();
                } // for()

                sLevel = "9";

                // The new arrays replace the transaction's arrays whole, and each has length
                // m_iNumResultTypes however many pieces were stored.
                oTransaction.setNumHits(iNumHits);
                oTransaction.setNumPossibleHits(iNumPossHits);
                oTransaction.setPending(bSearched);
                oTransaction.setResultTypeSuccess(bSuccess);
                oTransaction.setResultTypeErrorStr(sDescription);

                sLevel = "10";

                // Load sub results
                string sSubResultsQueuedToSearch;
                string sSubResultsSearched;
                string sSubResultsSearchKeys;
                string sSubResultsPending;
                string sSubResultsNumHits;
                string sSubResultsSuccess;
                string sSubResultsDescription;

                // The sub-result columns are read the same way, with array lengths taken from
                // m_iNumSubResultTypes.
                sSubResultsQueuedToSearch = oCursor.GetString(oCursor.GetColumnIndex("ArrSubQueuedToSearch"));
                sSubResultsSearched = oCursor.GetString(oCursor.GetColumnIndex("ArrSubSearched"));
                sSubResultsSearchKeys = oCursor.GetString(oCursor.GetColumnIndex("ArrSubSearchKeys"));
                sSubResultsPending = oCursor.GetString(oCursor.GetColumnIndex("ArrSubPending"));
                sSubResultsNumHits = oCursor.GetString(oCursor.GetColumnIndex("ArrSubNumHits"));
                sSubResultsSuccess = oCursor.GetString(oCursor.GetColumnIndex("ArrSubResultTypeSuccess"));
                sSubResultsDescription = oCursor.GetString(oCursor.GetColumnIndex("ArrSubResultTypeErrorStr"));

                sLevel = "12";
                // An empty flag column becomes "false". When at least one sub type is configured,
                // that piece is parsed into index 0 of its array as false; an empty hit count
                // becomes "0".
                if (sSubResultsQueuedToSearch.Length == 0) sSubResultsQueuedToSearch = "false";
                if (sSubResultsSearched.Length == 0) sSubResultsSearched = "false";
                if (sSubResultsSearchKeys.Length == 0) sSubResultsSearchKeys = "";
                if (sSubResultsPending.Length == 0) sSubResultsPending = "false";
                if (sSubResultsNumHits.Length == 0) sSubResultsNumHits = "0";
                if (sSubResultsSuccess.Length == 0) sSubResultsSuccess = "true";
                if (sSubResultsDescription.Length == 0) sSubResultsDescription = "err";

                sLevel = "13";
                string[] sSubValuesQueuedToSearch = sSubResultsQueuedToSearch.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);
                string[] sSubValuesSearched = sSubResultsSearched.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);
                string[] sSubValuesSearchKeys = sSubResultsSearchKeys.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);
                string[] sSubValuesPending = sSubResultsPending.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);
                string[] sSubValuesNumHits = sSubResultsNumHits.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);
                string[] sSubValuesSuccess = sSubResultsSuccess.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);
                string[] sSubValuesDescription = sSubResultsDescription.Split(TransactionDataSrc.VALUESEPARATOR, StringSplitOptions.None);

                sLevel = "14";

                bool[] bSubQueuedToSearch = new bool[m_iNumSubResultTypes];
                Java.Util.Arrays.Fill(bSubQueuedToSearch, true);
                bool[] bSubSearched = new bool[m_iNumSubResultTypes];
                Java.Util.Arrays.Fill(bSubSearched, true);
                string[] sSubSearchKeys = new string[m_iNumSubResultTypes];
                for (int i = 0; i < m_iNumSubResultTypes; i++)
                    sSubSearchKeys[i] = "err";
                bool[] bSubPending = new bool[m_iNumSubResultTypes];
                Java.Util.Arrays.Fill(bSubPending, true);
                int[] iSubNumHits = new int[m_iNumSubResultTypes];
                Java.Util.Arrays.Fill(iSubNumHits, 0);
                bool[] bSubSuccess = new bool[m_iNumSubResultTypes];
                Java.Util.Arrays.Fill(bSubSuccess, true);
                string[] sSubDescription = new String[m_iNumSubResultTypes];
                for (int i = 0; i < m_iNumSubResultTypes; i++)
                    sSubDescription[i] = "err";


                sLevel = "15a";

                // As for result types, the number of ArrSubNumHits pieces caps how many entries of
                // every sub array are read.
                iNumVals = m_iNumSubResultTypes;
                if (sSubValuesNumHits.Length < iNumVals)
                    iNumVals = sSubValuesNumHits.Length;

                sLevel = "15b";

                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sSubValuesQueuedToSearch.Length)
                    {
                        bool.TryParse(sSubValuesQueuedToSearch[i], out bSubQueuedToSearch[i]);
                    } // if()
                } // for()

                sLevel = "15b1";

                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sSubValuesSearched.Length)
                    {
                        bool.TryParse(sSubValuesSearched[i], out bSubSearched[i]);
                    } // if()
                } // for()

                sLevel = "15b3";

                // Search keys at or beyond iNumVals keep the "err" placeholder set above.
                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sSubValuesSearchKeys.Length)
                        sSubSearchKeys[i] = sSubValuesSearchKeys[i].ToString();
                } // for()

                sLevel = "15b4";

                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sSubValuesPending.Length)
                    {
                        bool.TryParse(sSubValuesPending[i], out bSubPending[i]);
                    } // if()
                } // for()

                sLevel = "16";

                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sSubValuesPending.Length)
                    {
                        bool.TryParse(sSubValuesPending[i], out bSubPending[i]);
                    } // if()
                } // for()

                sLevel = "17";

                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sSubValuesNumHits.Length)
                    {
                        sLevel = "5c";
                        // A sub hit count that is not a number is stored as 0 instead of failing
                        // the row.
                        int.TryParse(sSubValuesNumHits[i], out iSubNumHits[i]);
                        sLevel = "5d";
                    } // if()
                } // for()

                sLevel = "17a";

                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sSubValuesSuccess.Length)
                    {
                        bool.TryParse(sSubValuesSuccess[i], out bSubSuccess[i]);
                    } // if()
                } // for()

                sLevel = "18";

                for (int i = 0; i < iNumVals; i++)
                {
                    if (i < sSubValuesDescription.Length)
                        sSubDescription[i] = sSubValuesDescription[i].ToString();
                } // for()

                sLevel = "19";

                // Each set call receives an array of length m_iNumSubResultTypes.
                oTransaction.setSubResultTypesQueuedToSearch(bSubQueuedToSearch);
                oTransaction.setSubResultTypesSearched(bSubSearched);
                oTransaction.setSubResultTypesSearchKeys(sSubSearchKeys);
                oTransaction.setSubResultTypesPending(bSubPending);
                oTransaction.setSubResultTypesNumHits(iSubNumHits);
                oTransaction.setSubResultTypesSuccess(bSubSuccess);
                oTransaction.setSubResultTypesErrorStr(sSubDescription);
            } // try()
            catch (Exception e)
            {
                // sLevel shows the stage that failed; for example, "3" is set just before the
                // split step, so a failure during splitting reports "3".
                m_sLastError = "Error (TransactionDataSrc.CursorToItem) - " + sLevel + ": " + e.Message;
                return 1;
            } // catch()

            return 0;
        } // CursorToItem()

    } // class TransactionDataSrc
} // namespace MobileID
