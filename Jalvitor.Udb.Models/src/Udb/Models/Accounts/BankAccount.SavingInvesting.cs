using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The bank account as the saving and investing chart sorts it: checking or savings by its account type code
    /// (DDA, SAV), and the managed portfolios its cash is held in.
    /// </summary>
    public partial class BankAccount
    {
        [Newtonsoft.Json.JsonIgnore] public bool IsChecking => AccountType == Jalvitor.Udb.Mobile.Core.Utilities.Extensions.AccountTypeExtensions.AccountTypeDescription(Jalvitor.Udb.Models.Enums.AccountType.Checking);
        [Newtonsoft.Json.JsonIgnore] public bool IsSavings => AccountType == Jalvitor.Udb.Mobile.Core.Utilities.Extensions.AccountTypeExtensions.AccountTypeDescription(Jalvitor.Udb.Models.Enums.AccountType.Savings);
        public List<ManagedPortfolioAccount> ManagedPortfolioAccounts { get; set; } = new List<ManagedPortfolioAccount>();
    }

    /// <summary>
    /// The trading account as the saving and investing chart sorts it: a retirement (IRA) one, a savings one by its
    /// account type code (SAV), and the managed portfolios its cash is held in.
    /// </summary>
    public sealed partial class SelfDirectedTradingAccount
    {
        [Newtonsoft.Json.JsonIgnore] public bool IsRetirementAccount => IsRetirement || IsIra;
        [Newtonsoft.Json.JsonIgnore] public bool IsSavingsAccount => AccountType == Jalvitor.Udb.Mobile.Core.Utilities.Extensions.AccountTypeExtensions.AccountTypeDescription(Jalvitor.Udb.Models.Enums.AccountType.Savings);
        public List<ManagedPortfolioAccount> ManagedPortfolioAccounts { get; set; } = new List<ManagedPortfolioAccount>();
    }

    /// <summary>The managed portfolio's securities (their names: "USD", "Cash" for its cash).</summary>
    public sealed partial class ManagedPortfolioAccount
    {
        public List<Security> Security { get; set; } = new List<Security>();
    }

    /// <summary>A security held in a managed portfolio, by its name.</summary>
    public sealed class Security
    {
        public string Name { get; set; }
    }
}
