namespace Jalvitor.Udb.Models.Payees
{
    using System;

    /// <summary>
    /// A biller login step; Captcha or OneTimePasscode may be present when more input is asked for.
    /// </summary>
    public sealed class EBillLoginResponse
    {
        public DateTime CallBackTime { get; set; }
        public Credential[] Credentials { get; set; }
        public Captcha Captcha { get; set; }
        public OneTimePasscode OneTimePasscode { get; set; }

        /// <summary>
        /// Whether the biller asks more before the sign-in is through: its security questions
        /// (Credentials), a one-time code (Authorization) or a captcha.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public StatusResponses StatusResponse => Credentials?.Length > 0 || OneTimePasscode != null || Captcha != null ? StatusResponses.InformationRequired : StatusResponses.Completed;
        [Newtonsoft.Json.JsonIgnore]
        public LoginRequests? LoginRequest => Credentials?.Length > 0 ? LoginRequests.Security : OneTimePasscode != null ? LoginRequests.Authorization : (LoginRequests?)null;
    }
}
