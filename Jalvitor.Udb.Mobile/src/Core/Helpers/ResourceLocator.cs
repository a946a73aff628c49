using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The app's services as the enrollment edit screens reach them: the signed-in person, the
    /// cache and the device's own implementations.
    /// </summary>
    public static class ResourceLocator
    {
        public static LoginService LoginService { get; } = new LoginService();
        public static ICacheService CacheService => ViewModelLocator.Resolve<ICacheService>();
        public static DeviceService DeviceService { get; } = new DeviceService();
    }

    /// <summary>
    /// The signed-in user's data: the person's names, taken from the locally kept user.
    /// </summary>
    public sealed class LoginService
    {
        private LoginData _loginData;

        public LoginData LoginData => _loginData ??= LoginData.Of(ViewModelLocator.Resolve<IUdbProfileService>().GetUdbUserLocal());
    }

    public sealed class LoginData
    {
        public LoginPerson Person { get; set; } = new LoginPerson();

        internal static LoginData Of(Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser user)
            => new LoginData { Person = new LoginPerson { FirstName = user?.FirstName, LastName = user?.LastName } };
    }

    public sealed class LoginPerson
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string NameSuffix { get; set; }
    }

    /// <summary>
    /// The device's own implementation of a service, or null where the platform gives none.
    /// </summary>
    public sealed class DeviceService
    {
        public T GetDeviceSpecificResource<T>() where T : class => DependencyService.Get<T>();
    }

    /// <summary>
    /// The screens' analytics, through the app's analytics service.
    /// </summary>
    public static class PageDependency
    {
        public static PrisatixService prisatixService { get; } = new PrisatixService();
    }

    /// <summary>
    /// Records the user's actions (entered, left) and tracked events as analytics events.
    /// </summary>
    public sealed class PrisatixService
    {
        public Task EnterAction(string actionName) => ViewModelLocator.Resolve<IAnalyticService>().TrackEventAsync(actionName);

        public Task LeaveAction(string actionName) => ViewModelLocator.Resolve<IAnalyticService>().TrackEventAsync(actionName);

        public Task PendoTrackEvent(string eventName, string value) => ViewModelLocator.Resolve<IAnalyticService>().TrackEventAsync(eventName, new Dictionary<string, string> { { eventName, value } });
    }

    /// <summary>
    /// The cache's items read synchronously by key.
    /// </summary>
    public static class CacheServiceItemExtensions
    {
        public static T FindItem<T>(this ICacheService cacheService, string key) => cacheService.GetValue<T>(key);
    }
}
