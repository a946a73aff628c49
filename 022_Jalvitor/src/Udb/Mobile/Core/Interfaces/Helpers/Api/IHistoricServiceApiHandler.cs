using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IHistoricServiceApiHandler
    {
        /// <summary>
        /// The credit score enrolment request the enrolment screens fill in step by step.
        /// </summary>
        Jalvitor.Udb.Models.CreditScores.UdbUserDataRequest UdbUserData { get; }
    }
}
