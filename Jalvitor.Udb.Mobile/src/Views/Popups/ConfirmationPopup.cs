using System;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views.Popups
{
    /// <summary>
    /// A popup that asks the person to confirm an action: the answer is kept in
    /// GlobalConstants.ModalPopupResult before the popup closes and Closed tells it too.
    /// </summary>
    public sealed class ConfirmationPopup : PopupPage
    {
        public event EventHandler<bool> Closed;

        public ConfirmationPopup(ConfirmationPopupModel model)
        {
            var confirm = new Button { Text = model.ConfirmText, AutomationId = "ConfirmationPopupConfirmButton" };
            AutomationProperties.SetName(confirm, model.ConfirmAccessibilityText);
            var cancel = new Button { Text = model.CancelText, AutomationId = "ConfirmationPopupCancelButton" };
            confirm.Clicked += (sender, e) => Close(true);
            cancel.Clicked += (sender, e) => Close(false);
            Content = new StackLayout
            {
                Padding = 20,
                Children = { new Image { Source = model.Icon }, new Label { Text = model.Title }, confirm, cancel }
            };
        }

        private async void Close(bool result)
        {
            GlobalConstants.ModalPopupResult = result;
            await PopupNavigation.Instance.RemovePageAsync(this);
            Closed?.Invoke(this, result);
        }
    }
}
