namespace MobileID
{
    /// <summary>
    /// Request codes of screens started by name; the value is the code OnActivityResult handles.
    /// </summary>
    public enum Activities
    {
        DisplayRecordActivity = Common.ACTIVITYDISPLAYRECORD
    }
}
