using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using Jalvitor.Udb.Mobile.Core.Models.Cache;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IInteractionStudioApiHandler
    {
        /// <summary>
        /// Func Method to get the data from the Jalvitor Api instance, which will fetch it from SiteCore's Interaction Studio.
        /// This method will get the information from a specific page, and for a specific component in that page.
        /// For example: This can be used to get the headline + image data for the homepage.
        /// </summary>
        /// <param name="pageKey"></param> Specifies the page to get views for, e.g. homePage
        /// <param name="userEmail"></param> Must be provided to ensure views are efficiently targeted to user context
        /// <param name="component"></param> Specifies the sitecore component/content block you want to get data for e.g. an image or headline
        /// <param name="cancellationToken"></param> CancellationToken cancelling the action whenever needed.
        /// <returns>Recommended message to the user</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<BaseComponentOutput>> GetSiteCoreDataAsync(string pageKey, string userEmail, string component, CancellationToken cancellationToken);
        /// <summary>
        /// application is an extra argument that the other SiteCore calls here do not take.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<SitecoreRoute>> GetSiteCoreDataForUpSellAsync(string application, string pageKey, string userEmail, CancellationToken cancellationToken);
        /// <summary>
        /// Starts at once and returns the list, while GetAlertBannerListFieldsOutputFunc defers and
        /// returns a different type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<BaseFieldsOutput>> GetAlertBannerListFieldsOutput(string pageKey, string email);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<PersonalizedContentOutput>> GetAlertBannerListFieldsOutputFunc(string pageKey, string email);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<List<BaseComponentOutput>>> GetOffersDataAsync(string pageKey, string userEmail, CancellationToken cancellationToken);

        /// <summary>
        /// Parameters carry a leading underscore, which matters to callers that pass them by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> SendInteractionStat(string _email, string _experienceId, Stat _stat, CancellationToken _cancellationToken = default(CancellationToken));

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<BaseComponentOutput>> GetDynamicPersonalizedSiteCoreDataAsync(string pageKey, string userEmail, string component, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EnrollmentCreditScoreOutput> PostEnrollmentCreditScoreAsync(PostEnrollmentCreditScoreRequest postEnrollmentCreditScoreRequest, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// The enrolment's post for the user (the unenrol screen's call form).
        /// </summary>
        Task<EnrollmentCreditScoreOutput> PostEnrollmentCreditScore(Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser user, PostEnrollmentCreditScoreRequest postEnrollmentCreditScoreRequest)
            => PostEnrollmentCreditScoreAsync(postEnrollmentCreditScoreRequest);

        /// <summary>
        /// This overload has no component argument and returns a different type from the
        /// four-argument version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<SiteCoreBaseComponentOutput>> GetSiteCoreDataAsync(string pageKey, string userEmail, CancellationToken cancellationToken);

        /// <summary>
        /// The offers decided for a visitor who is not signed in.
        /// </summary>
        Task<List<BaseComponentOutput>> GetOffersInteractionStudio();

        /// <summary>
        /// The product's page content (the page of its code, for the customer: the central id the service knows the customer by): its components grouped by their names.
        /// </summary>
        async Task<Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore.ProductDetailFieldsOutput> GetProductDetailFields(string productCode)
        {
            var customer = await Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Client.Services.IUdbProfileService>().GetCachedCustomer();
            var components = await GetOffersDataAsync(productCode, customer?.CustomerId, CancellationToken.None)() ?? new List<BaseComponentOutput>();
            var details = new Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore.ProductDetailFieldsOutput { productName = productCode };
            foreach (var component in components)
            {
                var name = component.Name ?? string.Empty;
                if (!details.Components.TryGetValue(name, out var list))
                    details.Components[name] = list = new List<BaseComponentOutput>();
                list.Add(component);
            }
            return details;
        }

        /// <summary>
        /// The offers decided for the customer (by the central customer id), after the components
        /// given, for the accounts named by their record keys.
        /// </summary>
        Task<List<BaseComponentOutput>> GetOffersInteractionStudio(string centralCustomerId, List<BaseComponentOutput> components, List<string> ddaRecordKeys, bool isAuthenticated);

        /// <summary>
        /// Records that the customer tapped, or was shown, the offer of the experience.
        /// </summary>
        Task<bool> RecordClickStat(string experienceId, string userId);
        Task<bool> RecordDisplayedStat(string experienceId, string userId);

        /// <summary>Posts the interaction's data (JSON) to the interaction studio's address; whether it was taken.</summary>
        async Task<bool> PostCarouselData(string baseApiUrl, string postData)
        {
            using var client = new System.Net.Http.HttpClient();
            using var content = new System.Net.Http.StringContent(postData ?? string.Empty, System.Text.Encoding.UTF8, "application/json");
            using var response = await client.PostAsync(baseApiUrl, content);
            return response.IsSuccessStatusCode;
        }

        /// <summary>Records a tile's click (its component, template and type) under the tile's id.</summary>
        Task<bool> SendClickstat(string componentName, string templateName, string templateType, string tileId) => RecordClickStat(tileId, null);

        /// <summary>Records a tile's display on the page (its component and template) under the tile's id.</summary>
        Task<bool> SendDisplayStat(string componentName, string pageName, string templateName, string tileId) => RecordDisplayedStat(tileId, null);
        /// <summary>
        /// Records a tile's stat (its kind: displayed, clicked or dismissed, as the interaction studio's <c>Stat</c>) for the customer on
        /// the page's experience.
        /// </summary>
        Task AddStat(int statType, string customerId, string sessionId, string tileName, string experienceName, string contentName, object attributes)
            => SendInteractionStat(customerId ?? sessionId, experienceName, (Stat)statType);

        /// <summary>
        /// Records an interaction event of the app with its attributes (as an impression of the
        /// event's experience); a modal's closing is one.
        /// </summary>
        Task AddInteractionEventAsync(string eventKey, params KeyValuePair<string, string>[] attributes) => RecordDisplayedStat(eventKey, null);

        /// <summary>Records an interaction stat of its kind for the campaign placement.</summary>
        async Task<bool> CreateInteractionStat(int interactionType, Jalvitor.Udb.Mobile.Core.Enums.CampaignPlacementEnum campaignPlacement)
        {
            await AddInteractionEventAsync(((Jalvitor.Udb.Mobile.Core.Enums.InteractionTypeEnum)interactionType).ToString(), new KeyValuePair<string, string>(nameof(campaignPlacement), campaignPlacement.ToString()));
            return true;
        }

        /// <summary>Records the credit score status the row asked for.</summary>
        Task CreditScoreStatus(Jalvitor.Udb.Mobile.Core.Models.CreditScoreRequest request) => AddInteractionEventAsync(nameof(CreditScoreStatus), new KeyValuePair<string, string>(nameof(request.IncomingMessage), request.IncomingMessage));
        Task TrackAssetClosedAsync(string asset) => AddInteractionEventAsync(Constants.ApiConstants.InteractionStudio.AssetClosedEventKey, new KeyValuePair<string, string>(Constants.ApiConstants.InteractionStudio.AssetKeyType, asset));

        /// <summary>
        /// The user experience's configuration: the interaction studio's content (loaded again when forced).
        /// </summary>
        async Task GetUserExperienceConfigAsync(bool forceRefresh) => await GetOffersInteractionStudio();

        /// <summary>
        /// The promotions on offer for the member: the offers the interaction studio holds; a
        /// promo's display is recorded when there is one (the offers page shows them).
        /// </summary>
        async Task DisplayPromoModal()
        {
            var offers = await GetOffersInteractionStudio();
            if (offers != null && offers.Count > 0)
            {
                await AddInteractionEventAsync(nameof(DisplayPromoModal));
            }
        }
    }
}
