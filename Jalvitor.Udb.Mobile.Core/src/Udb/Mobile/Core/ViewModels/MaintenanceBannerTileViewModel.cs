/*
 * View model for the maintenance banner tile, built on BaseTileViewModel over object, whose
 * constructor takes a nightly maintenance service.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed class MaintenanceBannerTileViewModel : BaseTileViewModel<object>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MaintenanceBannerTileViewModel(INightlyMaintenanceService nightlyMaintenanceService) { }
    }
}
