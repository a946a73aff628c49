/*
 * Declares two asynchronous catalog reads, one for affiliations and one for company titles, each
 * taking only a cancellation token and returning a sequence.
 */
using Jalvitor.Udb.Models.Enrollment.Person;
namespace Jalvitor.Udb.Client.Services
{
    #region using directives

    using Jalvitor.Udb.Models.Enrollment.Catalog;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;

    #endregion
    /// <summary>
    /// Contract for read-only catalog lists that the enrollment forms use.
    /// </summary>
    public interface IEnrollCatalogService
    {
        /// <summary>
        /// With no filter argument, any narrowing of the affiliation list falls to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<TradingSecuritiesPersonalAffiliation>> GetAllTradingSecuritiesPersonalAffiliation(CancellationToken cancellationToken);

        /// <summary>
        /// This call is likewise unfiltered and has the same shape as the affiliation call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<CompanyTitle>> GetAllCompanyTitles(CancellationToken cancellationToken);
    }
}
