namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Route keys of the statements and documents screens; each key is its own name.
    /// </summary>
    public static class CoreConstants
    {
        public static readonly string StatementsDocumentsTimeFilterPageKey = nameof(StatementsDocumentsTimeFilterPageKey);
    }
}
