using System;

namespace MobileID
{
    /// <summary>
    /// An entry of the debug phone log (MainActivity.m_oDebugPhoneLogs).
    /// </summary>
    class DebugPhoneLog
    {
        public DateTime LogDT = DateTime.MinValue;
        public string LogMsg = "";

        public DebugPhoneLog(DateTime dLogDT, string sLogMsg)
        {
            this.LogDT = dLogDT;
            this.LogMsg = sLogMsg ?? "";
        }
    }
}
