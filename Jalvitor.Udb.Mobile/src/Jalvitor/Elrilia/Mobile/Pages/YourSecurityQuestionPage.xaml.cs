/*
 * Binds the security question page and points its BottomSheet at the view model's
 * YourSecurityAlertViewModel, the same binding the other pages here give their bottom sheets.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Elrilia.Mobile.ViewModels;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Elrilia.Mobile.Pages
{
    public sealed partial class YourSecurityQuestionPage : FullScreenBaseContentPage
    {
        public YourSecurityQuestionPage()
        {
            InitializeComponent();
            SetBindingContext((context, viewModel) =>
            {
                BottomSheet.BindingContext = viewModel.YourSecurityAlertViewModel;
            });
        }
    }
}
