namespace Jalvitor.Udb.Client.Services
{
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Threading;
    using Jalvitor.Udb.Models.Enums;

    /// <summary>
    /// Retrieves the current maintenance mode status for the site.
    /// </summary>
    public interface IUdbMaintenanceMode
    {
        /// <summary>
        /// Retrieves maintenance mode status.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A <see cref="MaintenanceMode"/> object that contains the current maintenance mode status.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MaintenanceMode> MaintenanceMode(CancellationToken cancellationToken);
    }
}
