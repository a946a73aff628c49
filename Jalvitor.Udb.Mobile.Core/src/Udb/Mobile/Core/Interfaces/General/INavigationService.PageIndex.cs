using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>The enrollment's pages by their index (the home address step).</summary>
    public partial interface INavigationService
    {
        /// <summary>The view model of the page shown.</summary>
        System.Type CurrentViewModelType { get; }

        /// <summary>Whether the page of that index was the last one left (it is no longer on the stack above the one shown).</summary>
        bool IsNavigatedFromPage(PageIndex page);

        /// <summary>Opens the page of that index with its parameters.</summary>
        Task PushAsync(PageIndex page, IDictionary<string, string> parameters = null);

        /// <summary>Closes the pages above the one of that index.</summary>
        Task PopPageTillAsync(PageIndex page);

        /// <summary>The place on the stack of the page of that index (0 when it is not there).</summary>
        int FindPageIndex(PageIndex page);

        /// <summary>Opens the page of that index in place of the pages after the place given; false when it has no page.</summary>
        Task<bool> OpenInNewStackAfterPosition(int position, PageIndex page, IDictionary<string, string> parameters = null);

        /// <summary>Shows a popup and answers what it hands back as it closes.</summary>
        Task<object> PushModalPopup(Xamarin.Forms.Page popup);
    }
}
