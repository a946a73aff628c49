/*
 * Extends the available-alert record with a tap command that receives the row itself as its
 * parameter.
 */
using Jalvitor.Udb.Models.Alerts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Model.Alerts
{
    public sealed class AddAlertsModel : UdbAvailableAlert
    {
        public Command<AddAlertsModel> RowTappedCommand { get; set; }
    }
}
