using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    /// <summary>
    /// The managed portfolio's main page, plain: the goal's title, portfolio type, projection and date, and its activity.
    /// </summary>
    public sealed class ManagedPortfolioMainView : ContentPage
    {
        public ManagedPortfolioMainView()
        {
            var title = new Label { AutomationId = "ManagedPortfolioTitle" };
            title.SetBinding(Label.TextProperty, nameof(ManagedPortfolioMainViewModel.TitleText));
            var type = new Label { AutomationId = "ManagedPortfolioType" };
            type.SetBinding(Label.TextProperty, nameof(ManagedPortfolioMainViewModel.PortfolioType));
            var projection = new Label { AutomationId = "ManagedPortfolioProjection" };
            projection.SetBinding(Label.TextProperty, nameof(ManagedPortfolioMainViewModel.ValueProjection));
            var date = new Label { AutomationId = "ManagedPortfolioProjectionDate" };
            date.SetBinding(Label.TextProperty, nameof(ManagedPortfolioMainViewModel.ProjectionDate));
            var activity = new StackLayout();
            BindableLayout.SetItemTemplate(activity, new DataTemplate(() =>
            {
                var row = new Label();
                row.SetBinding(Label.TextProperty, nameof(Core.Models.Observable.InvestActivityItem.Description));
                return row;
            }));
            activity.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ManagedPortfolioMainViewModel.GoalTransactions));
            var orders = new Button { AutomationId = "ManagedPortfolioViewAllOrders" };
            orders.SetBinding(Button.CommandProperty, nameof(ManagedPortfolioMainViewModel.ViewAllOrdersCommand));
            Content = new ScrollView { Content = new StackLayout { Padding = 20, Children = { title, type, projection, date, activity, orders } } };
        }
    }

    /// <summary>
    /// The move money to a goal flow's first page, plain (the managed portfolio's move money button opens it).
    /// </summary>
    public sealed class MoveMoneyToGoalRootView : ContentPage
    {
    }
}
