using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.YourApplications
{
    /// <summary>
    /// An application's details (YourApplicationDetailViewModel), in its plainest form: the Elrilia
    /// page of this name is written against a header, card selector and scroll frame no file holds.
    /// Its view model builds the screen from the query as it initialises, so it is bound with the
    /// query the page opens with (a Shell route's query comes escaped).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class YourApplicationDetailPage : FullScreenBaseContentPage, IQueryAttributable
    {
        public YourApplicationDetailPage()
        {
            InitializeComponent();
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query) =>
            ((Services.General.NavigationService)DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>())
                .BindViewModel(this, query.ToDictionary(p => p.Key, p => Uri.UnescapeDataString(p.Value)));
    }
}
