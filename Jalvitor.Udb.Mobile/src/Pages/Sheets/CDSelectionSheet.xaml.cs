/*
 * Code-behind for a sheet page: its layout comes from XAML and all its behaviour is inherited from
 * BaseSheetPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Pages.Sheets
{
    public sealed partial class CDSelectionSheet : BaseSheetPage
    {
        #region Constructors

        public CDSelectionSheet()
        {
            InitializeComponent();
        }

        #endregion
    }
}
