using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The deposit accounts input's header: its add button, with the text given.
    /// </summary>
    public sealed class DepositAccountsHeader : StackLayout
    {
        private readonly Button _addButton = new Button { HorizontalOptions = LayoutOptions.End };

        public DepositAccountsHeader()
        {
            _addButton.Clicked += (sender, e) => AddButtonClicked?.Invoke(this, e);
            Children.Add(_addButton);
        }

        public event EventHandler AddButtonClicked;

        public string AddButtonText
        {
            get => _addButton.Text;
            set => _addButton.Text = value;
        }
    }
}
