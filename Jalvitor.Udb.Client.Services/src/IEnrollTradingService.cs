/*
 * Declares the enrollment calls for an application's trading section. SaveAffiliations stores
 * affiliations together with the applicant's basic person data. The other four read and save the
 * financial information and the investment profile, each keyed by the application's Guid. Get
 * pairs with Save and GetInv with SaveInv, and each save takes its own Save DTO type rather than
 * the type it reads. Both saves take skipHistory, which is false unless a caller passes it, after
 * the cancellation token.
 */
using Jalvitor.Udb.Models.Enrollment.Trading;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollTradingService
    {
        /// <summary>
        /// Saves the applicant's affiliation answers (the person's) and trading affiliations.
        /// </summary>
        Task<Jalvitor.Udb.Models.Enrollment.Application.ApplicationSaveAboutResponse> SaveAffiliations(Guid applicationId, Guid applicantId, Jalvitor.Udb.Models.Enrollment.Person.PersonBasicInformation person,
            System.Collections.Generic.IEnumerable<TradingAffiliationSave> affiliations, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TradingFinancialInformation> Get(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TradingFinancialInformationSaveResponse> Save(Guid applicationId, TradingFinancialInformationSave dto, CancellationToken cancellationToken, bool skipHistory = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TradingInvestmentProfile> GetInv(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TradingInvestmentProfileSaveResponse> SaveInv(Guid applicationId, TradingInvestmentProfileSave dto, CancellationToken cancellationToken, bool skipHistory = false);
    }
}
