using System.Collections.Generic;
using Newtonsoft.Json;

namespace MobileID
{
    /// <summary>
    /// One data field of the mobile enrolment form as the server defines it
    /// (FPS EnrollRetrieveFields), with the codes allowed for a coded field. It goes to the
    /// enrolment screen as JSON, so the m_ fields are what is serialized.
    /// </summary>
    public class EnrollField
    {
        [JsonProperty]
        private string m_sTag = "";
        [JsonProperty]
        private string m_sPrompt = "";
        [JsonProperty]
        private string m_sFieldTypeCode = "";
        [JsonProperty]
        private int m_iMaxLen = 0;
        [JsonProperty]
        private bool m_bRequired = false;
        [JsonProperty]
        private List<EnrollCode> m_oCodes = new List<EnrollCode>();

        public void setTag(string value)
        {
            m_sTag = value;
        }
        public string getTag()
        {
            return m_sTag;
        }
        public void setPrompt(string value)
        {
            m_sPrompt = value;
        }
        public string getPrompt()
        {
            return m_sPrompt;
        }
        public void setFieldTypeCode(string value)
        {
            m_sFieldTypeCode = value;
        }
        public void setMaxLen(int value)
        {
            m_iMaxLen = value;
        }
        public int getMaxLen()
        {
            return m_iMaxLen;
        }
        public void setRequired(bool value)
        {
            m_bRequired = value;
        }
        public bool getRequired()
        {
            return m_bRequired;
        }
        public void addCode(EnrollCode oCode)
        {
            m_oCodes.Add(oCode);
        }
        public List<EnrollCode> getCodes()
        {
            return m_oCodes;
        }
    }
}
