using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// Base interface for dependecy injection Installer
    /// </summary>
    public interface IInstaller
    {
        /// <summary>
        /// Base method to install services
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InstallServices(IServiceCollection services, IConfiguration configuration);
    }
}
