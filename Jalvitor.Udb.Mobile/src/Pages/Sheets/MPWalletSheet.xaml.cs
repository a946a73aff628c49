/*
 * Sealed sheet page that only loads its XAML layout; positioning and layout behaviour come
 * unchanged from BaseSheetPage, since nothing here overrides them.
 */
using Jalvitor.Udb.Mobile.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class MPWalletSheet : BaseSheetPage
    {
        #region Constructors

        public MPWalletSheet()
        {
            // Generated from the XAML file at build time.
            InitializeComponent();
        }
        #endregion
    }
}
