namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The routes of the wire flow's pages, by the keys the flow's screens name them with.
    /// </summary>
    public static class PagesCatalog
    {
        public const string WireTransfersAmountPageLocalizedKey = "WireTransferDetailsPage";
        public const string WireTransfersRecipientBankPageLocalizedKey = "RecipentBankDetailPage";
    }
}
