/*
 * Code-behind for a full-screen page that loads its compiled XAML and binds a view model through
 * the navigation service. When the ripple animation finishes, it scrolls the page and then runs
 * the view model's displayed command.
 */
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels.Plan.Details.Transactions;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionDetails : FullScreenBaseContentPage
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public TransactionDetails()
        {
            try
            {
                InitializeComponent();
                // Sits in the same try as the XAML load, so if loading throws the view model is
                // never bound and the exception is dropped.
                DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
            }
            catch
            {
                //Temporary fix for Xamarin Editor compile error.
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Animation method.
        /// </summary>
        private async void RippleAnimationCompleted(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the scroll is discarded; the finally block runs either way,
                // so the command can still fire after a failed scroll.
                await ScrolOnDisplayedAsync(Scroller, this);
            }
            catch
            { }
            finally
            {
                // Runs only when a view model exists, its FullPageDisplayedCommand is a Command,
                // and CanExecute(null) returns true.
                if (ViewModel != null && ViewModel.FullPageDisplayedCommand is Command command && command.CanExecute(null))
                {
                    //final command call
                    command.Execute(null);
                }
            }
        }

        #endregion
    }
}
