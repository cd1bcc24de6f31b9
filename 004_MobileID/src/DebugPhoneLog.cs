namespace MobileID
{
    /// <summary>
    /// An entry of the debug phone log (MainActivity.m_oDebugPhoneLogs).
    /// </summary>
    class DebugPhoneLog
    {
    }
}
