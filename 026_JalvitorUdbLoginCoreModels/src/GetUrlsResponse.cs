namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// Property names match the link settings in AppProperties.
    /// </summary>
    public sealed class GetUrlsResponse
    {
        /// <summary>The app's addresses by kind (the agreements' folder).</summary>
        public System.Collections.Generic.Dictionary<Jalvitor.Udb.Login.Core.Enums.GetUrlType, string> Urls { get; set; }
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
