/*
 * Reports the state of an e-bill sign-in: prompts the biller may still ask for, such as
 * credentials, a captcha or a one-time passcode, the accounts found, and whether more action is
 * needed.
 */
namespace Jalvitor.Udb.Models.Payees
{
    using System;

    public sealed class EBillLoginStatusResponse
    {
        /// <summary>
        /// Nullable, unlike EBillLoginResponse.CallBackTime, so an absent callback time stays null.
        /// </summary>
        public DateTime? CallBackTime { get; set; }
        public EBillsAccountType[] EBillsAccounts { get; set; }
        public Credential[] Credentials { get; set; }
        public Captcha Captcha { get; set; }
        public OneTimePasscode OneTimePasscode { get; set; }
        public DateTime Timestamp { get; set; }
        public string RequestId { get; set; }
        public bool FurtherActionRequired { get; set; }
        public string ManageEBillsSessionId { get; set; }
    }
}
