using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.Enums;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface INightlyMaintenanceService
    {
    }
}
