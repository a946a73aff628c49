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
    }
}
