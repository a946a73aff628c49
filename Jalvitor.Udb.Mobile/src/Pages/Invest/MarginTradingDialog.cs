using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The dialog the portfolio shows before a holding of a margin account that can't be bought on
    /// margin opens (the portfolio names it and no file holds it): the stock's symbol, and the
    /// buttons that go on to the stock or cancel.
    /// </summary>
    public sealed class MarginTradingDialog : PopupPage
    {
        private readonly Button _confirm = new Button { AutomationId = "MarginTradingConfirmButton" };
        private readonly Button _cancel = new Button { AutomationId = "MarginTradingCancelButton" };

        public MarginTradingDialog(string symbol, IMainThreadService mainThreadService)
        {
            Content = new StackLayout { Children = { new Label { Text = symbol }, _confirm, _cancel } };
        }

        public ICommand ConfirmButtonCommand { get => _confirm.Command; set => _confirm.Command = value; }

        public ICommand CancelButtonCommand { get => _cancel.Command; set => _cancel.Command = value; }
    }
}
