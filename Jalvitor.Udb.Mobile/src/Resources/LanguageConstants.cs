namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// Keys of the app's texts, read by entry name from the text store
    /// (<c>IResourceManager.GetString</c>); each key is its own name.
    /// </summary>
    public static partial class LanguageConstants
    {
        public const string Refer_FootnoteAllRightsReserved = nameof(Refer_FootnoteAllRightsReserved);
        public const string Footnote_Disclosures = nameof(Footnote_Disclosures);
    }
}
