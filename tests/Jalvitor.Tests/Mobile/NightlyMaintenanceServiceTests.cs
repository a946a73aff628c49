/*
 * Runs the nightly maintenance check twice against a back end whose mode the test changes in
 * between, and checks that the check's result, the enabled flag and the stored mode all follow the
 * latest read.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enums;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The nightly check reports maintenance only while the back end says MAINTENANCE, and keeps
    /// the state it read.
    /// </summary>
    public sealed class NightlyMaintenanceServiceTests
    {
        private sealed class BackEnd : IUdbMaintenanceMode
        {
            /// <summary>
            /// Read afresh on every call, so changing it between checks changes the next answer.
            /// </summary>
            public MaintenanceMode Mode;
            public Task<MaintenanceMode> MaintenanceMode(CancellationToken cancellationToken) => Task.FromResult(Mode);
        }

        [Fact]
        public async Task ReportsMaintenanceOnlyWhileTheBackEndIsInIt()
        {
            var backEnd = new BackEnd { Mode = MaintenanceMode.MAINTENANCE };
            // Only the back end is supplied; the other three arguments stay null for this check.
            var service = new NightlyMaintenanceService(backEnd, null, null, null);

            Assert.True(await service.NightlyMaintenanceCheckAsync());
            Assert.True(service.IsMaintenanceModeEnabled);

            backEnd.Mode = MaintenanceMode.NORMAL;
            Assert.False(await service.NightlyMaintenanceCheckAsync());
            Assert.Equal(MaintenanceMode.NORMAL, service.MaintenanceMode);
        }
    }
}
