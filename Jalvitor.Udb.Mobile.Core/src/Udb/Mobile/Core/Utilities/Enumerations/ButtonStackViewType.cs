namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// How the call-to-action buttons of a tile are stacked.
    /// </summary>
    public enum ButtonStackViewType
    {
        SinglePrimaryCTA,
        SingleTextCTA,
        CTAPrimary,
        CTATextAndPrimary,
        StackedButtons,
        NextBestAction
    }
}
