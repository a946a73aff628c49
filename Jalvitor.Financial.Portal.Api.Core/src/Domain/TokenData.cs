namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// What the portal sends to the back-end services in its loginType, afpkey and apikey headers.
    /// </summary>
    public sealed class TokenData
    {
        public string LoginType { get; set; }
        public string BrivodorKey { get; set; }
        public string ApiKey { get; set; }
    }
}
