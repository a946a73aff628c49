/*
 * Code-behind for a sheet page defined in XAML; the class is sealed and adds no state or overrides
 * to BaseSheetPage.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class InvestTradeBuyAndSellSheet : BaseSheetPage
    {
        #region Constructors

        public InvestTradeBuyAndSellSheet()
        {
            // Creates the controls declared in the markup.
            InitializeComponent();
        }

        #endregion
    }
}
