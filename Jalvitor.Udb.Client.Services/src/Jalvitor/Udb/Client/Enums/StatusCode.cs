namespace Jalvitor.Udb.Client.Enums
{
    /// <summary>
    /// The statuses of the UDB API's envelope (UdbResponse.Status).
    /// </summary>
    public static class StatusCode
    {
        public const string Ok = "SUCCESS";
        public const string Error = "ERROR";
    }
}
