namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// Property names match the link settings in AppProperties.
    /// </summary>
    public sealed class GetUrlsResponse
    {
        public string OnlineAccessAgreementUrl { private get; set; }
        public string TermsAndConditionsUrl { private get; set; }
        public string PrivacyAndSecurityLink { private get; set; }
        public string DisclosuresLink { private get; set; }
        public string JalvitorClearingLLCLink { private get; set; }

        public string FDICCertificate35546Link { private get; set; }
        public string ReadOurFDICNoticeLink { private get; set; }
        public string EqualHousingLenderLink { private get; set; }
        public string MemberFDICLink { private get; set; }
        public string NmlsUrl { private get; set; }
    }
}
