/*
 * Declares one asynchronous, cancellable operation that takes an application Guid and an
 * AddPromoCode and returns an AddPromoCode.
 */
using System;
using Jalvitor.Udb.Models.Enrollment.PromoCode;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollAddPromoCode
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AddPromoCode> AddPromoCode(Guid applicationId, AddPromoCode addPromoCode, CancellationToken cancellationToken);
    }
}
