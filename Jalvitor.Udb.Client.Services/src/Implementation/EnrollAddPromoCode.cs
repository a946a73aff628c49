/*
 * Sends a promo code for an application to the remote enrollment API with HTTP PUT and returns the
 * reply parsed back into AddPromoCode. AddPromoCode only forwards to AddPromoCodeAsync, so both
 * use the same route and body.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using System.Threading;
using Jalvitor.Udb.Models.Enrollment.PromoCode;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollAddPromoCode : EnrollServiceBase, IEnrollAddPromoCode
    {
        public EnrollAddPromoCode(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        private const string BaseAuth = "api/";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<AddPromoCode> AddPromoCodeAsync(Guid applicationId, AddPromoCode addPromoCode, CancellationToken cancellationToken = default)
        {
            // After the base address the route is api/PromoCode/{applicationId}, and the body is
            // whatever ResponseHelper.BuildContent makes of the given object.
            var response = await _client.PutAsync(
                _baseUdbAddress + BaseAuth + $"{nameof(PromoCode)}" + $"/{applicationId}",
                ResponseHelper.BuildContent(addPromoCode),
                cancellationToken);

            return await ResponseHelper.CastResponse<AddPromoCode>(response, cancellationToken);
        }
    

        public Task<AddPromoCode> AddPromoCode(Guid applicationId, AddPromoCode addPromoCode, CancellationToken cancellationToken)
        {
            return AddPromoCodeAsync(applicationId, addPromoCode, cancellationToken);
        }
    }
}
