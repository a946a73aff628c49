/*
 * Sends link addresses to a client both as a dictionary keyed by GetUrlType and as one string
 * property per link.
 */
namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class GetUrlsResponse
    {
        /// <summary>The app's addresses by kind (the agreements' folder).</summary>
        public System.Collections.Generic.Dictionary<Jalvitor.Udb.Login.Core.Enums.GetUrlType, string> Urls { get; set; }
        /// <summary>
        /// These names match AppProperties one for one, so each can be set from the setting of the
        /// same name.
        /// </summary>
        public string OnlineAccessAgreementUrl { get; set; }
        public string TermsAndConditionsUrl { get; set; }
        public string PrivacyAndSecurityLink { get; set; }
        public string DisclosuresLink { get; set; }
        public string JalvitorClearingLLCLink { get; set; }

        public string FDICCertificate35546Link { get; set; }
        public string ReadOurFDICNoticeLink { get; set; }
        public string EqualHousingLenderLink { get; set; }
        public string MemberFDICLink { get; set; }
        public string NmlsUrl { get; set; }
    }
}
