using Jalvitor.Udb.Models.Organization;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Client contract for firm lookup.
    /// </summary>
    public interface IOrganizationService
    {
        /// <summary>
        /// The request type comes from a separate namespace, not from the Jalvitor models.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Organization> GetFirm(OrganizationRequest organizationRequest, CancellationToken cancellationToken);

        // The promo codes of the partner organizations: their titles, a member's code saved, the
        // organization a code belongs to (and the one merged with its children), whether a code may be
        // used, and the member's data synchronised with its organizations.
        Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationTitle>>> GetMergedGetTitlesByOrgId(int organizationId);
        Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<Jalvitor.Udb.Models.Enrollment.PromoCode.AddPromoCode>> PromoCodeCreateOrSave(Jalvitor.Udb.Models.Enrollment.PromoCode.AddPromoCode promoCode);
        Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<Jalvitor.Udb.Models.Enrollment.Organization.Organization>> GetOrganizationDetailsByPromoCode(string promoCode);
        Task<Jalvitor.Udb.Models.Enrollment.Organization.Organization> GetMergedOrganizationDetailsByPromoCode(string promoCode);
        Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<Jalvitor.Udb.Models.Enrollment.Organization.Organization>> GetPromoCodeUsageStatus(string promoCode);
        Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<bool>> RequestDataSyncAsync();
        Task<Jalvitor.Udb.Models.Enrollment.Organization.OrganizationResult<bool>> RequestDataSyncByOrgIdAsync(int organizationId);
    }
}
