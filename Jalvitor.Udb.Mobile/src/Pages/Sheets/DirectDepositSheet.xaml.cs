/*
 * Sheet page whose only code loads its XAML layout; everything else is inherited from
 * BaseSheetPage.
 */
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class DirectDepositSheet : BaseSheetPage
    {
        #region Constructors

        public DirectDepositSheet()
        {
            InitializeComponent();
        }
        #endregion

    }
}
