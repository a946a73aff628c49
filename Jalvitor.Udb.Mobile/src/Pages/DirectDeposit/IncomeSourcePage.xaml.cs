using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DirectDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class IncomeSourcePage : FullScreenBaseContentPage, IQueryAttributable
    {
        /// <summary>
        /// Only loads the compiled XAML layout; the page adds no behaviour of its own beyond the
        /// full-screen base.
        /// </summary>
        public IncomeSourcePage()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Its view model starts its search from the query (the search value and the income source's
        /// details as JSON), each value read as the navigation service wrote it (escaped, and a text
        /// as a JSON string). The route hands its query, as it is, to the page's view model too once
        /// it has one, so the page binds it (in place of the shell's, which it inherits) just after.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (_query != null)
            {
                // Back on the page (the page over it closed): the shell hands the route's query again,
                // then the same to the view model, which reads it decoded, as when the page bound it.
                foreach (var key in query.Keys.ToList())
                    query[key] = Read(query[key]);
                return;
            }
            _query = query.ToDictionary(p => p.Key, p => Read(p.Value));
            Device.BeginInvokeOnMainThread(() =>
            {
                // A context set and cleared here drops the one inherited from the shell.
                BindingContext = _query;
                BindingContext = null;
                ((Services.General.NavigationService)DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>()).BindViewModel(this, _query);
            });
        }

        IDictionary<string, string> _query;

        static string Read(string value)
        {
            var text = Uri.UnescapeDataString(value ?? string.Empty);
            return text.StartsWith("\"", StringComparison.Ordinal) ? Newtonsoft.Json.JsonConvert.DeserializeObject<string>(text) : text;
        }
    }
}
