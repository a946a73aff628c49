using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>
    /// The home address step's change disclosure (PageIndex.ChangeDisclosurePartialPage), which no file holds: a page
    /// in its plainest form, over the address step's view model: the address handed to it (AddressInfo) and its
    /// continue; the address step shows again when it closes, and saves that address.
    /// </summary>
    public sealed class ChangeDisclosurePartialPage : ContentPage
    {
        public ChangeDisclosurePartialPage()
        {
            AutomationId = nameof(ChangeDisclosurePartialPage);
            var next = new Button { AutomationId = "ChangeDisclosureNext", Text = Jalvitor.Udb.Mobile.Resources.TextResources.Next };
            next.Clicked += async (sender, e) => await Navigation.PopAsync();
            var address = new StackLayout { Padding = 20 };
            foreach (var part in new[] { "AddrLine", "City", "State", "Zip" })
            {
                var line = new Label();
                line.SetBinding(Label.TextProperty, "AddressInfo." + part);
                address.Children.Add(line);
            }
            address.Children.Add(next);
            Content = address;
        }
    }

    /// <summary>The lite build's change disclosure (PageIndex.ChangeDisclosureLiteBuildPartialPage), plain.</summary>
    public sealed class ChangeDisclosureLiteBuildPartialPage : ContentPage
    {
        public ChangeDisclosureLiteBuildPartialPage() => AutomationId = nameof(ChangeDisclosureLiteBuildPartialPage);
    }

    /// <summary>The relationship questions of an enrollment of several accounts (PageIndex.RelationshipQuestionsPage), plain.</summary>
    public sealed class RelationshipQuestionsPage : ContentPage
    {
        public RelationshipQuestionsPage() => AutomationId = nameof(RelationshipQuestionsPage);
    }
}

namespace Jalvitor.Udb.Mobile.Views.Popups
{
    /// <summary>
    /// The postal service's check of an entered address: the address as entered and the postal service's forms of it,
    /// one to pick, or close. It answers a DialogModalPopupResult: the picked text, or canceled.
    /// </summary>
    public sealed class USPSAddressCheckPopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        readonly System.Threading.Tasks.TaskCompletionSource<object> _result = new System.Threading.Tasks.TaskCompletionSource<object>();

        public System.Threading.Tasks.Task<object> Result => _result.Task;

        public USPSAddressCheckPopup(System.Collections.Generic.IList<string> titles, string subtitle, int count)
        {
            var choices = new StackLayout { Padding = 20, Children = { new Label { Text = subtitle } } };
            for (var i = 0; i < count && i < titles.Count; i++)
            {
                var title = titles[i];
                var choice = new Button { Text = title, AutomationId = $"USPSAddressOption{i}" };
                choice.Clicked += (sender, e) => Close(new Core.Models.DTOs.DialogModalPopupResult { Value = title });
                choices.Children.Add(choice);
            }
            var close = new Button { AutomationId = "USPSAddressCloseButton" };
            close.Clicked += (sender, e) => Close(new Core.Models.DTOs.DialogModalPopupResult { Canceled = true });
            choices.Children.Add(close);
            Content = choices;
        }

        async void Close(Core.Models.DTOs.DialogModalPopupResult result)
        {
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.RemovePageAsync(this);
            _result.TrySetResult(result);
        }
    }
}
