using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ISecureStorageService
    {
        void RemoveAll();
    }
}
