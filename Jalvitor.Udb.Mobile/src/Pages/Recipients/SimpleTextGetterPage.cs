using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.DataGetters;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.EditRecipients
{
    /// <summary>
    /// The screen a payee's nickname or memo is typed on (the add-payee screens name it and no
    /// file holds it): the text's entry, save and back, bound to SimpleTextGetterViewModel from
    /// the app's container.
    /// </summary>
    public sealed class SimpleTextGetterPage : ContentPage, IModalPage
    {
        public SimpleTextGetterPage()
        {
            BindingContext = DependencyInjection.ViewModelLocator.Resolve<SimpleTextGetterViewModel>();
            (BindingContext as SimpleTextGetterViewModel)?.InitializeCommands();
            var entry = new Entry();
            entry.SetBinding(Entry.TextProperty, "DataObject.Text");
            entry.SetBinding(Entry.PlaceholderProperty, "DataObject.Placeholder");
            var save = new Button();
            save.SetBinding(Button.CommandProperty, nameof(SimpleTextGetterViewModel.SaveCommand));
            var back = new Button();
            back.SetBinding(Button.CommandProperty, nameof(SimpleTextGetterViewModel.BackCommand));
            Content = new StackLayout { Children = { entry, save, back } };
        }

        public Page Page => this;
    }
}
