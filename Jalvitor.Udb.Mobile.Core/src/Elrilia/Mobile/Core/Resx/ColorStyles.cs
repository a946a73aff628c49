namespace Jalvitor.Elrilia.Mobile.Core.Resx
{
    /// <summary>
    /// Keys of the colour resources the sheet rows name for their colours (a row takes the key, as
    /// its BackgroundColor = "LayoutField" does).
    /// </summary>
    public static class ColorStyles
    {
        public const string ViewExpandingNavigationSelectedOptionBackground = nameof(ViewExpandingNavigationSelectedOptionBackground);

        public const string ViewNavigationListModulePrimaryTitle = nameof(ViewNavigationListModulePrimaryTitle);

        public const string ViewExpandingNavigationSecondarySelectedText = nameof(ViewExpandingNavigationSecondarySelectedText);
    }
}
