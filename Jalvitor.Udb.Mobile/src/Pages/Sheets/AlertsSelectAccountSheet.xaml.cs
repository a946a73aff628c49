/*
 * Sheet page whose visible content is defined entirely in its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class AlertsSelectAccountSheet : BaseSheetPage
    {
        #region Constructors

        public AlertsSelectAccountSheet()
        {
            // Named XAML elements stay null until this generated call has run.
            InitializeComponent();
        }

        #endregion
    }
}
