/*
 * Holds one allowed code and its description for a coded enrolment field. JsonProperty makes the
 * private fields serialize, so codes travel inside the EnrollField JSON sent to the enrolment
 * screen.
 */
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
        public string getCode()
        {
            return m_sCode;
        }
        public void setDescription(string value)
        {
            m_sDescription = value;
        }
        public string getDescription()
        {
            return m_sDescription;
        }
    }
}
