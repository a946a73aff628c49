/*
 * Error page reached through Shell query navigation; the constructor loads XAML, binds a view
 * model via the navigation service, and makes its CloseCommand pop back to the root page.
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
    [QueryProperty("NavigationString", "NavigationType")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SomethingWentWrongNutPage : UIControls.Pages.SomethingWentWrongPage
    {
        public NavigationBarType NavigationType { set { } }
        /// <summary>
        /// QueryProperty routes the NavigationType query parameter into this setter; the parsed
        /// enum is discarded and bad input just fails TryParse.
        /// </summary>
        public string NavigationString { set => Enum.TryParse(value, out NavigationBarType _); }

        public SomethingWentWrongNutPage() : base()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
            (BindingContext as SomethingWentWrongNutViewModel).CloseCommand = new Command(async () =>
            {
                await Navigation.PopToRootAsync().ConfigureAwait(false);
            });
        }

        /// <summary>
        /// Empty sealed override: the base OnAppearing is not called for this page.
        /// </summary>
        protected sealed override void OnAppearing()
        { }
    }
}
