namespace MobileID
{
    /// <summary>
    /// Choices offered on the first-run screen (FirstURLActivity).
    /// </summary>
    public static class Constants
    {
        // Predefined servers; Common.getCommonURL turns an entry into the FPS service URL. The
        // empty entry leaves the typed URL as it is.
        public static readonly string[] m_sURLDefs = { "", "localhost:8080" };

        // Scanner types: a phone with the IB USB scanner, the G2 device (IB scanner on a SICUIB301
        // board) and the IdentiFI scanner over Wi-Fi (Common.IsIdentiFI, IsSICUIB).
        public static readonly string[] m_sDeviceTypes = { "IB", "G2", "IdentiFI-45" };
    }
}
