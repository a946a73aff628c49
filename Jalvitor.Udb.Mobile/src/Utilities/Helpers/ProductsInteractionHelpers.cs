using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// Runs a screen's service call; a failure goes on to the screen, which shows it.
    /// </summary>
    public sealed class ApiExecutionHelper
    {
        public Task<T> ExecuteApiCallAsync<T>(ApiErrorMessageDisplayType displayType, bool isSilent, Func<string, object, Task<T>> apiCall, string argument, object options)
            => apiCall(argument, options);

        public Task<T> ExecuteApiCallAsync<T>(ApiErrorMessageDisplayType displayType, bool isSilent, Func<Task<T>> apiCall)
            => apiCall();
    }

    /// <summary>
    /// The products' and loans' handlers a screen calls.
    /// </summary>
    public sealed class ApiHandlerHelper
    {
        public ProductApiHandler ProductApiHandler { get; } = new ProductApiHandler();
        public Core.Interfaces.Helpers.Api.ILoanApiHandler LoanApiHandler => AppContainer.Instance.Resolve<Core.Interfaces.Helpers.Api.ILoanApiHandler>();
    }

    /// <summary>
    /// A product area's details by its classification: the layout the site's content the app
    /// ships holds under it.
    /// </summary>
    public sealed class ProductApiHandler
    {
        public Task<ProductDetail> GetProductDetailByClassification(string classification, object options)
            => Task.FromResult(SiteCoreContentStore.Get(classification)?.DataModel is string dataModel ? JsonConvert.DeserializeObject<ProductDetail>(dataModel) : null);
    }

    /// <summary>
    /// Tells the member the loan application is locked, since when (texts of the MobileResources store).
    /// </summary>
    public sealed class ProductBannerHelper
    {
        public Task ShowApplicationLockedMessage(DateTime updated)
            => Xamarin.Forms.Application.Current?.MainPage?.DisplayAlert(
                Core.Constants.MobileResources.ApplicationLockedTitle,
                string.Format(Core.Constants.MobileResources.ApplicationLockedMessage ?? "{0:d}", updated),
                Utilities.Constants.StringConstants.Ok) ?? Task.CompletedTask;
    }

    /// <summary>
    /// Opens a product's details page by the product's name.
    /// </summary>
    public sealed class ProductNavigationHelper
    {
        public const string ProductDetailsRoute = nameof(Pages.ProductAndServices.ProductsServicesDetailsContainerPage);

        public Task NavigateToProductAndServiceByNameAsync(string productName)
            => AppContainer.Instance.Resolve<INavigationService>().NavigateToAsync(ProductDetailsRoute, new Dictionary<string, string> { ["ProductName"] = productName });
    }

    /// <summary>
    /// The products screens' analytics events, recorded through the app's analytics.
    /// </summary>
    public sealed class AnalyticsHandlerHelper
    {
        public Task RegisterEcommerceEventAsync(EcommerceEvents ecommerceEvent, EcommerceData data)
        {
            Analytics.TrackEvent(ecommerceEvent.ToString(), new Dictionary<string, string> { ["category"] = data?.ProductCategory });
            return Task.CompletedTask;
        }

        public static Task RegisterEventAsync(string eventName, string parameterName, string parameterValue)
        {
            Analytics.TrackEvent(eventName, new Dictionary<string, string> { [parameterName] = parameterValue });
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Opens an address in the browser with the signed-in session.
    /// </summary>
    public static class BrowserHandler
    {
        public static Task LaunchAuthenticateBrowser(string url) => AppContainer.Instance.Resolve<INavigationService>().OpenUrl(url);
    }

    /// <summary>
    /// The pages the analytics report, by their names.
    /// </summary>
    public sealed class PageAccess
    {
        public static PageAccess Instance { get; } = new PageAccess();

        public PageAccessEntry SelectAccountPageAccess { get; } = new PageAccessEntry("SelectAccount");

        public sealed class PageAccessEntry
        {
            private readonly string _pageName;

            public PageAccessEntry(string pageName)
            {
                _pageName = pageName;
            }

            public string PageName() => _pageName;
        }
    }
}

namespace Jalvitor.Udb.Mobile.Mapping
{
    /// <summary>
    /// A product's rows as the area pages list them: one group per label, in the order each label
    /// first appears.
    /// </summary>
    public static class ModelMapper
    {
        public static List<ProductServicesVerticalGroupDisplayModel> MapProductServicesVerticalGroupDisplayModels(ProductDetail productDetail)
        {
            var groups = new List<ProductServicesVerticalGroupDisplayModel>();
            foreach (var row in productDetail.ProductItemsMap)
            {
                var group = groups.Find(g => g.Title == (row.GroupLabel ?? string.Empty));
                if (group == null)
                {
                    group = new ProductServicesVerticalGroupDisplayModel { Title = row.GroupLabel ?? string.Empty };
                    groups.Add(group);
                }
                group.Add(row);
            }
            return groups;
        }
    }
}
