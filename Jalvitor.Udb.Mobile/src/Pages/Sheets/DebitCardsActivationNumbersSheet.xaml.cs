/*
 * Code-behind for a sealed sheet page, so its inherited BaseSheetPage behaviour cannot be
 * customised further by subclasses.
 */
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class DebitCardsActivationNumbersSheet : BaseSheetPage
    {
        #region Constructors

        public DebitCardsActivationNumbersSheet()
        {
            // Loads the XAML layout; any code added here that reads named controls belongs after
            // this call.
            InitializeComponent();
        }

        #endregion

    }
}
