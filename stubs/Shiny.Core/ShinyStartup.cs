// Stand-in for Shiny's startup types (package not served here): only the members this app calls.
using Microsoft.Extensions.DependencyInjection;

namespace Shiny
{
    /// <summary>
    /// The platform the app runs on, handed to the startup.
    /// </summary>
    public interface IPlatform
    {
    }

    /// <summary>
    /// The app's startup: the host calls ConfigureServices once with the service collection that
    /// the background services (jobs and the like) are registered in.
    /// </summary>
    public abstract class ShinyStartup
    {
        public virtual void ConfigureServices(IServiceCollection services, IPlatform platform)
        {
        }
    }
}
