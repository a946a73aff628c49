/*
 * Sheet page that overrides two BaseSheetPage hooks. One sets its starting position index to 1,
 * and the other makes it fill vertically while staying centred horizontally.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.BorrowPayment
{
    public sealed partial class AmountSelectorSheet : BaseSheetPage
    {
        public AmountSelectorSheet()
        {
            InitializeComponent();
        }

        protected sealed override void SetDefaultPosition()
        {
            _position = 1;
        }

        protected sealed override void SetLayoutOptions()
        {
            VerticalOptions = LayoutOptions.Fill;
            HorizontalOptions = LayoutOptions.Center;
        }
    }
}
