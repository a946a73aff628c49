using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.FastLink
{
    /// <summary>
    /// The linking configurations a bank is offered in (the configuration selector's cards): its accounts linked
    /// one alone or two; the items the selector is built from, and the cards shown of them.
    /// </summary>
    public sealed class Selector
    {
        public const string SINGLE_ACCOUNT = nameof(SINGLE_ACCOUNT);
        public const string DOUBLE_ACCOUNT = nameof(DOUBLE_ACCOUNT);

        public List<AccountSelectorItem> AccountSelectorItems { get; set; } = new List<AccountSelectorItem>();
        public List<AccountSelectorItem> CardItems { get; set; } = new List<AccountSelectorItem>();

        /// <summary>Whether both configurations are offered (else the single account alone).</summary>
        public bool IsDoubleSelection { get; set; }
    }

    /// <summary>A configuration of the selector: its name (a Selector constant), and whether it can be chosen.</summary>
    public sealed class AccountSelectorItem
    {
        public string Name { get; set; }
        public bool IsEnabled { get; set; }
    }

    /// <summary>The keys the linking keeps its values under on the device (the bank being linked).</summary>
    public sealed class LocalStorageKeys
    {
        public string BankToLink { get; } = nameof(BankToLink);
    }

    /// <summary>The configuration selector's query keys: the bank to link (as JSON) and whether it is opened from the accounts.</summary>
    public static class QueryParameterConstants
    {
        public const string BANK_DATA_TO_LINK = nameof(BANK_DATA_TO_LINK);
        public const string IS_FROM_ACCOUNTS = nameof(IS_FROM_ACCOUNTS);
    }

    /// <summary>The screens a configuration's check leads to, by id: a single account of a customer with no identification (CIP) done.</summary>
    public static class SCREEN_ERROR
    {
        public const string IS_SINGLE_ACCOUNT_TERTIARY_ID = nameof(IS_SINGLE_ACCOUNT_TERTIARY_ID);
    }

    /// <summary>The identification (CIP) states the double configuration's two holders are checked for.</summary>
    public enum CipStatus
    {
        FOREIGN_BENEFICIARY,
        FOREIGN_BENEFICIARY_TWO
    }
}
