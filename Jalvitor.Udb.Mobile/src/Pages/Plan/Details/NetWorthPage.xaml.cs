/*
 * Code-behind for the net-worth details page, which binds its view model through the navigation
 * service. On appearing, if the view model holds a pending route and account pair, it waits 750 ms
 * and then scrolls to that account's tile on the main thread. ScrollToAccountTile clears the
 * pending value after it scrolls, so each request is served once. Banner-height changes move the
 * menu button, and the end of a row's ripple animation runs the view model's async completion
 * command.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class NetWorthPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public NetWorthPage()
        {
            this.InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();

            // The property pattern both checks for a value and unpacks the tuple, but only
            // accountId is passed on; when the property is null, no scroll is scheduled.
            if(this.BindingContext is NetWorthViewModel vm && vm.DipToAccountOnLaunchWhereRouteSequenceId is (int routeSequenceId, int accountId))
            {
                // ContinueWith runs off the UI thread by default, so ScrollToAccountTile is marshalled
                // back to the main thread.
                _ = Task.Delay(750).ContinueWith(_ => Device.BeginInvokeOnMainThread(() => this.ScrollToAccountTile(accountId)));
            }
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        void ScrollToAccountTile(object obj)
        {
            // HasValue is checked again because the request may have been cleared between
            // scheduling and this delayed call; a cleared request is not scrolled.
            if (this.BindingContext is NetWorthViewModel vm && vm.DipToAccountOnLaunchWhereRouteSequenceId.HasValue)
            {
                int accountId = (int)obj;

                // The element key is the relationship key constant, a hyphen and the account id,
                // so account 42 gives the constant followed by "-42".
                this.scrollview.ScrollToElement($"{PFCViewModel.DEFAULT_RELATIONSHIP_KEY}-{accountId}");

                // Clearing the request here keeps a later OnAppearing from scrolling to the same
                // tile again.
                vm.DipToAccountOnLaunchWhereRouteSequenceId = null;
            }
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
            if (this.BindingContext is BaseDetailsViewModel vm)
            {
                (double gridAnchorX, double gridAnchorY) = this.StyleGridVerticalHeader.GetAbsoluteBounds();

                // Left and right take the header grid's height and top and bottom take the banner
                // height, as on the borrowing page.
                this.StyleBorderButtonMenu.Margin = new Thickness(this.StyleGridVerticalHeader.Height, vm.HeightOfBannerAreaOnScreen);
            }
        }

        void RowTappedAnimationCompleted(object sender, EventArgs e)
        {
            // The task is kept in a local and is not awaited. Both null-conditionals make a
            // context of another type, or a missing command, a no-op.
            var t = (this.BindingContext as NetWorthViewModel)?.RippleAnimationCompletedCommand?.ExecuteAsync(null);
        }
    }
}
