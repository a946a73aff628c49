using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Extensions
{
    /// <summary>
    /// Extension on OTP login requests; the body does nothing.
    /// </summary>
    public static class UserFieldExtension
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddAuthFields(this UdbLoginValidateOtpRequest request, IHistoricService historicService)
        {
           
        }
    }
}
