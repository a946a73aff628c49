using System;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Mobile.Models.MoveMoney
{
    /// <summary>
    /// A P2P transfer request plus the display-only values for the same transfer. Setting
    /// SelectedAccount also fills in the request's SendingAccountId and FromName.
    /// </summary>
    public sealed class P2PTransferInformation : P2PTransferRequest
    {
        #region Private vars
        private BankAccount selectedAccount;
        private string confirmationNumber;
        private bool showOTP;
        #endregion

        #region Public properties
        public BankAccount SelectedAccount
        {
            set
            {
                // The value must not be null, and its Id is read below without a check.
                this.selectedAccount = value;
                this.SendingAccountId = this.selectedAccount.Id.ToString();
                // A nickname is used only when the account is a BankAccountExtended. Otherwise the
                // account type stands in.
                var nickname = this.selectedAccount is BankAccountExtended extended ? extended.Nickname : null;
                var type = nickname == null ? this.selectedAccount.AccountType : nickname;
                // With no nickname and no type, the line break is dropped so there is no blank
                // middle line. For example, with type "Checking" and last four "1234" the result
                // is "Bank\nChecking\n(1234)". With neither it is "Bank\n(1234)".
                var endLine = type == null ? string.Empty : Environment.NewLine;
                this.FromName = $"{this.selectedAccount.BankName}{endLine}{type}{Environment.NewLine}({this.selectedAccount.AccountMask})";
            }
        }
        public string ConfirmationNumber { get => confirmationNumber; set => confirmationNumber = value; }
        public bool ShowOTP { set => showOTP = value; }
        /// <summary>
        /// The note of the transfer is the request's Message.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string PayNote { get => Message; set => Message = value; }
        public string PayNoteLable { get; set; }

        // The transfer as the review shows it: the account it is sent from, the recipient's
        // name, phone and e-mail, whether the name is the recipient's own, and the day it runs.
        public BankAccount FromAccount { get; set; }
        public Core.Validations.ValidatableObject<string> RecipientName { get; set; }
        public Core.Validations.ValidatableObject<string> RecipientPhone { get; set; }
        public Core.Validations.ValidatableObject<string> RecipientEmail { get; set; }
        public bool ActualRecipient { get; set; }
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// The way the money is sent is the request's Method.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Jalvitor.Udb.Models.Transfers.Enums.TransferMethod TransferMethod { get => Method; set => Method = value; }

        public object Clone() => MemberwiseClone();
        #endregion
    }
}
