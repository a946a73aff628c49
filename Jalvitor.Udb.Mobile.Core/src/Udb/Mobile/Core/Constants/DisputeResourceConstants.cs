namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The keys of the texts the dispute screens read through the resource manager (the row titles,
    /// the page's description and the errors), each named after its entry.
    /// </summary>
    public static partial class ResourceConstants
    {
        public const string DATE = nameof(DATE);
        public const string DESCRIPTION_TRANSACTION = nameof(DESCRIPTION_TRANSACTION);
        public const string TRANSACTION_TYPE = nameof(TRANSACTION_TYPE);
        public const string TRANSACTION_PAGE_DESCRIPTION = nameof(TRANSACTION_PAGE_DESCRIPTION);
        public const string ERR0007 = nameof(ERR0007);
        public const string ERR0008 = nameof(ERR0008);
        public const string ERR0021 = nameof(ERR0021);
        public const string ERR0045 = nameof(ERR0045);
    }

    /// <summary>
    /// How the back end took a dispute (DisputeTransactionResponse.Context).
    /// </summary>
    public static class ContextTypeConstants
    {
        public const string SUCCESSFUL_DISPUTE = nameof(SUCCESSFUL_DISPUTE);
    }

    /// <summary>
    /// The formats the dispute's review shows a transaction's date and amount in.
    /// </summary>
    public static class StringFormats
    {
        public const string TRANSACTIONS_DETAIL_DATE_FORMAT = "MM/dd/yyyy";
        public const string CURRENCY_FORMAT = "C";
    }
}
