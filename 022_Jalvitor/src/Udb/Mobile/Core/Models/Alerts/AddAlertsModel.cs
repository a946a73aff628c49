using Jalvitor.Udb.Models.Alerts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// An available alert row that the user can tap to add it; the command receives the tapped row.
    /// </summary>
    public sealed class AddAlertsModel : UdbAvailableAlert
    {
        public Command<AddAlertsModel> RowTappedCommand { get; set; }
    }
}
