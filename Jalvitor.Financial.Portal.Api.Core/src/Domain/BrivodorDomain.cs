namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// A BRIVODOR brand and the application and site domains it signs in on.
    /// </summary>
    public sealed class BrivodorDomain
    {
        public string BrivodorCode { get; set; }

        public string AppDomain { get; set; }

        public string SiteDomain { get; set; }
    }
}
