using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Plan.Details;
using Jalvitor.Udb.Mobile.ViewModels;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpendingPage : FullScreenBaseContentPage
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SpendingPage()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                //Temporary fix for Xamarin Editor compile error.
            }
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// List view shown as the page content.
        /// </summary>
        protected SpendingListView ContentView;

        /// <summary>
        /// Called when Page is shown.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // ContentView is refreshed on every appearance. It is null when ConsumableView is not
            // a SpendingListView, and scrolling is then skipped.
            ContentView = ConsumableView as SpendingListView;
        }


        /// <summary>
        /// Called when Page is hidden.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Method to scroll to account tile.
        /// </summary>
        /// <param name="obj">account tile object.</param>
        private void ScrollToAccountTile(object obj)
        {
            // The completion handler is attached before the animation starts, so an animation that
            // finishes immediately still triggers it.
            SubscribeAnimateCompletedEvent();
            // The cast throws unless obj is an AccountTileModelType.
            AnimateAccountTileRow((AccountTileModelType)obj);
        }


        /// <summary>
        /// Vm properties change event.
        /// </summary>
        /// <param name="sender">Object reference</param>
        /// <param name="e">Event args</param>
        private void Vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these two properties trigger work; other property names are ignored.
            switch (e.PropertyName)
            {
                case nameof(SpendingViewModel.ScrollToThisHeading):
                    OnGetHeaderHeight();
                    break;
                case nameof(SpendingViewModel.IsContentReady):
                    MakeTableReady();
                    break;
            }

        }

        /// <summary>
        /// This scrolls the page to the heading named by ScrollToThisHeading. It does nothing when
        /// ContentView is null.
        /// </summary>
        private void OnGetHeaderHeight()
        {
            if(ContentView != null)
            {
                // View measurement and scrolling must run on the main thread. The work is queued
                // rather than run inline.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    // The wait lets layout finish first, so the header offset is measured on the
                    // final layout.
                    await ContentView.WaitForContentReady();

                    //Get the position of a particular heading and then call the parents
                    double scrollToPos = ContentView.GetHeaderHeight(ViewModel.ScrollToThisHeading);

                    //Now scroll to that position
                    await Scroller.ScrollToAsync(0, scrollToPos, true);
                });
            }
        }

        /// <summary>
        /// This detaches itself, then refreshes the full-page commands so their enabled state
        /// matches the finished animation.
        /// </summary>
        private void RowTappedAnimationCompleted(object sender, EventArgs e)
        {
            UnSubscribeAnimateCompletedEvent();

            if (ViewModel is SpendingViewModel vm)
            {
                (vm.FullPageDismissedCommand as Command)?.ChangeCanExecute();
                (vm.FullPageDisplayedCommand as Command)?.ChangeCanExecute();
            }
        }


        #endregion
    }
}
