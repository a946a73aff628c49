using System.Linq;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Services.Api.Interfaces;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>
    /// The trading enrollment's disclosure popup (ApplicationPage.SignDisclosure), in its plainest
    /// form: its titles (the first a heading, the rest headings and HTML bodies), its subtitle and a
    /// button that closes it.
    /// </summary>
    public sealed class SignDisclosurePage : ContentPage
    {
        public SignDisclosurePage(ApplicationPageModel model)
        {
            BindingContext = model;
            var layout = new StackLayout { Padding = 20, Spacing = 12 };
            var titles = model.Titles ?? Enumerable.Empty<string>().ToList();
            if (titles.Count > 0)
                layout.Children.Add(new Label { AutomationId = "SignDisclosureTitle", Text = titles[0] });
            layout.Children.Add(new Label { AutomationId = "SignDisclosureSubtitle", Text = model.Subtitle, TextType = TextType.Html });
            foreach (var text in titles.Skip(1))
                layout.Children.Add(new Label { Text = text, TextType = TextType.Html });
            layout.Children.Add(new Button
            {
                AutomationId = "SignDisclosureCloseButton",
                Text = TextResources.Ok,
                Command = new Command(async () => await Navigation.PopModalAsync())
            });
            Content = new ScrollView { Content = layout };
        }
    }
}
