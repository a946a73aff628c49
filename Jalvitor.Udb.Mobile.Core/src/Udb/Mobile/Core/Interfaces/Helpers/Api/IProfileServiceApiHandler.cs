using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The user and customer details are offered both as a delegate and as a plain Task.
    /// </summary>
    public interface IProfileServiceApiHandler
    {
        /// <summary>The signed-in user's profile.</summary>
        Task<UdbUser> GetUserProfiles() => GetUdbUserTaskAsync(CancellationToken.None);

        Func<Task<CustomerDetailsResponse>> GetCustomerDetailsAsync(CancellationToken cancellationToken);
        /// <summary>
        /// Same user as GetUdbUserTaskAsync, but returned as a delegate the caller invokes.
        /// </summary>
        Func<Task<UdbUser>> GetUdbUserAsync(CancellationToken cancellationToken);
        Task<UdbUser> GetUdbUserTaskAsync(CancellationToken cancellationToken);

        /// <summary>
        /// The user's profile, as the UDB client answers it.
        /// </summary>
        Task<UdbUser> GetUdbUserFromUdbClientAsync() => GetUdbUserTaskAsync(CancellationToken.None);

        /// <summary>The customer's application of the id (the enrollment's application, with its products).</summary>
        Task<Jalvitor.Udb.Models.Enrollment.Application.ApplicationInformation> ApplicationInformation(string customerId, Guid applicationId)
            => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IEnrollApiHandler>().ApplicationInformation(applicationId);

        /// <summary>The customer's products, one a kind of account the customer holds (Share, Checking, ...).</summary>
        async Task<System.Collections.Generic.List<Jalvitor.Udb.Models.Product.SimpleProduct>> GetSimpleProducts(string customerId)
        {
            var accounts = await Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Client.Services.IUdbProfileService>().GetAccounts();
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(accounts?.Accounts ?? System.Linq.Enumerable.Empty<Account>(), a => new Jalvitor.Udb.Models.Product.SimpleProduct { Type = a.UdbAccountType.ToString() }));
        }

        /// <summary>The signed-in user's record id (the user's id), which the interaction studio's posts name.</summary>
        async Task<string> GetUserRecordId() => (await GetUdbUserFromUdbClientAsync())?.UserId.ToString();

        /// <summary>
        /// The address of the bank's co-branding page (a setting on the back end's address).
        /// </summary>
        Task<string> RetrieveCobrandingUrl() => Task.FromResult(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.CobrandingUrl);

        /// <summary>
        /// The session's signals for the page (the page and the time it was opened), logged as
        /// they are collected and when submitted.
        /// </summary>
        Task CollectAndLogSessionSignalsAsync(string pageName)
        {
            Jalvitor.Udb.Client.Logging.Logger.WriteStart($"session signals of {pageName} at {System.DateTime.UtcNow:O}");
            return Task.CompletedTask;
        }

        Task SubmitSessionSignalsAsync()
        {
            Jalvitor.Udb.Client.Logging.Logger.WriteStart("session signals submitted");
            return Task.CompletedTask;
        }
    }
}
