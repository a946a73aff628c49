/*
 * Sheet page that only loads its XAML layout and otherwise keeps all behaviour inherited from
 * BaseSheetPage.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class AlertsFrequencySheet : BaseSheetPage
    {
        #region Constructors

        public AlertsFrequencySheet()
        {
            InitializeComponent();
        }

        #endregion
    }
}
