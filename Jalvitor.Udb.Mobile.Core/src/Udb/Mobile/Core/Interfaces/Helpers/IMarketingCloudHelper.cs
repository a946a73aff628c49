/*
 * A helper exposing its PushRegister status and a Restart call.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IMarketingCloudHelper
    {
        PushRegister Status { get; }
        void Restart();
    }
}
