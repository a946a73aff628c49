using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>
        /// Goes to the page of the key (PageKeys) through the app's navigation.
        /// </summary>
        protected Task NavigateToPage(string pageKey)
            => Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().NavigateTo(pageKey);
    }
}
