using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Services.General;
using Xamarin.Forms;

[assembly: Dependency(typeof(AppContextService))]
namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Starts the app over: the sign-in flow is set up again (the navigation service's
    /// ReInitializeLoginFlowAsync), as after a sign-out.
    /// </summary>
    public sealed class AppContextService : IAppContext
    {
        public void Restart()
            => _ = DependencyInjection.ViewModelLocator.Resolve<INavigationService>().ReInitializeLoginFlowAsync();
    }
}
