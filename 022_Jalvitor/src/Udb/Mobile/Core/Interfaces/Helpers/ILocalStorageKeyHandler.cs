using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Security.Claims;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILocalStorageKeyHandler
    {
    }
}
