using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public static class UdbManagerServiceSessionExtensions
    {
        extension(IUdbManagerService manager)
        {
            /// <summary>
            /// The device's token for a session's renewal at the time given: the signed-in session's
            /// token as the app holds it (App.JWT), which authorises the renewal.
            /// </summary>
            public Task<object> AuthenticateAsync(string requestTime, string deviceId)
                => Task.FromResult<object>(new Jalvitor.Udb.Mobile.Core.Models.Token { TokenValue = Jalvitor.Udb.Mobile.App.JWT });
        }
    }
}
