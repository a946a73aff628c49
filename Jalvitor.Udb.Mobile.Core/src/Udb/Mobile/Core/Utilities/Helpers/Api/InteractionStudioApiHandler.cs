/*
 * Fetches personalized page content from the interaction studio service and reduces it to the
 * single component, field list, route or offer list a screen needs, and it also reports impression
 * and click stats back to the service. Content requests go through GetPersonalizedContentOutput,
 * which always asks as the Mobile application. The upsell and dynamic lookups call the service
 * directly instead. The two GetFieldsToReplace overloads first run ValidateRequiredFields and then
 * pick a selector function from the shared strategy dictionary, falling back to
 * DefaultGetFieldAndApplicableComponent. The Func-returning members build deferred calls, so
 * nothing is fetched until the returned delegate is invoked.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;


namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class InteractionStudioApiHandler : Jalvitor.Udb.Mobile.Core.Helpers.BaseHelper, IInteractionStudioApiHandler
    {
        /// <summary>
        /// Set once in the constructor; every content, feedback and enrollment call goes through
        /// this service.
        /// </summary>
        private IInteractionStudioService _interactionStudioService;

        public InteractionStudioApiHandler(IErrorService errorService, IInteractionStudioService interactionStudioService)
            : base(errorService)
        {
            _interactionStudioService = interactionStudioService;
        }

        /// <summary>
        /// Selector functions keyed by either a component name or a strategy name; each takes the
        /// page's component list and returns the chosen component, or null when it does not apply.
        /// </summary>
        private ConcurrentDictionary<string, Func<List<BaseComponentOutput>, BaseComponentOutput>> strategy;

        #region Sitecore methods

        public async Task<BaseComponentOutput> GetPersonalizedContentByPageKey(string pageKey, string userEmail, CancellationToken cancellationToken, string component)
        {
            return await RequestHandler(cancellationToken, async () =>
            {
                // The requested component name, not the page key, decides which strategy picks the
                // result.
                var personalizedContent = await GetPersonalizedContentOutput(pageKey, userEmail, cancellationToken);
                var components = personalizedContent.ComponentsContents;
                return GetFieldsToReplace(component, components, personalizedContent);
            });
        }

        public async Task<BaseComponentOutput> GetPersonalizedContentByPageKeyAndComponentType(string pageKey, string userEmail, CancellationToken cancellationToken, ComponentType componentType)
        {
            return await RequestHandler(cancellationToken, async () =>
            {
                var personalizedContent = await GetPersonalizedContentOutput(pageKey, userEmail, cancellationToken);
                var components = personalizedContent.ComponentsContents;
                return GetFieldsToReplace(componentType, components, personalizedContent);
            });
        }


        /// <summary>
        /// Same selection as the overload without the flag, but the chosen component is then placed
        /// into the slot its type names in a SiteCoreBaseComponentOutput, and the full component
        /// list is copied alongside it.
        /// </summary>
        public async Task<SiteCoreBaseComponentOutput> GetPersonalizedContentByPageKeyAndComponentType(string pageKey, string userEmail, CancellationToken cancellationToken, ComponentType componentType, bool returnAsSiteCoreModel)
        {
            return await RequestHandler(cancellationToken, async () =>
            {
                var personalizedContent = await GetPersonalizedContentOutput(pageKey, userEmail, cancellationToken);
                var components = personalizedContent.ComponentsContents;
                var fieldWithValue = GetFieldsToReplace(componentType, components, personalizedContent);
                var result = MapSicoreBaseComponentOutput<SiteCoreBaseComponentOutput>(fieldWithValue);
                result.ComponentsContents = personalizedContent.ComponentsContents;
                return result;
            });
        }

        public async Task<List<BaseFieldsOutput>> GetAlertBannerListFieldsOutput(string pageKey, string email)
        {
            try
            {
                //Get Sitecore Content
                var personalizedContent = await GetPersonalizedContentOutput(pageKey, email, new CancellationToken());
                //Get Components list
                var components = personalizedContent.ComponentsContents;

                var fieldWithValue = new List<BaseFieldsOutput>();
                // Flattens the children of every component in page order; for example, components
                // with 2 and 3 children give a list of 5 fields.
                foreach (var element in components)
                {
                    foreach (var item in element.Children)
                    {
                        fieldWithValue.Add(item);
                    }
                }
                return fieldWithValue;

            }
            catch (Exception ex)
            {
                // Any failure, including a null component list reaching the foreach, is passed to
                // HandleException and then rethrown with its original stack.
                await HandleException(ex);
                throw;
            }
        } 

        private async Task<PersonalizedContentOutput> GetPersonalizedContentOutput(string pageKey, string userEmail, CancellationToken cancellationToken)
        {
            // Sent as the enum's name, so the service always receives "Mobile" as the application.
            var application = Application.Mobile;
            return await _interactionStudioService.GetPersonalizedContent(application.ToString(), pageKey, userEmail, cancellationToken);
        }

        private BaseComponentOutput GetFieldsToReplace(string component, List<BaseComponentOutput> components, PersonalizedContentOutput personalizedContent)
        {
            // The cell part is always Card, so componentType here never depends on the component
            // argument; only the kv part, the component name itself, is used as the strategy key.
            var destructuringOfComponent = FormatComponentNameAsEnumerator(component);
            var componentType = destructuringOfComponent.cell.GetEnum<ComponentType>();

            if (!ValidateRequiredFields(components, personalizedContent, componentType, out var value))
                return value;

            // An unknown component name falls back to the default selector rather than failing.
            if (!strategy.TryGetValue(destructuringOfComponent.kv, out var selectedStrategyMethod))
                selectedStrategyMethod = DefaultGetFieldAndApplicableComponent(components);


            return selectedStrategyMethod(components);
        }

        private BaseComponentOutput GetFieldsToReplace(ComponentType componentType, List<BaseComponentOutput> components, PersonalizedContentOutput personalizedContent)
        {
            // The componentType argument is only used by this check; the selection below does not
            // look at it.
            if (!ValidateRequiredFields(components, personalizedContent, componentType, out var value))
                return value;

            // Four named strategies are tried in fixed order: default-named, informational,
            // factual, then by component type. The first one whose result is non-null is kept and
            // then invoked again at the end. For example, if the default-named strategy returns
            // null and the informational one returns a component, condition1 becomes the selector
            // and runs a second time.
            strategy.TryGetValue("FilterDefaultSiteCoreComponentByNameCondition", out var selectedStrategyMethod);
            if (selectedStrategyMethod?.Invoke(components) is null)
            {
                strategy.TryGetValue("FilterByComponentAreInformationalByNameCondition", out var condition1);
                if (condition1?.Invoke(components) is null)
                {
                    strategy.TryGetValue("FilterByComponentAreFactualByNameCondition", out var condition2);
                    if (condition2?.Invoke(components) is null)
                    {
                        strategy.TryGetValue("FilterByComponentTypeCondition", out var condition3);
                        if (condition3?.Invoke(components) is null)
                        {
                            // Reached only when all four strategies are missing or return null.
                            selectedStrategyMethod = DefaultGetFieldAndApplicableComponent(components);
                        }
                        else
                        {
                            selectedStrategyMethod = condition3;
                        }
                    }
                    else
                    {
                        selectedStrategyMethod = condition2;
                    }
                }
                else
                {
                    selectedStrategyMethod = condition1;
                }
            }


            return selectedStrategyMethod(components);
        }

        #endregion

        #region Interaction Studio methods
        public async Task<PersonalizedContentOutput> GetPersonalizedContentOutputEntity(string pageKey, string email, CancellationToken cancellationToken)
        {
            return await RequestHandler(cancellationToken, async () =>
            {
                var content = await GetPersonalizedContentOutput(pageKey, email, cancellationToken);

                // A null response is turned into an empty PersonalizedContentOutput, so callers
                // never receive null from this method.
                if (content is not PersonalizedContentOutput)
                    return new PersonalizedContentOutput();

                return content;
            });
        }

        /// <summary>
        /// Sends a single stat for the given experience.
        /// </summary>
        public async Task<bool> SendInteractionStat(string _email, string _experienceId, Stat _stat, CancellationToken _cancellationToken = default)
        {
            // The single stat is wrapped into a one-item list, because the feedback request
            // carries a list of stats.
            CampaignStatInput campaignStatInput = new CampaignStatInput()
            {
                ExperienceId = _experienceId,
                Stat = _stat,
            };

            var campaignStatInputs = new List<CampaignStatInput>() { campaignStatInput };

            var request = new PostExperienceFeedbackRequest()
            {
                Email = _email,
                Stats = campaignStatInputs
            };

            // Not wrapped in RequestHandler, so service exceptions reach the caller directly.
            var response = await _interactionStudioService.PostExperienceFeedback(request, _cancellationToken);
            // Only 200, 202 and 204 count as recorded; any other status yields false.
            return response.StatusCode == HttpStatusCode.OK ||
                   response.StatusCode == HttpStatusCode.Accepted ||
                   response.StatusCode == HttpStatusCode.NoContent;
        }

        #region Auxilar methods

        private bool ValidateRequiredFields(List<BaseComponentOutput> components, PersonalizedContentOutput personalizedContent, ComponentType componentType, out BaseComponentOutput value)
        {
            value = null;
            // A null content object makes this test true.
            if (personalizedContent is not PersonalizedContentOutput)
                return personalizedContent is not PersonalizedContentOutput;

            // A missing component list or the default component type yields a new empty component,
            // and false tells the caller to return it as the result.
            if (components is null || componentType is default(ComponentType))
                value = new BaseComponentOutput();

            if (value is not null)
                return false;

            return true;
        }
        private static (string kv, string cell) FormatComponentNameAsEnumerator(string component)
        {
            // The first element is the component string unchanged; the second is always the Card
            // name, whatever was passed.
            return (component.ToString(), ComponentType.Card.ToString());
        }

        #endregion Auxilar methods

        #endregion

        public Func<Task<BaseComponentOutput>> GetSiteCoreDataAsync(string pageKey, string userEmail, string component, CancellationToken cancellationToken)
            => () => GetPersonalizedContentByPageKey(pageKey, userEmail, cancellationToken, component);

        /// <summary>
        /// Passes the default component type with the model flag set, so the caller gets the mapped
        /// model with the page's full component list attached.
        /// </summary>
        public Func<Task<SiteCoreBaseComponentOutput>> GetSiteCoreDataAsync(string pageKey, string userEmail, CancellationToken cancellationToken)
            => () => GetPersonalizedContentByPageKeyAndComponentType(pageKey, userEmail, cancellationToken, default(ComponentType), true);

        /// <summary>
        /// Despite its name, the delegate yields the whole personalized content entity, with null
        /// replaced by an empty one, not a banner field list.
        /// </summary>
        public Func<Task<PersonalizedContentOutput>> GetAlertBannerListFieldsOutputFunc(string pageKey, string email)
            => () => GetPersonalizedContentOutputEntity(pageKey, email, CancellationToken.None);

        /// <summary>
        /// The page's route (its placeholders and fields) as the given application's content has it.
        /// </summary>
        public Func<Task<SitecoreRoute>> GetSiteCoreDataForUpSellAsync(string application, string pageKey, string userEmail, CancellationToken cancellationToken)
            => () => RequestHandler(cancellationToken, async () =>
                (await _interactionStudioService.GetPersonalizedContent(application, pageKey, userEmail, cancellationToken))?.Route);

        /// <summary>
        /// Returns every component of the page unfiltered, with no strategy selection.
        /// </summary>
        public Func<Task<List<BaseComponentOutput>>> GetOffersDataAsync(string pageKey, string userEmail, CancellationToken cancellationToken)
            => () => RequestHandler(cancellationToken, async () =>
                (await GetPersonalizedContentOutput(pageKey, userEmail, cancellationToken)).ComponentsContents);

        /// <summary>
        /// The named component of the page's dynamic content, chosen as for the page's content.
        /// </summary>
        public Func<Task<BaseComponentOutput>> GetDynamicPersonalizedSiteCoreDataAsync(string pageKey, string userEmail, string component, CancellationToken cancellationToken)
            => () => RequestHandler(cancellationToken, async () =>
            {
                // Uses the dynamic content call and then the same name-based selection as
                // GetFieldsToReplace(string, ...).
                var personalizedContent = await _interactionStudioService.GetDynamicPersonalizedContent(pageKey, userEmail, cancellationToken);
                return GetFieldsToReplace(component, personalizedContent.ComponentsContents, personalizedContent);
            });

        /// <summary>
        /// The offers page's components, asked as a visitor's (no e-mail) or as the customer's (the
        /// central customer id is the identity the service knows the customer by).
        /// </summary>
        public Task<List<BaseComponentOutput>> GetOffersInteractionStudio()
            => GetOffersInteractionStudio(null, new List<BaseComponentOutput>(), new List<string>(), false);

        public async Task<List<BaseComponentOutput>> GetOffersInteractionStudio(string centralCustomerId, List<BaseComponentOutput> components, List<string> ddaRecordKeys, bool isAuthenticated)
        {
            // The customer id is used only when the user is authenticated and the id is non-empty;
            // for example, isAuthenticated true with an empty id still asks as "anonymous".
            var offers = await GetOffersDataAsync(OffersPageKey, isAuthenticated && !string.IsNullOrEmpty(centralCustomerId) ? centralCustomerId : AnonymousVisitor, CancellationToken.None)();
            // Appends to the caller's list and returns that same list; a null offer list adds
            // nothing.
            components.AddRange(offers ?? new List<BaseComponentOutput>());
            return components;
        }

        /// <summary>
        /// A null user id is recorded as the anonymous visitor; no cancellation token is passed, so
        /// the default one is used.
        /// </summary>
        public Task<bool> RecordClickStat(string experienceId, string userId) => SendInteractionStat(userId ?? AnonymousVisitor, experienceId, Stat.Clickthrough);

        public Task<bool> RecordDisplayedStat(string experienceId, string userId) => SendInteractionStat(userId ?? AnonymousVisitor, experienceId, Stat.Impression);

        /// <summary>
        /// The page key of the offers page, and the identity a visitor who is not signed in is
        /// known by to the service.
        /// </summary>
        private const string OffersPageKey = "offers";
        /// <summary>
        /// Shared by the offers lookup and both stat recorders as the identity for unknown users.
        /// </summary>
        private const string AnonymousVisitor = "anonymous";

        /// <summary>
        /// Passed straight to the service with no RequestHandler wrapping or error handling.
        /// </summary>
        public Task<EnrollmentCreditScoreOutput> PostEnrollmentCreditScoreAsync(PostEnrollmentCreditScoreRequest postEnrollmentCreditScoreRequest, CancellationToken cancellationToken = default)
            => _interactionStudioService.PostEnrollmentCreditScore(postEnrollmentCreditScoreRequest, cancellationToken);

        #region Analytic strategies
        private Func<List<BaseComponentOutput>, bool> ByContainingDefault()
        {
            // True when any component's name contains the default key as a substring, with a
            // case-sensitive match.
            return components => components.Any(x => x.Name.Contains(Component.KeyDefault));
        }

        private Func<BaseComponentOutput, bool> ByComponentType(ComponentType componentType)
        {
            // Matches a single component by exact type equality.
            return components => components.ComponentType == componentType;
        }

#pragma warning disable IDE1006 // Estilos de Nombres
        private Func<BaseComponentOutput, bool> ByComponentsAreFactualByName()
#pragma warning restore IDE1006 // Estilos de Nombres
        {
            // Name substring test against the factual marker, one component at a time.
            return components => components.Name.Contains(Component.Factual);
        }

#pragma warning disable IDE1006 // Estilos de Nombres
        private Func<BaseComponentOutput, bool> ByComponentsAreInformationalByName()
#pragma warning restore IDE1006 // Estilos de Nombres
        {
            // Name substring test against the informational marker.
            return components => components.Name.Contains(Component.Informational);
        }

#pragma warning disable IDE1006 // Estilos de Nombres
        private Func<BaseComponentOutput, bool> ByComponentsAreEnrollmentByName()
#pragma warning restore IDE1006 // Estilos de Nombres
        {
            // Name substring test against the enrollment marker.
            return components => components.Name.Contains(Component.Enrollment);
        }

        private Func<List<BaseComponentOutput>, BaseComponentOutput> DefaultGetFieldAndApplicableComponent(List<BaseComponentOutput> components)
        {
            // Looks only at the list's first component. If that component has no applicable child,
            // the component itself is returned. Otherwise the result is the first child component
            // of the first reference item of its first applicable child.
            return defCom => defCom.FirstOrDefault().Children.FirstOrDefault(field => field.IsApplicable) is null ?
                        defCom.FirstOrDefault() :
                        defCom.FirstOrDefault().Children.FirstOrDefault(field => field.IsApplicable).Data.ReferenceItems.FirstOrDefault().ChildComponents.FirstOrDefault();
        }

        #endregion

        /// <summary>
        /// The application the content is asked for (sent by its name).
        /// </summary>
        private enum Application
        {
            /// <summary>
            /// The only member, so GetPersonalizedContentOutput always identifies the caller with
            /// this value.
            /// </summary>
            Mobile
        }

        /// <summary>
        /// The page's model with the component put in the place its type names.
        /// </summary>
        private static T MapSicoreBaseComponentOutput<T>(BaseComponentOutput component) where T : class, new()
        {
            var result = new T();
            // Slots are filled only when T is a SiteCoreBaseComponentOutput and a component was
            // given; any other T, or a null component, returns a new, unfilled instance.
            if (result is SiteCoreBaseComponentOutput siteCoreModel && component != null)
            {
                // Each container type and its item type share one slot; a type not listed here
                // leaves every slot unset.
                switch (component.ComponentType)
                {
                    case ComponentType.Billboard:
                    case ComponentType.BillboardContainer:
                        siteCoreModel.BillBoardComponent = component;
                        break;
                    case ComponentType.Carousel:
                    case ComponentType.CarouselContainer:
                        siteCoreModel.CarouselComponent = component;
                        break;
                    case ComponentType.ProductContainer:
                    case ComponentType.ProductItem:
                        siteCoreModel.ProductServicesComponent = component;
                        break;
                    case ComponentType.MegaMenuContainer:
                    case ComponentType.MegaMenuItem:
                        siteCoreModel.MegaMenuContainer = component;
                        break;
                }
            }

            return result;
        }
    }
}
