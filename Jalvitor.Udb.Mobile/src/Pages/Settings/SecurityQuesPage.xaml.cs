/*
 * Full-screen settings page that hides all of its content once the bound view model reports both a
 * failure and exceeded retries. The constructor loads the XAML and then has the navigation service
 * bind a view model. OnAppearing subscribes to that view model's property changes and
 * OnDisappearing removes the subscription, so the handler runs only while the page is shown.
 */
using System;
using System.ComponentModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SecurityQuesPage : FullScreenBaseContentPage
    {
        public SecurityQuesPage() : base()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        /// <summary>
        /// The page's view model.
        /// </summary>
        private SecurityQuesViewModel SecurityQuesViewModel => BindingContext as SecurityQuesViewModel;

        protected override sealed void OnAppearing()
        {
            base.OnAppearing();
            SecurityQuesViewModel.PropertyChanged += SecurityQuesViewModel_PropertyChanged;
        }
        private void SecurityQuesViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Content stays visible unless both flags are true. For example, IsFailed true
                // with IsRetryExceeded false keeps it shown.
                this.Content.IsVisible = !(SecurityQuesViewModel.IsFailed && SecurityQuesViewModel.IsRetryExceeded);
            }
            catch(Exception)
            {
                // Any exception while reading the flags or setting visibility marks the view model
                // as failed.
                SecurityQuesViewModel.IsFailed = true;
            }
        }

        protected override sealed void OnDisappearing()
        {
            base.OnDisappearing();
            SecurityQuesViewModel.PropertyChanged -= SecurityQuesViewModel_PropertyChanged;
        }
    }
}
