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

        /// <summary>
        /// The row as the add-alert list shows it: the UdbAlertType value, its title and image name,
        /// and whether the customer has it on.
        /// </summary>
        public int UdbAlertType { get; set; }
        public string Title { get; set; }
        public string ImagePath { get; set; }
        public bool Enabled { get; set; }
    }
}
