using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// The enrollment's investment profile and its catalog, read through the enroll service for the application in
    /// progress (IApplicationProperties.ApplicationId).
    /// </summary>
    public static class StorageUtility
    {
        public static async Task<StorageResponse<TradingInvestmentProfile>> GetUserInvestmentProfileAsync()
        {
            var applicationId = AppContainer.Instance.Resolve<IApplicationProperties>().ApplicationId;
            return new StorageResponse<TradingInvestmentProfile>(await AppContainer.Instance.Resolve<IEnrollApiHandler>().GetInvestmentProfile(applicationId)());
        }

        public static async Task<StorageResponse<InvestmentProfileCatalog>> GetInvestmentProfileCatalog()
            => new StorageResponse<InvestmentProfileCatalog>(await AppContainer.Instance.Resolve<IEnrollApiHandler>().GetInvestmentProfileCatalog()());
    }

    /// <summary>What <see cref="StorageUtility"/> read (its data, null when none).</summary>
    public sealed class StorageResponse<T>
    {
        public StorageResponse(T data) => this.data = data;

        public T data { get; }
    }

    /// <summary>The keys of the values the enrollment's screens hand each other in their queries.</summary>
    public static class NavigationStringConstants
    {
        public const string QueryNavigationPath = nameof(QueryNavigationPath);
    }

    /// <summary>The device's network, checked before a step is saved.</summary>
    public static class DeviceUtils
    {
        /// <summary>Whether the device is on line; when not, and <paramref name="showAlert"/>, the error is shown.</summary>
        public static bool IsValidateHasNetwork(bool showAlert)
        {
            var online = Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet;
            if (!online && showAlert)
                _ = AppContainer.Instance.Resolve<IErrorService>().ShowAsync(new System.Net.Http.HttpRequestException(nameof(IsValidateHasNetwork)));
            return online;
        }
    }
}
