/*
 * Drives the managed portfolio screens through view models resolved from a signed-in app's
 * container and checks their state directly after each call, with no waiting. The cases cover the
 * overview's goal list and totals, the goal filter's all-goals box, the ten-goal limit on adding
 * goals, and a self-directed account's statement list. The overview cases register the same two
 * services before resolving the view model, and every case calls InitializeCommands before using
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The managed portfolio's account overview as the app's container makes it: the goals' details
    /// listed highest account first, the summary from that goal, the total put in, and the wallet tile.
    /// No file opens the screen, so the test hands it the details its load reads.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AccountOverviewTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_goals_are_listed_highest_account_first_with_the_first_goals_summary_and_the_wallet()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(container =>
            {
                // Both registrations come before the view model is resolved, so it is built with
                // them.
                container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix>());
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
                var viewModel = container.Resolve<AccountOverviewViewModel>();
                // Commands are created here, before any load or command is used on the view model.
                viewModel.InitializeCommands();

                // The two goals differ in AccountId (6001 and 6002), which sets their order, and
                // in their amounts, which feed the totals below.
                viewModel.LoadGoalsDetail(new MilestonesDetail
                {
                    Account = new Account { AccountNumber = "6000000016", OpenDate = new DateTime(2024, 1, 2) },
                    Milestones = new List<Milestone>
                    {
                        new Milestone { Id = Guid.NewGuid(), Name = "House", AccountId = 6001, Deposits = 1000m, Withdrawals = 100m, Dividends = 5m, CurrentValue = 950m },
                        new Milestone { Id = Guid.NewGuid(), Name = "Emergency fund", AccountId = 6002, Deposits = 250m, Withdrawals = 0m, Dividends = 1.5m, CurrentValue = 260m },
                    },
                    VirtualCash = new MilestoneVirtualCash { WalletAmount = 42m },
                });

                // Highest AccountId first: 6002 (Emergency fund) comes before 6001 (House), the
                // reverse of the order given.
                Assert.Equal(new[] { "Emergency fund", "House" }, viewModel.GoalsList.Select(g => g.GoalName));
                // The total is the deposits of both goals, 1000 + 250 = 1250. The sum of their
                // current values, 950 + 260 = 1210, is not what is shown. Formatting with the
                // current culture keeps the expected text in step with the view model's.
                Assert.Equal(string.Format("{0:C2}", 1250m), viewModel.TotalValue);
                // 250 is the deposit of Emergency fund alone, the first goal in the list.
                Assert.Equal(string.Format("{0:C2}", 250m), viewModel.Deposits);
                // The day change is expected as a fixed text, not formatted with the current
                // culture.
                Assert.Equal("$0.00", viewModel.DayChange);
                Assert.False(viewModel.IsFiltered);
                // A wallet amount of 42 is given, and the tile is expected to show with that
                // amount.
                Assert.True(viewModel.ShowWalletTile);
                Assert.Equal(42m, viewModel.WalletAmount);
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// The goal filter: with every goal picked through its all-goals box, taking one goal off
        /// unticks the box.
        /// </summary>
        [Fact]
        public async Task Taking_one_goal_off_the_filter_unticks_its_all_goals_box()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(container =>
            {
                var viewModel = container.Resolve<OverviewFilterViewModel>();
                viewModel.InitializeCommands();
                // Two goals are set directly, with no load.
                viewModel.GoalList = new System.Collections.ObjectModel.ObservableCollection<Udb.Mobile.Models.ManagedPortfolios.OverviewFilterModel> { new() { GoalName = "House" }, new() { GoalName = "Emergency fund" } };
                // The CheckBox stands in for the page's all-goals box, bound to
                // IsSelectedAllGoals. Ticking it reaches the view model through the binding, and
                // the assertion reads the box, so the view model must report the change back.
                var allGoals = new Xamarin.Forms.CheckBox { BindingContext = viewModel };
                allGoals.SetBinding(Xamarin.Forms.CheckBox.IsCheckedProperty, new Xamarin.Forms.Binding(nameof(OverviewFilterViewModel.IsSelectedAllGoals)));

                allGoals.IsChecked = true;
                // Executing the command on one goal must clear the all-goals flag and raise its
                // change notification.
                viewModel.SelectedGoalCommand.Execute(viewModel.GoalList[0]);

                Assert.False(allGoals.IsChecked);
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Ten goals are the most an account holds: the add-goal button is then hidden.
        /// </summary>
        [Fact]
        public async Task An_account_with_ten_goals_hides_its_add_goal_button()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(container =>
            {
                container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix>());
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
                var viewModel = container.Resolve<AccountOverviewViewModel>();
                viewModel.InitializeCommands();

                viewModel.LoadGoalsDetail(new MilestonesDetail
                {
                    Account = new Account { AccountNumber = "6000000016", OpenDate = new DateTime(2024, 1, 2) },
                    Milestones = Enumerable.Range(1, 10).Select(i => new Milestone { Id = Guid.NewGuid(), Name = $"Goal {i}", AccountId = 6000 + i, Deposits = 100m, CurrentValue = 100m }).ToList(),
                });

                Assert.Equal(10, viewModel.GoalsList.Count);
                Assert.False(viewModel.IsAddGoalVisible);
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// The statements of a self-directed account, opened from the overview: the list of its
        /// documents, and no empty state over it.
        /// </summary>
        [Fact]
        public async Task A_self_directed_accounts_statements_show_without_the_empty_state()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(container =>
            {
                // The self-directed layout, with its account number, is registered as a singleton
                // before ViewModelLocator is initialized and before the statements view model is
                // resolved, so that view model receives this instance.
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
                var layout = container.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManagerDetails>();
                layout.PortfolioType = Jalvitor.Udb.Mobile.Core.Utilities.Constants.NavigationTypeEnum.SelfDirected;
                layout.AccountInformation = new Jalvitor.Udb.Mobile.Core.Models.Observable.AccountInformation { AccountNumber = "1000000001" };
                container.RegisterSingleton(() => layout);
                Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Initialize(container);
                var viewModel = container.Resolve<StatementsAndDocumentsViewModel>();
                viewModel.InitializeCommands();
                viewModel.Initialize();

                // No query parameters are given, and the assertions run right after this call with
                // no wait.
                viewModel.ApplyQueryAttributes(new Dictionary<string, string>());

                // Two statements are expected, the newer year first, and the empty-state flag must
                // stay off.
                Assert.Equal(new[] { "Statement November 2026", "Statement November 2025" }, viewModel.StatementTaxList.Select(s => s.Title));
                Assert.False(viewModel.EmptyStatementDocuments);
                return Task.CompletedTask;
            });
        }
    }
}
