using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// applicationID defaults to 0 and isExisitingCustomer to false when the caller leaves them
    /// out.
    /// </summary>
    public interface IEnrollmentSSOHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GoToEnrollmentpageAsync(Uri uri, int applicationID = 0, bool isExisitingCustomer = false);
      

        /// <summary>
        /// Opens the consumer (legacy) application the back end created, by single sign-on.
        /// </summary>
        Task OpenConsumerApplicationSSO(Guid applicantId, int brandId, bool isBackNavigationNeeded, string applicationNumber);
    }
}
