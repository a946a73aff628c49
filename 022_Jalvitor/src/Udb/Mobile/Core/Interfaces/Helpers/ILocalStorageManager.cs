using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILocalStorageManager
    {
    }
}
