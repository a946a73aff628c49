using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The managed portfolio's information modals (the risk level, the allocation): their title and
    /// text, and a close button.
    /// </summary>
    public abstract class ManagePortfolioInformationModalView : ContentPage
    {
        protected ManagePortfolioInformationModalView()
        {
            var title = new Label { FontAttributes = FontAttributes.Bold };
            title.SetBinding(Label.TextProperty, "Title");
            var text = new Label();
            text.SetBinding(Label.TextProperty, "Text");
            var close = new Button { Text = Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance["Close"], AutomationId = "CloseInformationButton" };
            close.Clicked += async (sender, args) => await Navigation.PopModalAsync();
            Content = new StackLayout { Padding = 20, Spacing = 12, Children = { title, text, close } };
        }
    }

    public sealed class ManagePortfolioRiskLevelInformationModalView : ManagePortfolioInformationModalView
    {
    }

    public sealed class ManagePortfolioAllocationInformationModalView : ManagePortfolioInformationModalView
    {
    }

    /// <summary>
    /// The screens the portfolio's information goes on to, by their routes: the formula's edit and the
    /// end target's edit, each shown plain with the values handed to it (no file gives what they hold).
    /// </summary>
    public sealed class ManagedPortfolioEditView : ContentPage
    {
    }

    public sealed class EndTargetEditView : ContentPage
    {
    }
}
