using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts;

public sealed partial class ConfigurationSelectorViewModel {
    /// <summary>The app's loading popup (from the container).</summary>
    private static ILoadingService LoadingService => ViewModelLocator.Resolve<ILoadingService>();
}
