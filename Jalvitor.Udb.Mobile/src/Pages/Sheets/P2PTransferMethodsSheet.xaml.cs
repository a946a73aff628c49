/*
 * Code-behind for a sheet page defined in XAML; it keeps BaseSheetPage's positioning and layout
 * handling as inherited.
 */
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class P2PTransferMethodsSheet : BaseSheetPage
    {
        #region Constructors

        public P2PTransferMethodsSheet()
        {
            // Sets up the controls declared in the markup.
            InitializeComponent();
        }
        #endregion

    }
}
