using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The enrollment's trading profile of the application in progress, with the outcome of reading it.
    /// </summary>
    public interface IEnrollmentService
    {
        Task<TradingInvestmentProfileResponse> FetchTradingProfile();
    }
}
