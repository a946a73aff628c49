using System.Threading.Tasks;
using Jalvitor.Identity.Client.Models;
using Jalvitor.Udb.Models.DeliveryMethod;

namespace Jalvitor.Identity.Client.Contracts
{
    /// <summary>
    /// The identity client's security calls (one-time codes, credentials, security questions).
    /// </summary>
    public interface ISecurityService
    {
        Task<VerificationResponse> ValidateOtpAsync(ValidateOtpRequest request);
    }
}
