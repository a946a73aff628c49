using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Enums;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Polly;
using Polly.Retry;
using static Jalvitor.Udb.Mobile.AppEnums;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    /// <summary>
    /// The upsell page's customer, its page layout in the cache, the retries of its layout fetch and
    /// interaction stats, and the cancellation its page's disappearing triggers.
    /// </summary>
    public sealed partial class UpSellContainerViewModel
    {
        private UpSellCustomer _currentCustomer;

        /// <summary>
        /// The customer the app keeps in its cache (the marketing lookup stores one), with the
        /// channel the page was reached through.
        /// </summary>
        private UpSellCustomer CurrentCustomer
            => _currentCustomer ??= _cacheService.GetValue<UpSellCustomer>(CacheDataKeyEnum.CurrentCustomer.ToString()) ?? new UpSellCustomer();

        private SitecoreRouteOutputPageLayoutModel CurrentPageLayout => _cacheService.CurrentPageLayout;

        /// <summary>Lets the signed-in member sign out from the page.</summary>
        private readonly CustomerLogoutPublisher customerLogoutPublisher = new CustomerLogoutPublisher();

        private readonly CancellationTokenSource token = new CancellationTokenSource();

        private readonly PageTasks CurrentPageTask = new PageTasks();

        /// <summary>The layout fetch is tried three times before it fails.</summary>
        private readonly AsyncRetryPolicy retryUdpPolicy = Policy.Handle<Exception>().RetryAsync(2);

        /// <summary>An interaction stat is tried three times before it fails.</summary>
        private readonly AsyncRetryPolicy retryIxPolicy = Policy.Handle<Exception>().RetryAsync(2);

        /// <summary>
        /// The page's tasks that end with it: the close task completes as the page disappears.
        /// </summary>
        private sealed class PageTasks
        {
            public TaskCompletionSource<bool> PageCloseTask { get; } = new TaskCompletionSource<bool>();
        }

        /// <summary>
        /// Enables the sign out of the signed-in member (the menu's logout shows).
        /// </summary>
        private sealed class CustomerLogoutPublisher
        {
            public Task EnableLogout()
            {
                IsLogoutEnabled = true;
                return Task.CompletedTask;
            }

            public bool IsLogoutEnabled { get; private set; }
        }

        /// <summary>
        /// The page's close task completes as the page disappears, and so cancels the fetch the
        /// token was handed to.
        /// </summary>
        public override void OnDisappearing()
        {
            base.OnDisappearing();
            CurrentPageTask.PageCloseTask.TrySetResult(true);
        }
    }

    /// <summary>
    /// Cancellation tied to a page's close task.
    /// </summary>
    internal static class PageCancellationExtensions
    {
        public static void RegisterCancellationOnPageDisappearing(this CancellationTokenSource tokenSource, TaskCompletionSource<bool> pageCloseTask)
            => pageCloseTask.Task.ContinueWith(_ => tokenSource.Cancel(), TaskScheduler.Default);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// The customer of the upsell page: the channel the page was reached through, and the name and
    /// e-mail its stats carry.
    /// </summary>
    public sealed class UpSellCustomer
    {
        public NavigationChannel Channel { get; set; }
        public string FirstName { get; set; }
        public string EmailAddress { get; set; }
    }

    /// <summary>
    /// The query the upsell page's address carries: the form's data that ends the path, and the
    /// call-to-action context.
    /// </summary>
    public sealed class WebviewUrlEncryptedQueryString
    {
        public string FormData { get; set; } = string.Empty;
        public string SetCTAValues { get; set; }

        public string GetQueryString() => "cta=" + Uri.EscapeDataString(SetCTAValues ?? string.Empty);
    }

    /// <summary>The pre-login lookup's request: the member's e-mail.</summary>
    public sealed class EnrollmentDataStore
    {
        public string MemberEmail { get; set; }
    }

    /// <summary>The relationship account the device keeps, with its status' name.</summary>
    public sealed class RelationshipAccountModel
    {
        public string AccountRelationshipStatusTypeName { get; set; }
    }

    /// <summary>The signed-in member as the stats name them.</summary>
    public sealed class LoggedInUser
    {
        public string UserId { get; set; }
        public string MembershipId { get; set; }
    }

    /// <summary>
    /// A page's layout: its route, the experience it opens and the product details it shows.
    /// </summary>
    public sealed class SitecoreRouteOutputPageLayoutModel
    {
        public Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio.SitecoreRoute sitecoreRoute { get; set; }
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ExperienceType ExperienceType { get; set; }
        public Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseFieldsOutput DetailFields { get; set; }

        public static implicit operator SitecoreRouteOutputPageLayoutModel(Jalvitor.Elrilia.Mobile.Core.Models.Cache.SiteCoreRouteOutputDataModel model)
            => model == null ? null : new SitecoreRouteOutputPageLayoutModel { sitecoreRoute = model.sitecoreRoute };
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed partial class SiteCoreRouteOutputDataModel
    {
        /// <summary>The route the model holds.</summary>
        public Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio.SitecoreRoute sitecoreRoute { get => Model; set => Model = value; }
    }
}

namespace Jalvitor.Enums
{
    /// <summary>The keys of the data the app keeps in its cache.</summary>
    public enum CacheDataKeyEnum
    {
        CurrentCustomer
    }
}

namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>The call-to-action contexts a page's address names.</summary>
    public enum CTAContext
    {
        RelationshipAccounts
    }

    /// <summary>The statuses of a relationship account.</summary>
    public enum StatusTypeKeyEnum
    {
        PENDING
    }

    /// <summary>The kinds of interaction stat the interaction studio records.</summary>
    public enum InteractionTypeEnum
    {
        Impression,
        Clicks,
        Dismissals
    }

    /// <summary>The campaign placements an interaction stat is recorded for.</summary>
    public enum CampaignPlacementEnum
    {
        NOCAMPAIGNPLACEMENT
    }
}

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>The upsell page's query keys, experiences and feedback page.</summary>
    public static class BaseConstant
    {
        public const string EXPERIENCE_ID = "experienceId";
        public const string PRODUCT_CODE = "productCode";
        public const string QUERY_PARAMS = "queryParams";
        public const string EXPERIENCE_ID_EDIT_DELINK_ACCOUNT = "EditDelinkAccount";

        /// <summary>The feedback page a failed page load opens (a setting on the back end's address).</summary>
        public static string CALNEZO_FEEDBACK_URL => Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(CALNEZO_FEEDBACK_URL);
    }

    /// <summary>The pages the upsell page pushes.</summary>
    public static class AppConstant
    {
        public const Jalvitor.Udb.Mobile.Core.Interfaces.General.NavigationPageRequest MyMarketingProductDetails = Jalvitor.Udb.Mobile.Core.Interfaces.General.NavigationPageRequest.MyMarketingProductDetails;
    }

    /// <summary>
    /// Copies of a page's models: one model's values into another with the same names, and the
    /// product details a component's fields give.
    /// </summary>
    public static class ApplicationUtils
    {
        private static readonly Newtonsoft.Json.JsonSerializerSettings CopySettings = new Newtonsoft.Json.JsonSerializerSettings { ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore };

        public static TDestination Map<TSource, TDestination>(TSource source)
            => Newtonsoft.Json.JsonConvert.DeserializeObject<TDestination>(Newtonsoft.Json.JsonConvert.SerializeObject(source, CopySettings));

        public static Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseFieldsOutput Map(Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseFieldsOutput product)
            => Map<Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseFieldsOutput, Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseFieldsOutput>(product);

        public static Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseFieldsOutput ConstructProduct(Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.IBaseFieldsOutput fields)
            => fields as Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseFieldsOutput ?? new Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.BaseFieldsOutput();
    }
}

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    /// <summary>A component of a page's spectrum container, with its fields.</summary>
    public sealed class SpectrumComponentOutputModel
    {
        public IBaseFieldsOutput fields { get; set; }
    }

    public partial class BaseFieldsOutput
    {
        /// <summary>The campaign placement the product's stats are recorded for.</summary>
        public Jalvitor.Udb.Mobile.Core.Enums.CampaignPlacementEnum CampaignPlacement { get; set; }
    }
}

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed partial class Attributes
    {
        /// <summary>The page's call-to-action buttons: shown ("true"/"false") and their texts.</summary>
        public string primaryButtonVisible { get; set; }
        public string secondaryButtonVisible { get; set; }
        public string primaryButtonText { get; set; }
        public string secondaryButtonText { get; set; }
    }
}

namespace Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio
{
    using System.Collections.Generic;
    using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;

    public sealed partial class SitecoreRoute
    {
        /// <summary>The route's address, its id, its call-to-action attributes and its page.</summary>
        public string route { get; set; }
        public string id { get; set; }
        public Attributes attributes { get; set; }
        public SitecoreRoutePage page { get; set; }
    }

    /// <summary>A route's page: its layout.</summary>
    public sealed class SitecoreRoutePage
    {
        public SitecoreRouteLayout layout { get; set; }
    }

    /// <summary>A page's layout as the site serves it.</summary>
    public sealed class SitecoreRouteLayout
    {
        public SitecoreRouteLayoutSitecore sitecore { get; set; }
    }

    public sealed class SitecoreRouteLayoutSitecore
    {
        public SitecoreRouteLayoutRoute route { get; set; }
    }

    public sealed class SitecoreRouteLayoutRoute
    {
        public SitecoreRoutePlaceholders placeholders { get; set; }
    }

    /// <summary>The layout's placeholders: the spectrum container's components.</summary>
    public sealed class SitecoreRoutePlaceholders
    {
        public List<SpectrumComponentOutputModel> SpectrumContainer { get; set; } = new List<SpectrumComponentOutputModel>();
    }
}
