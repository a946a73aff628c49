using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DirectDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DirectDepositAccountSelectionPage : FullScreenBaseContentPage, IQueryAttributable
    {
        /// <summary>
        /// The direct deposit's account selection (written: no file gives its content): the rows of
        /// accounts and shares, the note, Next and close.
        /// </summary>
        public DirectDepositAccountSelectionPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Its view model builds its rows from its query (the target switch as JSON, where the set-up
        /// came from) as it initialises, so the page binds it with the route's query, each value read
        /// as the navigation service wrote it (escaped, and a text as a JSON string), as the income
        /// source page does.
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
                BindingContext = _query;
                BindingContext = null;
                ((Services.General.NavigationService)DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>()).BindViewModel(this, _query);
            });
        }

        IDictionary<string, string> _query;

        /// <summary>
        /// A row's account or kind of share picked: the row takes it, and the screen checks the
        /// rows again (its selected account command).
        /// </summary>
        void SharePicked(object sender, EventArgs e)
        {
            var picker = (Picker)sender;
            if (!(picker.BindingContext is Jalvitor.Elrilia.Mobile.Core.Models.AccountSelectionModel row) || picker.SelectedItem == null)
                return;
            if (picker.SelectedItem is Jalvitor.Udb.Models.DirectDeposit.AccountChoice account)
                row.SelectedAccount = account;
            else
                row.DepositType = (Jalvitor.Udb.Models.DirectDeposit.DepositTypeEnums)picker.SelectedItem;
            ((ViewModels.DirectDeposit.DirectDepositAccountSelectionViewModel)BindingContext).SelectedAccountCommand.Execute(row);
        }

        /// <summary>A row's share typed: the screen checks the rows again, as for a pick.</summary>
        void ShareTyped(object sender, TextChangedEventArgs e)
        {
            if (((Entry)sender).BindingContext is Jalvitor.Elrilia.Mobile.Core.Models.AccountSelectionModel row && BindingContext is ViewModels.DirectDeposit.DirectDepositAccountSelectionViewModel viewModel)
                viewModel.SelectedAccountCommand.Execute(row);
        }

        static string Read(string value)
        {
            var text = Uri.UnescapeDataString(value ?? string.Empty);
            return text.StartsWith("\"", StringComparison.Ordinal) ? Newtonsoft.Json.JsonConvert.DeserializeObject<string>(text) : text;
        }
    }

    /// <summary>The split deposit's review (no file gives its content): the switch's name and its accounts with their shares, bound to its view model as it is made.</summary>
    public sealed class DirectDepositSwitchReviewView : ContentPage
    {
        public DirectDepositSwitchReviewView()
        {
            var name = new Label();
            name.SetBinding(Label.TextProperty, nameof(ViewModels.DirectDeposit.DirectDepositSwitchReviewViewModel.Name));
            var accounts = new CollectionView { ItemTemplate = new DataTemplate(() => { var row = new Label(); row.SetBinding(Label.TextProperty, "."); return row; }) };
            accounts.SetBinding(ItemsView.ItemsSourceProperty, nameof(ViewModels.DirectDeposit.DirectDepositSwitchReviewViewModel.DepositAccounts));
            Content = new StackLayout { Padding = 20, Children = { name, accounts } };
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }

    /// <summary>The other screens the account selection goes on to, written plain (no file gives their content): the switch's failure, the set-up complete.</summary>
    public sealed class DirectDepositSwitchFailureView : ContentPage { }
    public sealed class SetUpCompleteView : ContentPage { }
}
