/*
 * Declares the client contract for business profiles and company details: listing and fetching
 * profiles, updating e-mail, phone and address, and switching profile with an AccountProfile. The
 * profile updates take a whole BusinessProfile and return one. The company updates return the raw
 * HttpResponseMessage, so the caller checks the status itself.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Business;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Elrilia.Models.Profile;
using AddressAccountAssociation = Jalvitor.Udb.Models.Profile.AddressAccountAssociation;

namespace Jalvitor.Udb.Client.Services
{
    public interface IUdbBusinessService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<AccountProfile>> GetBusinessProfiles(CancellationToken cancellationToken);

        /// <summary>
        /// A profile is fetched by accountId, while company details below are fetched by
        /// businessId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BusinessProfile> GetBusinessProfile(int accountId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BusinessProfile> UpdateBusinessInfoEmail(BusinessProfile model, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BusinessProfile> UpdateBusinessInfoPhone(BusinessProfile model, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BusinessProfile> UpdateBusinessInfoAddress(BusinessProfile model, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CompanyDetail> GetCompanyDetails(int businessId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateCompanyEmail(CustomerEmailsRequest model, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateCompanyPhone(UserPhones model, CancellationToken cancellationToken);

        /// <summary>
        /// Only the address update takes businessId as a separate argument.
        /// AddressAccountAssociation here means the Udb.Models.Profile type, through the using
        /// alias at the top.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateCompanyAddress(int businessId, AddressAccountAssociation model, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> SwitchProfile(AccountProfile model, CancellationToken cancellationToken);
    }
}
