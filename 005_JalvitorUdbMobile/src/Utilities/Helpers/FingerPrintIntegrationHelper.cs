using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public sealed class FingerPrintIntegrationHelper : BaseHelper, IFingerPrintIntegrationHelper
    {
        /// <summary>
        /// Support checking is kept here, separate from the enrollment-change handling below.
        /// </summary>
        private async Task CheckIfBiometricsIsSupported()
        {

        }
        /// <summary>
        /// Has the shape of an event handler but returns a Task, so callers can await it.
        /// </summary>
        private async Task EnrollmentChangedEvent()
        {

        }
    }
}
