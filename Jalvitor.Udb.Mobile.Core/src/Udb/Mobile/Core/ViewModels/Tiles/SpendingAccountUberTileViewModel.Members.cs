using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The spending accounts tile's frame: its footer's chevrons, its cache key, the aggregated
    /// accounts it knows of, and the full-screen and validation pages it opens through the app's
    /// navigation service.
    /// </summary>
    public sealed partial class SpendingAccountUberTileViewModel
    {
        /// <summary>The footer's chevrons: down while the accounts are open, up while they are closed.</summary>
        private static class Constants
        {
            public const string DownCloseChevron = Utilities.Constants.IconConstants.ChevronDown;
            public const string UpOpenChevron = Utilities.Constants.IconConstants.ChevronUp;
        }

        /// <summary>The key the spending accounts' answer is kept under (with the aggregated accounts' ids).</summary>
        private static class CacheKey
        {
            public const string SpendingAccountsResponse = nameof(SpendingAccountsResponse);
        }

        /// <summary>The pages the tile opens by name, each through the app's navigation service.</summary>
        private static class AppNavigation
        {
            public static Task NavigateToPageAsync<TSegue>(string page) where TSegue : StackNavigationSegue, new()
                => AppContainer.Instance.Resolve<INavigationService>().NavigateAsync(page);
        }

        /// <summary>A page pushed on the current stack.</summary>
        private class StackNavigationSegue
        {
        }

        /// <summary>The pages the tile names.</summary>
        private static class AppPage
        {
            public const string DigitalAggregationValidationPage = nameof(DigitalAggregationValidationPage);
        }

        /// <summary>Whether accounts held elsewhere are aggregated for the member (their ids known).</summary>
        private Task<bool> GetAggregatedAccountsInLocalStorageAsync()
            => Task.FromResult(AggregatedAccountsIds?.Any() == true);

        /// <summary>Opens the view model's page in full screen, handed the data of the parameter under the key.</summary>
        private Task GoForFullScreenViewModelAsync<TViewModel>(string key, NavigationCachingParameter parameter)
            => AppContainer.Instance.Resolve<INavigationService>().NavigateAsync(typeof(TViewModel).Name, new Dictionary<string, object> { { key, parameter?.Data } });
    }

    /// <summary>The data a page is handed as it opens.</summary>
    public sealed class NavigationCachingParameter
    {
        public object Data { get; set; }
    }

    /// <summary>The spending accounts tile in full screen: the account it opens on.</summary>
    public sealed class SpendingAccountFullScreenViewModel : BaseViewModel
    {
        public Jalvitor.Udb.Mobile.Core.Models.Plan.Account Account { get; set; }
    }

    /// <summary>A tile row of two spending accounts.</summary>
    public class SpendingAccountTile : Jalvitor.Udb.Mobile.Core.Models.Plan.Account
    {
        public Xamarin.Forms.Command<object> TapGestureCommand { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.Plan.Account Account { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.Plan.Account SecondAccount { get; set; }
    }

    /// <summary>A tile row of an investment account.</summary>
    public class InvestmentTile : Jalvitor.Udb.Mobile.Core.Models.Plan.Account
    {
    }

    /// <summary>An account held elsewhere: its type as the tile labels it.</summary>
    public interface IAmExternalAccount
    {
        string AccountType { get; set; }
    }
}
