using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// What a screen's commands and lists ask of it (the report-lost screen): whether the user is
    /// signed in (the commands' guard), its shown errors cleared, and the chosen rows of an option
    /// list marked selected (shown in the bold weight).
    /// </summary>
    public partial class BaseViewModel
    {
        protected bool IsAuthenticated => ViewModelLocator.Resolve<ILocalStorageKeyHandler>().IsAuthenticated();

        protected void ClearError() => ViewModelLocator.Resolve<IErrorService>().ClearError();

        protected static void SelectedFontWeight(IEnumerable<FullScreenListItem> items, IEnumerable<FullScreenListItem> selectedItems)
        {
            foreach (var item in items ?? Enumerable.Empty<FullScreenListItem>())
                item.IsItemSelected = selectedItems?.Any(selected => selected.ListItemDetail1 == item.ListItemDetail1) == true;
        }
    }
}
