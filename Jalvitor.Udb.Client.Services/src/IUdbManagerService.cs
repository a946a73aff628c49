namespace Jalvitor.Udb.Client.Services
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using Jalvitor.Udb.Client.Enums;
    using Microsoft.AspNetCore.Http;

    /// <summary>
    /// Holds the shared HttpClient, the default headers and the target environment used by the
    /// service calls.
    /// </summary>
    public interface IUdbManagerService
    {
        HttpClient Client { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetHeaders(IDictionary<string, string> headers);

        [MethodImpl(MethodImplOptions.NoInlining)]
        IDictionary<string, string> GetHeaders();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetEnvironment(UdbClientEnvironment udbClientEnvironment, HttpClientHandler httpNativeClientHandler = null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetEnvironment(UdbClientEnvironment udbClientEnvironment, DelegatingHandler delegatingHandler);

        [MethodImpl(MethodImplOptions.NoInlining)]
        UdbClientEnvironment GetEnvironment();

        /// <summary>
        /// What the services share: the client they send through and the forwarded headers.
        /// </summary>
        UdbClientFactory Factory { get; }

        /// <summary>The managed account the screens are on (its statements are listed under its number).</summary>
        Jalvitor.Udb.Models.JalvitorInvest.Account Account { get; set; }

        /// <summary>
        /// The incoming request whose headers are forwarded, where the services run inside the portal API.
        /// </summary>
        IHttpContextAccessor HttpContextAccessor { get; }

        /// <summary>
        /// The settings of the services (base address per environment, forwarded header names).
        /// </summary>
        Settings.UdbClientSettings Services { get; }

        /// <summary>
        /// The session token sent on the client.
        /// </summary>
        Jalvitor.Udb.Client.Services.ClientAuthService AuthService { get; }

        /// <summary>
        /// The transaction categories the back end offers.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.AccountAggregation.UdbCategoryResponse> GetUdbCategoriesAsync(System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// The default managed portfolio's catalog entry, read from the catalog link's address: its link names the simple catalog.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.Cache.InvestmentProfileResponseDataModel> GetDefaultManagedPortfolioAsync(string endpoint);
        /// <summary>
        /// The simple catalog at the address: its product filters carry each product's properties (its minimums).
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog> GetSimpleCatalogAsync(string endpoint);
        /// <summary>
        /// Whether the login name (the model's CID) is taken, with the headers given.
        /// </summary>
        System.Threading.Tasks.Task<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbValidateUserViewModel> UserCheckAsync(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbValidateUserViewModel model, System.Threading.CancellationToken? cancellationToken, IDictionary<string, string> headers);
    }
}
