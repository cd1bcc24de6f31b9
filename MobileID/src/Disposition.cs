/*
 * Holds one disposition record: a key, search key, transaction type, user name, integer value,
 * disposition text and comment, plus a sent flag and a date-time. DispositionDataSrc copies most
 * of these fields to and from SQLite rows and finds rows by key. The JsonProperty attributes let
 * Newtonsoft.Json serialize the private fields directly, without going through the getter and
 * setter pairs.
 */
using Android.Database.Sqlite;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Util;
using Newtonsoft.Json;

namespace MobileID
{
    /// <summary>
    /// Deriving from Java.Lang.Object lets instances be passed to Android APIs that expect Java
    /// objects.
    /// </summary>
    public class Disposition : Java.Lang.Object
    {
        /// <summary>
        /// The sent flag and the date-time have no column in the Disposition table, so they exist
        /// only in memory or in serialized JSON.
        /// </summary>
        [JsonProperty]
        private bool m_bSent = false;
        [JsonProperty]
        private string m_sKey = "";
        [JsonProperty]
        private string m_sSearchKey = "";
        [JsonProperty]
        private string m_sTransactionType = "";
        [JsonProperty]
        private string m_sDateTime = "";
        [JsonProperty]
        private string m_sUserName = "";
        /// <summary>
        /// This is -1 until setVal is called or a row is loaded.
        /// </summary>
        [JsonProperty]
        private int m_iVal = -1;
        [JsonProperty]
        private string m_sDisposition = "";
        [JsonProperty]
        private string m_sComment = "";

        /// <summary>
        /// Each new instance gets a random UUID as its key, so records created in memory are
        /// distinct. CursorToItem overwrites this with the stored key when a row is loaded, and
        /// Update and Delete match rows on this key.
        /// </summary>
        public Disposition()
        {
            m_sKey = UUID.RandomUUID().ToString();
        }

        public void setKey(string value)
        {
            m_sKey = value;
        }
        public string getKey()
        {
            return m_sKey;
        }
        public void setSearchKey(string value)
        {
            m_sSearchKey = value;
        }
        public string getSearchKey()
        {
            return m_sSearchKey;
        }
        public void setSent(bool value)
        {
            m_bSent = value;
        }
        public bool getSent()
        {
            return m_bSent;
        }
        public void setTransactionType(string value)
        {
            m_sTransactionType = value;
        }
        public string getTransactionType()
        {
            return m_sTransactionType;
        }
        public void setDateTime(string value)
        {
            m_sDateTime = value;
        }
        public string getDateTime()
        {
            return m_sDateTime;
        }
        public string getUserName()
        {
            return m_sUserName;
        }
        public void setUserName(string value)
        {
            m_sUserName = value;
        }
        public int getVal()
        {
            return m_iVal;
        }
        public void setVal(int value)
        {
            m_iVal = value;
        }
        public string getDisposition()
        {
            return m_sDisposition;
        }
        public void setDisposition(string value)
        {
            m_sDisposition = value;
        }
        public string getComment()
        {
            return m_sComment;
        }
        public void setComment(string value)
        {
            m_sComment = value;
        }
    }
}
