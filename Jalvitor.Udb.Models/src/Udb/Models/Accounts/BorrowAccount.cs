using System;
using System.Security.Principal;
using Jalvitor.Udb.Models.Catalog;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed partial class BorrowAccount : VerticalAccount
    {
        public BorrowAccount() { }

        /// <summary>The loan as a transfer's target, its own id, and the account its payments come from.</summary>
        public string TransferAccountId => AccountNumber;
        public int InternalId => Id;
        public BankAccount DepositFromAccount { get; set; }
        /// <summary>The loan's payment due day and its due-payment label, and its number, as the due-payment notice reads them.</summary>
        public int? IsaAcctsBorDueDay { get; set; }
        public string IsaAcctsBorDuePayLit { get; set; }
        public string CusDepAccountNumber => AccountNumber;
        /// <summary>The loan's regular (monthly) payment, its details' payment amount.</summary>
        public decimal MonthlyAmount => BorrowAccountDetails?.PaymentAmount ?? 0;

        /// <summary>The loan as the account a scheduled transfer is made from (its id, number and names).</summary>
        public static implicit operator BankAccount(BorrowAccount loan) => loan == null ? null
            : new BankAccount { Id = loan.Id, AccountNumber = loan.AccountNumber, Name = loan.Name, Nickname = loan.Nickname };

        /// <summary>
        /// A copy of the account (each property's value).
        /// </summary>
        public BorrowAccount(BorrowAccount account)
        {
            foreach (var property in typeof(BorrowAccount).GetProperties())
                if (property.CanRead && property.CanWrite && property.GetSetMethod() != null)
                    property.SetValue(this, property.GetValue(account));
        }

        /// <summary>
        /// Loan account; unlike BankAccount it has no balance fields of its own, so balances live
        /// in BorrowAccountDetails.
        /// </summary>
        public bool CanMakeDepositSwitch { get; set; }

        public BorrowAccountDetails BorrowAccountDetails { get; set; }

        public string AccountMask { get; set; }
		public bool CanManageBeneficiaries { get; set; }
        public string RelationshipType { get; set; }
        public string ProductCode { get; set; }
        public string OAuthMigrationStatus { get; set; }
        public string UpdateEligibility { get; set; }
        public DateTime? ClosingDate { get; set; }
        public string OAuthMigrationAdditionalStatuses { get; set; }
        /// <summary>
        /// Unlike BankAccount, there are no matching SBB user fields here.
        /// </summary>
        public bool IsSBB { get; set;}
        /// <summary>
        /// The details screen's reading of the loan: held by this bank (its own loans, not an aggregated one),
        /// its masked number, the internal loan an external one stands for, its aggregation status, the cards it
        /// shows, and its figures.
        /// </summary>
        public bool InternalAccount => AggregatedAccountId == 0 && ExternalAccountId == 0;
        public string MaskedAccountNumber => AccountMask ?? AccountNumber;
        public long? InternalExternalAccountId { get; set; }
        public Jalvitor.Udb.Models.AccountAggregation.Enums.RelationshipStatus RelationshipStatus { get; set; }
        public bool HasInterestRate { get; set; }
        public bool HasMaturityDate { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public BorrowAccountSummary Summary => new BorrowAccountSummary(this);

        [Newtonsoft.Json.JsonIgnore]
        public BorrowAccountStatus AccountStatusId => System.Enum.TryParse(Status, true, out BorrowAccountStatus status) ? status : BorrowAccountStatus.Unknown;
    
        /// <summary>
        /// The borrow tile's reading of the loan: what it owes, when it matures (the default of a loan
        /// that names no date), whether it is shown (open), and the bank type of an account held elsewhere.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public decimal? LoanBalance => BorrowAccountDetails?.OutstandingBalance ?? BalanceToDisplay;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public DateTime MatureDate => BorrowAccountDetails?.MaturityDate ?? DateTime.MinValue;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public bool IsVisibleOnARMMW => ActiveAccess;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public BorrowExternalAccount External => new BorrowExternalAccount { OverallItems = new BorrowExternalAccountItems { BankTypeDescription = AccountTypeExternal.ToString() } };

        /// <summary>
        /// The borrowing tile's and filter's reading of the loan: its balance now (what it owes), its logo and
        /// the logo's background, its description (its name), and the amount due (none when its details give none).
        /// </summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public decimal CurrentBalance => LoanBalance ?? 0;
        public string LogoUrl { get; set; }
        public string LogoBackgroundColor { get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public string Description => ExtendedName;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public decimal? TotalAmountDue => BorrowAccountDetails?.DueAmount;
    }
}

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>An account held elsewhere as the borrow tile reads it: its items overall.</summary>
    public sealed class BorrowExternalAccount
    {
        public BorrowExternalAccountItems OverallItems { get; set; }
    }

    /// <summary>The items of an account held elsewhere: the description of its bank's type.</summary>
    public sealed class BorrowExternalAccountItems
    {
        public string BankTypeDescription { get; set; }
    }
}
