namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// The status a customer case is opened with.
    /// </summary>
    public static class CaseStatus
    {
        public const string New = "New";
    }
}
