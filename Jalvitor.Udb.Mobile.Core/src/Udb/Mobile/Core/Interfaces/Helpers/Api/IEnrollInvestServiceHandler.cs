using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IEnrollInvestServiceHandler
    {
        /// <summary>
        /// Takes only a token and no questionnaire, unlike GetRecommended on
        /// IEnrollManagePortfolioHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<MpAssetsAllocation>> GetRiskScoreModel(CancellationToken cancellationToken);

        /// <summary>
        /// The enrollment's portfolio with its recommendations: no service member or route gives them.
        /// </summary>
        Task<ApplicationPortfolio> EnrollGetPortfolioRecomendationsAsync(ApplicationPortfolio portfolio) => throw new NotSupportedException();
    }
}
