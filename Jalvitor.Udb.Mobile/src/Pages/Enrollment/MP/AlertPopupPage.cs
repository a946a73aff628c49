using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>An alert popup of the result its query names (its text by entry name): no file gives its view, so it is written plain.</summary>
    public sealed class AlertPopupPage : ContentPage
    {
        public AlertPopupPage()
        {
            var message = new Label { AutomationId = nameof(ViewModels.AlertPopupPageViewModel.Message) };
            message.SetBinding(Label.TextProperty, nameof(ViewModels.AlertPopupPageViewModel.Message));
            Content = new StackLayout { Padding = 20, Children = { message } };
        }
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>The alert popup's view model: the result its query names and that result's text.</summary>
    public sealed class AlertPopupPageViewModel : Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel, IQueryAttributable
    {
        public enum ActionResult
        {
            SHOW_HOW_IT_WORKS
        }

        private string _message;

        public string Message { get => _message; set => SetProperty(ref _message, value); }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(Constants.Navigation.PAGE_ACTION_RESULT, out var result))
                Message = Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(result);
        }
    }
}
