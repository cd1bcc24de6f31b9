namespace MobileID
{
    /// <summary>
    /// The store of the debug phone log (MainActivity.m_oDebugPhoneLogDataSrc).
    /// </summary>
    class DebugPhoneDataSrc
    {
    }
}
