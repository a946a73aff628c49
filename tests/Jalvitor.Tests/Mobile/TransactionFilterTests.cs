/*
 * Drives the plan filter selector page through a real NavigationService inside a NavigationPage.
 * It taps the first filter type and waits for the time period page to be pushed and then popped.
 * The test polls the navigation stack with Until rather than relying on the commands, because
 * commands give nothing to await and the page only shows up on the stack.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Plan.Filters;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The transactions filter menu, bound from the app's container, opens the time period filter
    /// on a row's tap with its default period chosen; See results closes it.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class TransactionFilterTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_filter_row_opens_the_time_period_filter_on_its_default_period()
        {
            var container = (AppContainer)AppContainer.Create();
            var errors = Recorder.Of<IErrorService>();
            container.RegisterSingleton(() => errors);
            ViewModelLocator.Initialize(container);
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            var menu = new FilterSelectorPage();
            Application.Current = new Application { MainPage = new NavigationPage(menu) };
            navigation.BindViewModel(menu);
            // Binding must not have reported any error through the recorded error service.
            Assert.Empty(Recorder.CallsOf(errors));
            var selector = (FilterSelectorViewModel)menu.BindingContext;
            selector.OnAppearing();
            var stack = Application.Current.MainPage.Navigation.NavigationStack;

            // The command takes the filter type's Name string, not the filter type object.
            selector.FilterTappedCommand.Execute(selector.FilterTypes.First().Name);
            await Until(() => stack.LastOrDefault() is FilterTimePeriodPage);

            var periods = (FilterTimePeriodViewModel)stack.Last().BindingContext;
            var chosen = periods.TimePeriodItems.Single(p => p.IsSelected);
            // The preselected period is Last30Days and is not selectable, both compared at once as
            // a tuple.
            Assert.Equal((TimeFilterPeriodType.Last30Days, false), (chosen.TimePeriodFilterType, chosen.IsSelectable));
            periods.SeeResultsCommand.Execute(null);
            // See results must pop the period page, leaving the menu on top of the stack again.
            await Until(() => stack.Last() == menu);
        }

        /// <summary>
        /// Polls up to 100 times at 50 ms, about five seconds, then asserts the condition once more
        /// so a timeout fails the test instead of returning quietly.
        /// </summary>
        private static async Task Until(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            Assert.True(condition());
        }
    }
}
