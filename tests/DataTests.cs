/*
 * Checks that each record type of the app survives the store and is read back field for field. It
 * also checks that per-user lists filter on the user name, that a raised database version leaves
 * an empty table, and that preferences persist. AppDataFolder is the collection fixture that
 * points MOBILEID_DATA at a new temporary folder for the whole "App data" collection and removes
 * it at the end. Most tests hand the generic StoreUpdateDelete their data source's methods, a
 * record, a function that joins the fields to compare, and a change to make.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using MobileID;
using Xunit;

namespace Tests
{
    // One temporary data folder (MOBILEID_DATA) for the tests of the "App data" collection.
    public sealed class AppDataFolder : IDisposable
    {
        /// <summary>
        /// A folder name unique to each run, so runs at the same time or folders left over do not
        /// share data.
        /// </summary>
        readonly string m_sFolder = Path.Combine(Path.GetTempPath(), "MobileIDTests-" + Guid.NewGuid().ToString("N"));

        public AppDataFolder()
        {
            // Set once, when xUnit builds the fixture before the collection's first test, and
            // cleared only after its last one.
            Environment.SetEnvironmentVariable("MOBILEID_DATA", m_sFolder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MOBILEID_DATA", null);
            // A folder that cannot be deleted, for example while a file in it is still open, is
            // left behind rather than failing the run.
            try { Directory.Delete(m_sFolder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// xUnit runs the test classes of one collection one after another, which these need since they
    /// share the folder, the environment variable and the tables.
    /// </summary>
    [CollectionDefinition("App data")]
    public class AppDataCollection : ICollectionFixture<AppDataFolder> { }

    // The app's SQLite data sources and preferences through the stand-in's real SQLite, in a
    // temporary data folder (MOBILEID_DATA). Tests sharing the folder run in one collection.
    [Collection("App data")]
    public class DataTests
    {

        // A record goes through a data source as MainActivity's TransactionInsert/Update and the
        // list deletes use it: the fields read back match, then the update, then it is gone.
        static void StoreUpdateDelete<T>(Func<int> fnOpen, Func<int> fnTruncate, Func<T, int> fnInsert, Func<List<T>, int> fnRetrieve,
            Func<T, int> fnUpdate, Func<T, int> fnDelete, T oItem, Func<T, string> fnFields, Action<T> fnChange)
        {
            // The same list is handed to every retrieve; the Single and Empty checks hold only
            // because a retrieve replaces its contents rather than adding to them.
            List<T> oItems = new List<T>();
            Assert.Equal(0, fnOpen());
            // Truncate first, so rows left by earlier tests in the shared folder cannot make the
            // read-back hold more than this one record.
            Assert.Equal(0, fnTruncate());
            Assert.Equal(0, fnInsert(oItem));
            Assert.Equal(0, fnRetrieve(oItems));
            // Whole records are compared through the string fnFields builds, so one assertion
            // covers every listed field and its message shows them all.
            Assert.Equal(fnFields(oItem), fnFields(Assert.Single(oItems)));

            fnChange(oItem);
            Assert.Equal(0, fnUpdate(oItem));
            Assert.Equal(0, fnRetrieve(oItems));
            Assert.Equal(fnFields(oItem), fnFields(Assert.Single(oItems)));

            // The record read back, not oItem, is deleted, so the delete works from what the store
            // holds.
            Assert.Equal(0, fnDelete(oItems[0]));
            Assert.Equal(0, fnRetrieve(oItems));
            Assert.Empty(oItems);
        }

        [Fact]
        public void FingerprintTransactionIsStoredUpdatedAndDeleted()
        {
            TransactionDataSrc oSrc = new TransactionDataSrc(Application.Context);
            // The source is given the same counts and names of result and sub-result types as the
            // record, 2 and 1 here. The arrays set in the change below have those lengths: two hit
            // counts and pending flags, and one sub-result search key.
            oSrc.setNumResultTypes(2);
            oSrc.setResultTypes(new[] { "Local", "State" });
            oSrc.setNumSubResultTypes(1);
            oSrc.setSubResultTypesVals(new[] { 5 });
            oSrc.setSubResultTypesDescriptions(new[] { "Wants" });
            Transaction o = new Transaction();
            o.setKey(Guid.NewGuid().ToString());
            o.setUserName("officer");
            o.setMoniker("Stop 12");
            o.setNumResultTypes(2);
            o.setResultTypes(new[] { "Local", "State" });
            o.setNumSubResultTypes(1);
            o.setSubResultTypesVals(new[] { 5 });
            o.setSubResultTypesDescriptions(new[] { "Wants" });
            // The record is stored as officer and read back by OFFICER, so the round trip also
            // checks that the user name matches without regard to case.
            StoreUpdateDelete(oSrc.Open, oSrc.Truncate, oSrc.Insert, l => oSrc.RetrieveAllByUserName(l, "OFFICER"), oSrc.Update, oSrc.Delete, o,
                x => x.getKey() + "|" + x.getUserName() + "|" + x.getMoniker() + "|" + x.getSearchKey() + "|" + x.getSent() + "|" + string.Join(",", x.getNumHits()) + "|" + string.Join(",", x.getPending()) + "|" + string.Join(",", x.getSubResultTypesSearchKeys()),
                x => { x.setSent(true); x.setSearchKey("S-1"); x.setNumHits(new[] { 2, 0 }); x.setPending(new[] { false, true }); x.setSubResultTypeSearchKey(0, "S-1-5"); });
        }

        [Fact]
        public void FingerprintListShowsOnlyTheSignedInUsersTransactions()
        {
            TransactionDataSrc oSrc = new TransactionDataSrc(Application.Context);
            // With no sub-result types on the source or the records, only the user names matter
            // here.
            oSrc.setNumSubResultTypes(0);
            Assert.Equal(0, oSrc.Open());
            Assert.Equal(0, oSrc.Truncate());
            foreach (string sUser in new[] { "officer", "clerk" })
            {
                Transaction o = new Transaction();
                o.setKey(Guid.NewGuid().ToString());
                o.setUserName(sUser);
                o.setNumResultTypes(0);
                o.setNumSubResultTypes(0);
                Assert.Equal(0, oSrc.Insert(o));
            }
            List<Transaction> oList = new List<Transaction>();
            Assert.Equal(0, oSrc.RetrieveAllByUserName(oList, "clerk"));
            Assert.Equal("clerk", Assert.Single(oList).getUserName());
            // An empty user name filters nothing: both records, officer's and clerk's, come back.
            Assert.Equal(0, oSrc.RetrieveAllByUserName(oList, ""));
            Assert.Equal(2, oList.Count);
        }

        [Fact]
        public void FaceTransactionIsStoredUpdatedAndDeleted()
        {
            TransactionFRDataSrc oSrc = new TransactionFRDataSrc(Application.Context);
            TransactionFR o = new TransactionFR();
            o.setKey(Guid.NewGuid().ToString());
            o.setUserName("officer");
            o.setName("Doe, John");
            StoreUpdateDelete(oSrc.Open, oSrc.Truncate, oSrc.Insert, l => oSrc.RetrieveAllByUserName(l, "officer"), oSrc.Update, oSrc.Delete, o,
                x => x.getKey() + "|" + x.getName() + "|" + x.getSearchKey() + "|" + x.getSent() + "|" + x.getNumHits() + "|" + x.getScore(),
                x => { x.setSent(true); x.setSearchKey("F-1"); x.setNumHits(1); x.setScore("97"); });
        }

        [Fact]
        public void IrisTransactionIsStoredUpdatedAndDeleted()
        {
            TransactionIrisDataSrc oSrc = new TransactionIrisDataSrc(Application.Context);
            oSrc.setNumResultTypes(1);
            oSrc.setResultTypes(new[] { "Iris" });
            oSrc.setNumSubResultTypes(0);
            TransactionIris o = new TransactionIris();
            o.setKey(Guid.NewGuid().ToString());
            o.setUserName("officer");
            o.setMoniker("Gate 3");
            o.setNumResultTypes(1);
            o.setResultTypes(new[] { "Iris" });
            o.setNumSubResultTypes(0);
            StoreUpdateDelete(oSrc.Open, oSrc.Truncate, oSrc.Insert, l => oSrc.RetrieveAllByUserName(l, "officer"), oSrc.Update, oSrc.Delete, o,
                x => x.getKey() + "|" + x.getMoniker() + "|" + x.getSearchKey() + "|" + x.getSent() + "|" + x.getScore() + "|" + string.Join(",", x.getPending()),
                x => { x.setSent(true); x.setSearchKey("I-1"); x.setScore("88"); x.setPending(new[] { false }); });
        }

        [Fact]
        public void EnrollTransactionIsStoredUpdatedAndDeleted()
        {
            TransactionEnrollDataSrc oSrc = new TransactionEnrollDataSrc(Application.Context);
            TransactionEnroll o = new TransactionEnroll();
            o.setKey(Guid.NewGuid().ToString());
            o.setUserName("officer");
            o.setName("Doe, John");
            o.setFaceFrontFileName("face.png");
            // Enroll records are read back with RetrieveAll, with no user filter.
            StoreUpdateDelete(oSrc.Open, oSrc.Truncate, oSrc.Insert, oSrc.RetrieveAll, oSrc.Update, oSrc.Delete, o,
                x => x.getKey() + "|" + x.getUserName() + "|" + x.getName() + "|" + x.getFaceFrontFileName() + "|" + x.getSearchKey() + "|" + x.getSent(),
                x => { x.setSent(true); x.setSearchKey("E-1"); });
        }

        [Fact]
        public void DispositionIsStoredUpdatedAndDeleted()
        {
            DispositionDataSrc oSrc = new DispositionDataSrc(Application.Context);
            Disposition o = new Disposition();
            o.setSearchKey("S-1");
            o.setTransactionType("FP");
            o.setVal(1);
            o.setComment("Confirmed at the scene");
            StoreUpdateDelete(oSrc.Open, oSrc.Truncate, oSrc.Insert, oSrc.RetrieveAll, oSrc.Update, oSrc.Delete, o,
                x => x.getKey() + "|" + x.getSearchKey() + "|" + x.getTransactionType() + "|" + x.getVal() + "|" + x.getComment(),
                x => { x.setComment("Released"); });
        }

        [Fact]
        public void LogInfoIsStoredUpdatedAndDeleted()
        {
            LogInfoDataSrc oSrc = new LogInfoDataSrc(Application.Context);
            // A whole-second time, compared through the sortable "s" format, so only date and time
            // to the second have to survive storage.
            LogInfo o = new LogInfo(Guid.NewGuid().ToString(), "App", "FPS", "session", "machine", "device", "MobileID", "officer", "", "", 0, new DateTime(2024, 3, 7, 14, 5, 0), "Login", "ok");
            StoreUpdateDelete(oSrc.Open, oSrc.Truncate, oSrc.Insert, oSrc.RetrieveAll, oSrc.Update, oSrc.Delete, o,
                x => x.Key + "|" + x.LogType + "|" + x.UserName + "|" + x.LogDT.ToString("s") + "|" + x.LogCode + "|" + x.LogMsg,
                x => { x.LogMsg = "sent later"; });
        }

        [Fact]
        public void NewDatabaseVersionRecreatesTheTable()
        {
            DispositionDataSrc oSrc = new DispositionDataSrc(Application.Context);
            Assert.Equal(0, oSrc.Open());
            // One row in the file at the current version, which the reopen below must not show.
            Assert.Equal(0, oSrc.Insert(new Disposition()));
            Assert.Equal(0, oSrc.Close());
            int iVersion = DispositionDBHelper.m_iVersion;
            // Raising the version by one makes the next open see an older file, and the empty
            // read-back shows the row did not carry over.
            DispositionDBHelper.m_iVersion = iVersion + 1;
            try
            {
                oSrc = new DispositionDataSrc(Application.Context);
                List<Disposition> oList = new List<Disposition>();
                Assert.Equal(0, oSrc.Open());
                Assert.Equal(0, oSrc.RetrieveAll(oList));
                Assert.Empty(oList);
            }
            finally
            {
                // The file now has the newer version; the next open starts from a new file.
                DispositionDBHelper.m_iVersion = iVersion;
                // Closed before the file is deleted, so the delete does not meet an open database.
                oSrc.Close();
                File.Delete(Application.Context.GetDatabasePath(DispositionDBHelper.m_sDBName).AbsolutePath);
            }
        }

        [Fact]
        public void PreferencesSurviveANewInstanceAndTheViewPicksTheAppName()
        {
            AppPreferences oPrefs = new AppPreferences(Application.Context);
            oPrefs.putAppName("Mobile ID");
            oPrefs.putFRAppName("Face ID");
            // putFRView makes getAppName give the face app name, and putFPView the other one. A
            // fresh AppPreferences sees each switch, so the choice is stored rather than held by
            // oPrefs.
            oPrefs.putFRView();
            Assert.Equal("Face ID", new AppPreferences(Application.Context).getAppName());
            oPrefs.putFPView();
            Assert.Equal("Mobile ID", new AppPreferences(Application.Context).getAppName());
        }
    }
}
