/*
 * Declares promo code checks in two forms. One is scoped by organization and branch ids, the same
 * pair that GetCurrentApplication defaults to 1, and the other by an application Guid.
 */
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollProxyService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> CheckPromoCode(int organizationId, int branchId, string code, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> CheckPromoCodeByApplicationId(Guid applicationId, string code, CancellationToken cancellationToken);
    }
}
