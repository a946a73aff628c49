using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IListAlertBannerHelper
    {
    }
}
