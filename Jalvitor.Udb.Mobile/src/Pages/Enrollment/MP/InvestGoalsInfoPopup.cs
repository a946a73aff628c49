using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// The investment goals' information over the goals question: the information screen's title; a
    /// tap outside closes it.
    /// </summary>
    public sealed class InvestGoalsInfoPopup : PopupPage
    {
        public InvestGoalsInfoPopup()
        {
            BindingContext = AppContainer.Instance.Resolve<InvestGoalsInfoViewModel>();
            var title = new Label();
            title.SetBinding(Label.TextProperty, nameof(InvestGoalsInfoViewModel.HeaderTitle));
            Content = new Frame { Margin = 24, VerticalOptions = LayoutOptions.Center, Content = title };
        }
    }
}
