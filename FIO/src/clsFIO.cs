using System;
using System.Reflection;

namespace FIO
{
    /// <summary>
    /// Wrapper over the FIO.FIO file service proxy, which reads files kept on the FPS server
    /// (the app builds its URL from the FPS URL with "fps/fps.asmx" replaced by "fio/fio.asmx").
    /// Each call returns 0 on success and 1 on failure, and no exception escapes. After a 1,
    /// LastError() holds the reason, e.g. "Error (clsFIO.Exists): System.Net.WebException: ...".
    /// bFlag goes to the service unchanged; every caller passes true.
    /// </summary>
    public class clsFIO
    {
        private FIO m_oFIO;
        private string m_sLastError = string.Empty;

        /// <summary>
        /// iTimeout is in milliseconds; 0 keeps the proxy's own timeout.
        /// </summary>
        public clsFIO(string sURL, int iTimeout = 0)
        {
            m_oFIO = new FIO();
            m_oFIO.Url = sURL;
            if (iTimeout != 0)
            {
                m_oFIO.Timeout = iTimeout;
            }
        }

        public string LastError()
        {
            return m_sLastError;
        }

        /// <summary>
        /// A missing file is not a failure: it returns 0 with bFileExists false.
        /// </summary>
        public int Exists(bool bFlag, string sFileName, ref bool bFileExists)
        {
            bool bStat = false;

            try
            {
                m_oFIO.Exists(bFlag, sFileName, ref bFileExists, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }

        /// <summary>
        /// oFileBytes receives the whole file.
        /// </summary>
        public int Read(bool bFlag, string sFileName, ref byte[] oFileBytes)
        {
            bool bStat = false;

            try
            {
                m_oFIO.Read(bFlag, sFileName, ref oFileBytes, ref bStat, ref m_sLastError);

                if (bStat == false)
                {
                    return (1);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().DeclaringType.Name + "." + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return (1);
            }

            return (0);
        }
    }
}
