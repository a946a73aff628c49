/*
 * Sheet page that loads its XAML markup in the constructor and relies on BaseSheetPage for
 * everything else.
 */
using Jalvitor.Udb.Mobile.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class GetStartedMessageSheet : BaseSheetPage
    {
        #region Constructors

        public GetStartedMessageSheet()
        {
            InitializeComponent();
        }

        #endregion
    }
}
