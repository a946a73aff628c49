using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IVoiceIdIntegrationHelper
    {
        /// <summary>
        /// Hands the recording's progress (0 to 100) to the delegate while the user records; none
        /// stops handing it on.
        /// </summary>
        void SetProgressChangedDelegate(System.Action<int> progressChanged = null);
    }
}
