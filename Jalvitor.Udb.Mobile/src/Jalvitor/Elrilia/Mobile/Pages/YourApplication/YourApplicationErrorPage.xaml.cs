/*
 * Shows the application error screen; once its view model is bound, the bottom sheet is bound to
 * that model's security alert view model.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages.YourApplication
{
    public sealed partial class YourApplicationErrorPage : FullScreenBaseContentPage
    {
        public YourApplicationErrorPage()
        {
            InitializeComponent();
            SetBindingContext((context, viewModel) =>
            {
                BottomSheet.BindingContext = viewModel.YourSecurityAlertViewModel;
            });
        }
    }
}
