/*
 * Code-behind for the borrowing details page: the constructor loads the compiled XAML and binds a
 * view model through the navigation service. When the view model reports a change to the
 * banner-area height, Vm_PropertyChanged calls OnGetHeaderHeight, which moves the menu button so
 * it clears both the header grid and the banner.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BorrowingsViewModel = Jalvitor.Udb.Mobile.ViewModels.BorrowingViewModel;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BorrowingPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public BorrowingPage()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent, so the XAML-named elements exist before the
            // view model is attached.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.IsEqual(nameof(BaseDetailsViewModel.HeightOfBannerAreaOnScreen)))
            {
                this.OnGetHeaderHeight();
            }
        }

        void OnGetHeaderHeight()
        {
            // Nothing changes unless BindingContext is the borrowing view model.
            if (this.BindingContext is BorrowingsViewModel vm)
            {
                (double gridAnchorX, double gridAnchorY) = this.StyleGridVerticalHeader.GetAbsoluteBounds();

                // Thickness(horizontal, vertical) puts the header grid's height on the left and
                // right and the banner height on the top and bottom; a 60 header and a 120 banner
                // give 60,120,60,120.
                this.StyleBorderButtonMenu.Margin = new Thickness(this.StyleGridVerticalHeader.Height, vm.HeightOfBannerAreaOnScreen);
            }
        }
    }
}
