/*
 * Synchronous calls that send view models to Salesforce and bring back results for rate quotes,
 * rate watch, leads, applications, consent, NMLS data and plain posts. Most calls return typed
 * results, while the post calls return object.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface ISalesforceService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        BRIVODORSitecoreFacetOutput GetMortgageRateQuotes(SalesforceRateWatchViewModel userData);

        /// <summary>
        /// identifier and nmlsId are both strings, so swapping them still compiles and callers must
        /// keep the order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        SalesforceBlendApplicationResult CreateBlendApplication(string identifier, string nmlsId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        SalesforceLeadResult CreateSalesforceLead(SitecoreContactViewModel userData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        BlendApplicationResult GetContactInfoFromSalesforce(string userId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        BRIVODORSitecoreFacetOutput RateWatchSubscribe(ActivateRateWatchViewModel userData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        SalesforceUserConsentResult UpdateUserConsent(SitecoreContactViewModel userData, string sitecoreId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        DataNMLS GetNMSLID(SitecoreContactNmlsViewModel userData);

        /// <summary>
        /// The Post methods return object, so callers must cast or serialize the result to use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        object PostSitecoreContact(SitecoreContactWcplViewModel userData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        object PostSitecoreContactv2(SitecoreContactWcplViewModelv2 userData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        object PostObPricing(ObPricingViewModel userData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        object PostObPricingv2(ObPricingViewModel2 userData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        object PostSalesForceRequestCall(SalesForceRequestCall userData);
    }
}
