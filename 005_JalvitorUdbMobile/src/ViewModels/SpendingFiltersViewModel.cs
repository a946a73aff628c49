using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The spending page's filters screen, which the page's filter button opens (no page of the tree shows it).
    /// </summary>
    public sealed class SpendingFiltersViewModel : BaseViewModel
    {
    }
}
