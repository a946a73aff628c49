using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.YourApplications;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IYourApplicationApiHandler
    {
        Task<HttpResponseMessage> InviteMoreGuestFriends(IEnumerable<Guid> applicationsId, int cancelReason);

        Task<HttpResponseMessage> RemindGuestFriends(Guid applicationId);

        Task<HttpResponseMessage> UpdateApplicationLogView(Guid applicationId, int applicationLogId, bool viewed);

        Task<List<AllApplicationsResponse>> GetAllApplicationsByUserId(int userId);
        /// <summary>An application's status check: no route serves it here.</summary>
        Task<ApplicationObjectResponse> PostAppObject(ApplicationObjectRequest request) => throw new NotSupportedException(nameof(PostAppObject));

        /// <summary>
        /// A managed portfolio application's answers and recommended portfolio: no service member
        /// or route gives them.
        /// </summary>
        List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.PortfolioAnswer> GetPortfolioAnswers(Guid applicationId) => throw new NotSupportedException();
        Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.RecommendedPortfolio GetRecommendedPortfolio(Guid applicationId) => throw new NotSupportedException();

        /// <summary>
        /// The user's applications of the products given (by the platform they come from or a
        /// product's label), as the user's applications list them.
        /// </summary>
        async Task<System.Collections.ObjectModel.ObservableCollection<AllApplicationsResponse>> GetAccounts(params string[] productCodes)
        {
            var userId = int.TryParse(Utilities.Helpers.AppContainer.Instance.Resolve<IApplicationProperties>().UdbUserId, out var id) ? id : 0;
            var applications = await GetAllApplicationsByUserId(userId) ?? new List<AllApplicationsResponse>();
            return new System.Collections.ObjectModel.ObservableCollection<AllApplicationsResponse>(applications.Where(application =>
                productCodes.Contains(application.PlatformOrigin, StringComparer.OrdinalIgnoreCase)
                || (application.Products ?? new List<Products>()).Any(product => productCodes.Contains(product.ProductLabel, StringComparer.OrdinalIgnoreCase))));
        }

        /// <summary>The list kept in the cache under the key, while it is kept (else nothing).</summary>
        Task<List<string>> IsCachedDataValidAndExist(string key)
            => Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.General.ICacheService>().GetAsync<List<string>>(key);

        /// <summary>
        /// The invest accounts given with their balances, each of the product asked for unless it
        /// names its own; the read is started on the thread pool (the outer task) and gives the
        /// accounts (the inner one).
        /// </summary>
        Task<Task<IEnumerable<T>>> AllApplicationBalancesInfoAsync<T>(IEnumerable<T> accounts, string attributeCode) where T : Jalvitor.Udb.Models.Accounts.VerticalAccount
            => Task.Factory.StartNew(() => Task.FromResult<IEnumerable<T>>((accounts ?? Enumerable.Empty<T>()).Select(account =>
            {
                account.AccountProduct ??= attributeCode;
                return account;
            }).ToList()));
    }
}
