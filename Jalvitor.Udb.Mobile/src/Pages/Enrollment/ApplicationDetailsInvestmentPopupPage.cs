using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>
    /// The investment preferences' help popup, which no file holds, in its plainest form: the titles, the text and the
    /// close button of ApplicationDetailsInvestmentPopupViewModel.
    /// </summary>
    public sealed class ApplicationDetailsInvestmentPopupPage : FullScreenBaseContentPage
    {
        public ApplicationDetailsInvestmentPopupPage()
        {
            var titles = new StackLayout();
            titles.SetBinding(BindableLayout.ItemsSourceProperty, "Titles");
            BindableLayout.SetItemTemplate(titles, new DataTemplate(() =>
            {
                var title = new Label();
                title.SetBinding(Label.TextProperty, ".");
                return title;
            }));
            var subtitle = new Label { AutomationId = "InvestmentPopupSubtitle" };
            subtitle.SetBinding(Label.TextProperty, "Subtitle");
            var close = new Button { AutomationId = "InvestmentPopupCloseButton", Text = Jalvitor.Udb.Mobile.Resources.TextResources.TooltipCloseLabel };
            close.SetBinding(Button.CommandProperty, "CloseCommand");
            Content = new StackLayout { Padding = 20, Children = { titles, subtitle, close } };
        }
    }
}
