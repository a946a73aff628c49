using System;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Models.MoveMoney
{
    /// <summary>
    /// The transfer as the review and confirmation screens read it: the from and to accounts, the
    /// amount, the day and the frequency (ONETIME or the repeat's name) of the form, and the
    /// invest details of a transfer to an invest account (none for one between bank accounts).
    /// </summary>
    public sealed partial class ScheduledTransferModel
    {
        /// <summary>A contribution to a retirement account (its year chosen on the form).</summary>
        public bool IsContributionTransfer { get; set; }

        public Account SelectedAccount => AccountOf(TransferFrom);

        public Account SelectedTransferToAccount => AccountOf(TransferTo);

        public decimal? SelectedTransferAmount => amount;

        public decimal Amount => amount;

        public DateTime SelectedTransferDate => ScheduledDate;

        /// <summary>The last transfer of a series of NumOfTrans (none: until cancelled).</summary>
        public DateTime? SelectedStopDate { get; set; }

        public string SelectedTransferFrequency
            => Frequency == TransferFrequencyType.OneTime ? "ONETIME" : Frequency.ToString().ToUpperInvariant();

        public int FrequencyId => (int)Frequency;

        /// <summary>The series' first and last days, its count and the destination's available balance, as the frequency screen reads them.</summary>
        public DateTime FirstDate => ScheduledDate;
        public DateTime? LastDate => SelectedStopDate;
        public int? NoOfTransfers => NumOfTrans;
        public bool IsTaxExempted => TaxExempted;
        public decimal ToAccountAvailable => TransferTo?.bankAccount?.AvailableBalance ?? 0;

        /// <summary>
        /// The dividend type (UdbDividendPayTypes) of a transfer to a trading account, None until one is chosen; a
        /// transfer to a bank account has none (a value naming no member), so its review names the account itself.
        /// </summary>
        public int SelectedDividendType { get => selectedDividendType ?? (TransferTo?.isSdtAccount == true ? (int)Jalvitor.Udb.Models.JalvitorInvest.UdbDividendPayTypes.None : -1); set => selectedDividendType = value; }
        private int? selectedDividendType;

        public InvestTransferModel InvestTransferModel { get; set; } = new InvestTransferModel();

        /// <summary>The withholdings chosen on a withdrawal, and whether the account is exempt from them.</summary>
        public bool FederalTax { get; set; }
        public bool StateTax { get; set; }
        public bool TaxExempted { get; set; }
        public bool IraWarning { get; set; }

        private static Account AccountOf(BankAccountExtended account) => account?.bankAccount == null ? null : new Account
        {
            AccountNumber = account.bankAccount.AccountNumber,
            Alias = account.bankAccount.AccountName,
            UdbAccountType = account.bankAccount.UdbAccountType
        };
    }
}
