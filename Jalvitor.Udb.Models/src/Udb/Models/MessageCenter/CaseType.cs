namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// The type a customer case is opened with.
    /// </summary>
    public static class CaseType
    {
        public const string General = "General";
    }
}
