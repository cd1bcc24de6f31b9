using Newtonsoft.Json;

namespace MobileID
{
    /// <summary>
    /// One allowed value of a coded enrolment field (FPS EnrollRetrieveCodes).
    /// </summary>
    public class EnrollCode
    {
        [JsonProperty]
        private string m_sCode = "";
        [JsonProperty]
        private string m_sDescription = "";

        public void setCode(string value)
        {
            m_sCode = value;
        }
        public void setDescription(string value)
        {
            m_sDescription = value;
        }
    }
}
