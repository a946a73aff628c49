/*
 * Signs in the app, registers the enroll manager, and opens the financial information view model
 * through the navigation service with an application id and the brokerage flag. It waits until the
 * view model's catalog lists have loaded and stopped changing, then hands the container, the view
 * model and the navigation stack to each test. Tests set picks on the view model, press the page's
 * real Next button (found by its bound command), and poll the navigation or popup stack for the
 * outcome. They then read the saved answers back through the enroll API handler. A separate test
 * binds a Switch to the about-you view model to check that its tax bracket visibility reaches a
 * view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The brokerage enrollment's financial information step, opened through the navigation service
    /// for an application: it lists the back end's catalog, shows the tax bracket only for the top
    /// income, and its Next saves the picks to the application in progress and goes on to the tax ID
    /// step; an application no longer in progress is refused and nothing is saved.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class FinancialInformationTests : HeadlessDeviceTests
    {
        /// <summary>
        /// Application ids the back end knows: this one is in progress, and the next one is not,
        /// which the refusal test depends on.
        /// </summary>
        private static readonly Guid InProgress = Guid.Parse("7d1c2b9e-4f1a-4c55-9a51-2b0c6e1d0a03");
        private static readonly Guid Pending = Guid.Parse("7d1c2b9e-4f1a-4c55-9a51-2b0c6e1d0a01");

        [Fact]
        public async Task The_picks_are_saved_to_the_application_and_the_tax_id_step_opens()
        {
            await WithScreenAsync(InProgress, async (container, screen, stack) =>
            {
                // The first income item is not the top income, so the tax bracket stays hidden;
                // with the other picks still empty, Next stays disabled.
                screen.SelectedAnnnualIncomeItem = screen.AnnualIncomeItems.First();
                Assert.False(screen.IsVisibleTaxBracket);
                Assert.False(screen.NextButtonEnabled);
                // The last income item is the top income, which shows the tax bracket.
                screen.SelectedAnnnualIncomeItem = screen.AnnualIncomeItems.Last();
                Assert.True(screen.IsVisibleTaxBracket);
                screen.SelectedTotalNetWorthItem = screen.TotalNetWorthItems[1];
                screen.SelectedLiquidNetWorthItem = screen.LiquidNetWorthItems[2];
                screen.SelectedPrimaryFundingItem = screen.PrimaryFundingItems[0];
                screen.SelectedTaxBracketItem = screen.TaxBracketItems[3];
                Assert.True(screen.NextButtonEnabled);

                Next(stack, screen);
                // Polls up to 400 times at 50 ms, about 20 seconds, until the tax ID page is on
                // top, because SendClicked does not wait for the save and the navigation.
                for (var i = 0; i < 400 && !(stack.Last() is TaxIDPage); i++)
                    await Task.Delay(50);
                Assert.IsType<TaxIDPage>(stack.Last());

                var saved = await container.Resolve<IEnrollApiHandler>().GetSavedFinancialInformation(InProgress)();
                // Each expected id is one more than the picked item's index in these lists: the
                // last of four incomes is 4, net worth index 1 is 2, liquid index 2 is 3, funding
                // index 0 is 1, bracket index 3 is 4.
                Assert.Equal(new[] { "4", "2", "3", "1", "4" }, new[] { saved.AnnualIncome.Id, saved.TotalNetWorth.Id, saved.LiquidNetWorth.Id, saved.SourceOfFunds.Id, saved.TaxBrackets.Id });
            });
        }

        [Fact]
        public async Task An_application_no_longer_in_progress_is_refused_and_nothing_is_saved()
        {
            await WithScreenAsync(Pending, async (container, screen, stack) =>
            {
                // The four lists other than the tax bracket get their first item, which keeps the
                // bracket hidden and leaves the refusal to the back end.
                screen.SelectedAnnnualIncomeItem = screen.AnnualIncomeItems[0];
                screen.SelectedTotalNetWorthItem = screen.TotalNetWorthItems[0];
                screen.SelectedLiquidNetWorthItem = screen.LiquidNetWorthItems[0];
                screen.SelectedPrimaryFundingItem = screen.PrimaryFundingItems[0];

                Next(stack, screen);
                var popups = Rg.Plugins.Popup.Services.PopupNavigation.Instance;
                // Waits up to about 5 seconds for any popup; the refusal must show a dialog popup
                // while the financial information page stays on top.
                for (var i = 0; i < 100 && popups.PopupStack.Count == 0; i++)
                    await Task.Delay(50);
                Assert.IsType<DialogPopupPage>(popups.PopupStack.Last());
                Assert.IsType<FinancialInformationPage>(stack.Last());

                var saved = await container.Resolve<IEnrollApiHandler>().GetSavedFinancialInformation(Pending)();
                // Nothing was saved for this application, so its income is still null.
                Assert.Null(saved.AnnualIncome);
            });
        }

        /// <summary>
        /// The financial info about you step, initialised for the primary applicant: a view bound to
        /// its tax bracket visibility shows the tax bracket.
        /// </summary>
        [Fact]
        public async Task The_about_you_step_shows_the_tax_bracket_to_a_view_bound_to_it()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var screen = container.Resolve<FinancialInfoAboutViewModel>();
                var view = new Switch { BindingContext = screen };
                view.SetBinding(Switch.IsToggledProperty, nameof(FinancialInfoAboutViewModel.IsVisibleTaxBracket));

                // The binding is set before Initialize, so the switch only turns on if Initialize
                // raises a change notification for the tax bracket visibility.
                screen.Initialize();

                Assert.True(view.IsToggled);
            });
        }

        /// <summary>The page's Next button.</summary>
        private static void Next(IReadOnlyList<Page> stack, FinancialInformationViewModel screen)
            => Elements(stack.OfType<FinancialInformationPage>().Single()).OfType<Button>().Single(b => b.Command == screen.ButtonNextCommand).SendClicked();

        /// <summary>
        /// Walks the logical tree depth first, root included, so Next finds the button wherever it
        /// sits in the page's layout.
        /// </summary>
        private static IEnumerable<Element> Elements(Element root) =>
            new[] { root }.Concat(((IElementController)root).LogicalChildren.SelectMany(Elements));

        private static Task WithScreenAsync(Guid applicationId, Func<Jalvitor.Udb.Mobile.Core.Interfaces.General.IAppContainer, FinancialInformationViewModel, IReadOnlyList<Page>, Task> body)
            => CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                CustomerDetailsChangeTests.RegisterEnrollManager(container);

                Jalvitor.Udb.Mobile.Resources.TextResources.Culture = System.Globalization.CultureInfo.CurrentCulture;
                // A new application whose main page is a navigation page gives the navigation
                // service a stack to push onto; stack reads that same stack.
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                ViewModelLocator.Initialize(container);
                var stack = Application.Current.MainPage.Navigation.NavigationStack;

                var screen = container.Resolve<FinancialInformationViewModel>();
                screen.InitializeCommands();
                // Passes the application id and the brokerage flag as string query values, the
                // form a route's query arrives in.
                screen.ApplyQueryAttributes(new Dictionary<string, string> { ["ApplicationId"] = applicationId.ToString(), ["IsBrokerageEnrollment"] = "true" });
                await navigationService.NavigateToAsync(screen);
                Assert.IsType<FinancialInformationPage>(stack.Last());
                // First waits up to about 5 seconds until the income list and a non-empty tax
                // bracket list exist.
                for (var i = 0; i < 100 && (screen.AnnualIncomeItems == null || screen.TaxBracketItems == null || screen.TaxBracketItems.Count == 0); i++)
                    await Task.Delay(50);
                // The query and the page's start each load the catalog (off the main thread here): the picks wait for
                // the last load, that is, lists that stay as they are for a second.
                var lists = screen.AnnualIncomeItems;
                // lists is refreshed at each step, so every check compares against the reference
                // seen 200 ms earlier; a new list resets the count, and five unchanged checks in a
                // row (one second) end the wait.
                for (var still = 0; still < 5; lists = screen.AnnualIncomeItems)
                {
                    await Task.Delay(200);
                    still = lists == screen.AnnualIncomeItems ? still + 1 : 0;
                }
                // Four income items, so the tests' First and Last picks are different items.
                Assert.Equal(4, screen.AnnualIncomeItems.Count);
                await body(container, screen, stack);
            });
    }
}
