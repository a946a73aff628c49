namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// Header names the UDB services set.
    /// </summary>
    public static class HeaderName
    {
        public const string ContentType = "Content-Type";
    }

    /// <summary>
    /// Content types the UDB services send.
    /// </summary>
    public static class ContentType
    {
        public const string FormData = "multipart/form-data";

        public const string Json = "application/json";
    }
}
