using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The saving and investing tile's account groups (a group's Account.AccountType), in the order the tile lists them.</summary>
    public static class AccountTypes
    {
        public const AccountType Saving = AccountType.Savings;
        public const AccountType Investment = AccountType.INVESTMENT;
        public const AccountType ManagedPortfolio = AccountType.ManagedPortfolio;
        public const AccountType JalvitorInvest = AccountType.JALVITOR_INVEST;
    }
}
