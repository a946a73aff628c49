/*
 * Modal page whose constructor loads its XAML, has the navigation service bind a view model, then
 * swaps in a CloseCommand that pops this page off the modal stack without animation.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.ViewModels.General;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.General
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SomethingWentWrongModalPage : ModalSomethingWentWrongPage
    {
        public NavigationBarType NavigationType { set { } }
        /// <summary>
        /// The value is parsed as a NavigationBarType and the result discarded; null or unknown
        /// input just makes TryParse return false.
        /// </summary>
        public string NavigationString { set => Enum.TryParse(value, out NavigationBarType _); }

        public SomethingWentWrongModalPage()
        {
            InitializeComponent();
            // This must run before the cast below: a BindingContext of any other type makes the
            // as-cast null and the next assignment throw.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
            (BindingContext as SomethingWentWrongModalViewModel).CloseCommand = new Command(async () =>
            {
                await Navigation.PopModalAsync(false).ConfigureAwait(false);
            });
        }

        protected sealed override void OnAppearing()
        { }
    }
}
