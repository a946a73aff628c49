/*
 * Marks a login one-time-code request; every member comes from MultiFactorRequest.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities
{
    public sealed class UdbLoginOtpRequest : MultiFactorRequest
    {
    }
}
