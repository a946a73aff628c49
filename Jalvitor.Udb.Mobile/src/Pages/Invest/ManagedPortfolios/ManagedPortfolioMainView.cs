using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    /// <summary>
    /// The managed portfolio's main page, plain: the goal's title, portfolio type, projection and date, its projection tile's button, its activity, its orders and edit goal buttons.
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
            var editGoal = new Button { AutomationId = "ManagedPortfolioEditGoal" };
            editGoal.SetBinding(Button.CommandProperty, nameof(ManagedPortfolioMainViewModel.EditGoalCommand));
            // The goal's projection tile: its button opens the goal's projection.
            var projectionTile = new UIControls.Controls.MPGoalProjectionTile { ButtonText = Mobile.Resources.TextResources.ViewGoalProjectionText, ButtonTextAutomationId = nameof(Mobile.Resources.AutomationIdResources.ViewGoalProjectionButtonAutomationId) };
            BindingContextChanged += (sender, args) => projectionTile.ViewGoalProjectionCommand = (BindingContext as ManagedPortfolioMainViewModel)?.GoToViewGoalProjection;
            Content = new ScrollView { Content = new StackLayout { Padding = 20, Children = { title, type, projection, date, projectionTile, activity, orders, editGoal } } };
        }
    }

    /// <summary>
    /// The move money to a goal flow's first page, plain (the managed portfolio's move money button opens it).
    /// </summary>
    public sealed class MoveMoneyToGoalRootView : ContentPage
    {
    }

    /// <summary>
    /// The edit goal screen, plain (the goal page's edit button opens it): the goal's name, its
    /// months, amount, retirement age and yearly spending (each text handed to the view model's
    /// text command as it changes) and the save button.
    /// </summary>
    public sealed class EditGoalPage : ContentPage
    {
        public EditGoalPage()
        {
            var name = new Label { AutomationId = "EditGoalName" };
            name.SetBinding(Label.TextProperty, nameof(EditGoalViewModel.GoalName));
            var save = new Button { AutomationId = "EditGoalSave" };
            save.SetBinding(Button.CommandProperty, nameof(EditGoalViewModel.SaveButtonCommand));
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = 20,
                    Children =
                    {
                        name,
                        Input("EditGoalMonths", nameof(EditGoalViewModel.Months), vm => vm.MonthsTextCommand),
                        Input("EditGoalAmount", nameof(EditGoalViewModel.Amount), vm => vm.AmountTextCommand),
                        Input("EditGoalRetirementAge", nameof(EditGoalViewModel.RetirementAge), vm => vm.RetirementAgeTextCommand),
                        Input("EditGoalSpendPerYear", null, vm => vm.SpendPerYearTextCommand),
                        save
                    }
                }
            };
        }

        Entry Input(string automationId, string value, System.Func<EditGoalViewModel, System.Windows.Input.ICommand> command)
        {
            var entry = new Entry { AutomationId = automationId };
            if (value != null)
                entry.SetBinding(Entry.TextProperty, value, BindingMode.OneWay);
            entry.TextChanged += (sender, args) =>
            {
                if (args.NewTextValue != args.OldTextValue && BindingContext is EditGoalViewModel viewModel)
                    command(viewModel)?.Execute(args.NewTextValue);
            };
            return entry;
        }
    }
}
