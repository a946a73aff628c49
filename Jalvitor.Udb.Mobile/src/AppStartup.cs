/*
 * Derives from Shiny's startup class and registers no services, leaving the container unchanged.
 */
using Shiny;
using Microsoft.Extensions.DependencyInjection;

namespace Jalvitor.Udb.Mobile {
    public sealed class AppStartup : ShinyStartup {
        public sealed override void ConfigureServices(IServiceCollection services, IPlatform platform) {}
    }
}
