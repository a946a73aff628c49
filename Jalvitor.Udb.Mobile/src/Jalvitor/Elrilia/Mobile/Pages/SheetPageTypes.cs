namespace Jalvitor.Elrilia.Mobile.Pages
{
    /// <summary>
    /// The sheets the account sheet's selection accepts taps from, by the page types it names: the
    /// account picker sheet (Pages.Sheets.SelectAccountSheet is it) and an action sheet (no page of
    /// the app is one).
    /// </summary>
    public interface SelectAccountSheet
    {
    }

    public interface ActionSheet
    {
    }
}

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class SelectAccountSheet : Jalvitor.Elrilia.Mobile.Pages.SelectAccountSheet
    {
    }
}
