/*
 * A sheet page whose code places the sliding sheet's stops and fills the screen with it when the
 * base page asks for its default position.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class ExternalBorrowAccountsSheetPage : BaseSheetPage
    {
        protected sealed override void SetDefaultPosition()
        {
            // ContentPanel.Height is read when this runs, so it is still -1 if the panel has not
            // been laid out yet.
            this.sheetview.SetThreePositions(-1, 300, ContentPanel.Height);
            this.sheetview.HasShadow = false;
            this.sheetview.CurrentPosition = 0;

            this.sheetview.VerticalOptions = LayoutOptions.FillAndExpand;
            this.sheetview.HorizontalOptions = LayoutOptions.FillAndExpand;
        }
        protected sealed override void SetLayoutOptions()
        {

        }
        public ExternalBorrowAccountsSheetPage()
        {
            InitializeComponent();
        }
    }
}
