using Jalvitor.Udb.Mobile.ViewModels.Plan;
using Jalvitor.Udb.Mobile.ViewModels.Plan.Details;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using PagesPlan = Jalvitor.Udb.Mobile.Pages.Plan;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.ViewModels;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SavingAndInvestingPage : FullScreenBaseContentPage
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SavingAndInvestingPage()
        {
            // Any exception thrown while loading the XAML is caught here, so construction still
            // succeeds even if the page's named elements were never created.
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
        protected SavingInvestListView ContentView;

        /// <summary>
        /// Called when Page is shown.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // ContentView is refreshed each time the page appears. It stays null when
            // ConsumableView is not a SavingInvestListView, and OnGetHeaderHeight then skips
            // scrolling.
            ContentView = ConsumableView as SavingInvestListView;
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
            // The completion handler is attached before the animation starts, so a row animation
            // that completes at once is not missed.
            SubscribeAnimateCompletedEvent();
            // The cast throws if obj is not an AccountTileModelType. Callers must pass that type.
            AnimateAccountTileRow((AccountTileModelType)obj);
        }

        /// <summary>
        /// Vm properties change event.
        /// </summary>
        /// <param name="sender">Object reference</param>
        /// <param name="e">Event args</param>
        private void Vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            // Property names not listed here are ignored.
            switch (e.PropertyName)
            {
                case nameof(SavingAndInvestingViewModel.ScrollToThisHeading):
                    OnGetHeaderHeight();
                    break;
                case nameof(SavingAndInvestingViewModel.IsContentReady):
                    MakeTableReady();
                    break;
            }

        }

        /// <summary>
        /// Method to scroll to the account type selected. 
        /// </summary>
        private void OnGetHeaderHeight()
        {
            // Without a content view there is no header position to measure, so the scroll request
            // is dropped.
            if (ContentView != null)
            {
                // Measuring and scrolling touch views, so both run on the main thread. The request
                // is queued and has not run when this method returns.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    // Header positions are only valid once the list has finished laying out.
                    // Reading them earlier could give a wrong offset.
                    await ContentView.WaitForContentReady();

                    //Get the position of a particular heading and then call the parents
                    double scrollToPos = ContentView.GetHeaderHeight(ViewModel.ScrollToThisHeading);

                    //Now scroll to that position
                    await Scroller.ScrollToAsync(0, scrollToPos, true);

                });
            }
        }

        /// <summary>
        /// Handler method that whether the selected account row animation is done or not.
        /// </summary>
        private void RowTappedAnimationCompleted(object sender, EventArgs e)
        {
            // The handler detaches itself first, so each AnimateAccountTileRow call produces
            // exactly one completion callback.
            UnSubscribeAnimateCompletedEvent();

            // The full-page commands re-check CanExecute once the animation ends, so buttons that
            // were disabled during it become usable again.
            if (ViewModel is SavingAndInvestingViewModel vm)
            {
                (vm.FullPageDismissedCommand as Command)?.ChangeCanExecute();
                (vm.FullPageDisplayedCommand as Command)?.ChangeCanExecute();
            }
        }


        #endregion
    }
}
