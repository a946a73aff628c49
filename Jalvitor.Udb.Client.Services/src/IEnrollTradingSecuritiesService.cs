/*
 * Declares two independent, cancellable reads of enrollment trading catalogs. GetAll returns the
 * financial-information catalog and GetAllInv returns the investment-profile catalog.
 */
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollTradingSecuritiesService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<FinancialInformationCatalog> GetAll(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<InvestmentProfileCatalog> GetAllInv(CancellationToken cancellationToken);
    }
}
