using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public sealed class DisclaimerHelper : BaseHelper, IDisclaimerHelper
    {
        /// <summary>
        /// Checks biometric support for the disclaimer flow, apart from the support check in
        /// FingerPrintIntegrationHelper.
        /// </summary>
        private async Task CheckBiometricSupport()
        {
            
        }
        private async Task NotNowTapped()
        {

        }
    }
}
