/*
 * Full-screen page that binds its view model through the navigation service when it is built. If
 * the bound context is a BaseViewModel, appearing runs its subscribe command and disappearing runs
 * its unsubscribe command, each with a null parameter.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.DebitCards;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ManageDebitCardPage : FullScreenBaseContentPage
    {
        public ManageDebitCardPage()
        {
            InitializeComponent();
            // Binding comes after InitializeComponent, so the layout is fully loaded before the
            // view model is attached to it.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is BaseViewModel bindingContext)
            {
                bindingContext.SubscribeCommandCommand.Execute(null);
            }
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is BaseViewModel bindingContext)
            {
                bindingContext.UnSubScribeCommand.Execute(null);
            }
        }
    }
}
