using System;
using System.Collections.Generic;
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
    }
}
