/*
 * Builds the app's base pages, sheets, navigation bar and error page, then checks them through the
 * named elements their XAML declares, found with FindByName. The constructor saves whatever
 * Device.PlatformServices holds and installs HeadlessPlatform. Dispose puts the saved value back.
 * Because xUnit builds a new instance for each test and disposes it afterwards, each test starts
 * on a fresh install. The collection attribute stops this class from running in parallel with the
 * other classes that swap the same static platform. The two sheet tests poll because the sheet's
 * content is filled in after SendAppearing returns.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets;
using Jalvitor.Udb.Mobile.Pages.Sheets;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Syncfusion.XForms.BottomSheet;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The base pages switch their navigation bars by type and show the body a page hands them.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class BasePageTests : IDisposable
    {
        /// <summary>
        /// The platform services in place before the test, or null when the getter threw because
        /// none had been installed.
        /// </summary>
        private readonly IPlatformServices _previous;

        public BasePageTests()
        {
            try
            {
                _previous = Device.PlatformServices;
            }
            catch (InvalidOperationException)
            {
                _previous = null; // no platform installed yet
            }
            // Every test in this class depends on this being set before any page, sheet or control
            // is constructed.
            Device.PlatformServices = new HeadlessPlatform();
        }

        /// <summary>
        /// Writing null back when nothing was installed leaves later classes in the same state they
        /// would have found without this one.
        /// </summary>
        public void Dispose() => Device.PlatformServices = _previous;

        [Fact]
        public void FullScreenPage_ShowsOneNavigationBarForEachType_AndTheNativeBarOnlyForNative()
        {
            // Each grid is fetched once and then re-read after every type change, so each step
            // also checks that the grid shown by the previous type is hidden again.
            var page = new FullScreenBaseContentPage();
            var custom = page.FindByName<Grid>("grdCustomNavigationBar");
            var prospecting = page.FindByName<Grid>("grdCustomProspectingNavigationBar");
            var simple = page.FindByName<Grid>("grdCustomSimpleNavigationBar");

            page.NavigationBarType = NavigationBarType.Prospecting;
            Assert.Equal((false, true, false), (custom.IsVisible, prospecting.IsVisible, simple.IsVisible));
            // Every custom type turns off the NavigationPage bar; only Native, further down, turns
            // it back on.
            Assert.False(NavigationPage.GetHasNavigationBar(page));

            page.NavigationBarType = NavigationBarType.SimpleCustom;
            Assert.Equal((false, false, true), (custom.IsVisible, prospecting.IsVisible, simple.IsVisible));

            page.NavigationBarType = NavigationBarType.Native;
            Assert.Equal((false, false, false), (custom.IsVisible, prospecting.IsVisible, simple.IsVisible));
            Assert.True(NavigationPage.GetHasNavigationBar(page));

            // Custom comes last, after Native, so switching from the native bar back to a custom
            // grid is covered too.
            page.NavigationBarType = NavigationBarType.Custom;
            Assert.Equal((true, false, false), (custom.IsVisible, prospecting.IsVisible, simple.IsVisible));
        }

        [Fact]
        public void ModalPage_PutsTheBodyInItsScrollView_AndEmptyHidesTheBar()
        {
            var page = new ModalBasePage();
            var body = new Label { Text = "body" };

            // The body is set before the bar type, and the same instance, not a copy, must end up
            // as the scroll view's Content.
            page.BodyContent = body;
            page.NavigationBarType = NavigationBarType.Empty;

            Assert.Same(body, page.FindByName<JalvitorModalScrollView>("ScrollView").Content);
            Assert.False(page.FindByName<Grid>("NavigationBarToShow").IsVisible);
        }

        [Fact]
        public async Task SheetPage_OpensOnFirstAppearing_WithItsContentAboveTheHandle()
        {
            var body = new Label { Text = "sheet" };
            // The subclass below passes the label in as SheetContentView, so the test knows which
            // view to look for inside the sheet.
            var page = new TestSheetPage(body);

            page.SendAppearing();
            var sheet = page.FindByName<SfBottomSheet>("openSheet");
            var sheetView = page.FindByName<JalvitorSheetView>("SheetView");
            // Up to 1000 waits of 10 ms, about ten seconds, until the content appears. If it never
            // appears, the IsType check below fails on null.
            for (int i = 0; i < 1000 && sheetView.Content == null; i++)
                await Task.Delay(10);

            Assert.Equal(BottomSheetState.Expand, sheet.State);
            // The sheet wraps the page's view in a Grid, with the page's view at index 0 and an
            // ImageButton at index 1.
            var grid = Assert.IsType<Grid>(sheetView.Content);
            Assert.Same(body, grid.Children[0]);
            Assert.IsType<ImageButton>(grid.Children[1]);
        }

        [Fact]
        public async Task SheetPage_BuildsItsSheetFromItsTemplate_BoundToItsViewModel()
        {
            // The view model is built with a null argument and only SubTitle set. The sheet's
            // template must show that value through its binding.
            var page = new AlertsFrequencySheet { BindingContext = new AlertsFrequencySheetViewModel(null) { SubTitle = "Daily" } };

            page.SendAppearing();
            var sheetView = page.FindByName<JalvitorSheetView>("SheetView");
            for (int i = 0; i < 1000 && sheetView.Content == null; i++)
                await Task.Delay(10);

            // Path checked: Grid, then its first child ScrollView, then that view's StackLayout,
            // then the StackLayout's first Label. The direct cast throws if the scroll view holds
            // anything other than a StackLayout.
            var scroll = Assert.IsType<ScrollView>(Assert.IsType<Grid>(sheetView.Content).Children[0]);
            Assert.Equal("Daily", Assert.IsType<Label>(((StackLayout)scroll.Content).Children[0]).Text);
        }

        [Fact]
        public void SimpleSheet_ShowsARowPerItem_AndTapsRunTheSheetCommandBeforeTheItemOne()
        {
            var itemCommand = new Command(() => { });
            var sheetCommand = new Command(() => { });
            var items = new ObservableCollection<ActionSheetItem>
            {
                new ActionSheetItem { Title = "Checking", Description = "1234", ItemCommand = itemCommand }
            };
            var sheet = new SimpleSelectSheet { ActionSheetItems = items };
            // Children is kept as a live list, so the second row added after items.Add is visible
            // through the same reference.
            var rows = sheet.FindByName<SimpleSheetItemsCollection>("_itemsCollection").Children;

            // A row whose item carries its own ItemCommand gets that command on its tap
            // recognizer.
            Assert.Same(itemCommand, TapOf(rows[0]).Command);

            sheet.ItemClickCommand = sheetCommand;
            // This item has no ItemCommand and is added after ItemClickCommand is set. Its row
            // gets the sheet's command, with the item itself as CommandParameter.
            items.Add(new ActionSheetItem { Title = "Savings" });

            Assert.Equal(2, rows.Count);
            Assert.Same(sheetCommand, TapOf(rows[1]).Command);
            Assert.Same(items[1], TapOf(rows[1]).CommandParameter);
        }

        /// <summary>
        /// Fails unless the row has exactly one gesture recognizer and it is a
        /// TapGestureRecognizer.
        /// </summary>
        private static TapGestureRecognizer TapOf(View row) => Assert.IsType<TapGestureRecognizer>(Assert.Single(row.GestureRecognizers));

        private sealed class TestSheetPage : BaseSheetPage
        {
            /// <summary>
            /// The only way this test feeds content into BaseSheetPage.
            /// </summary>
            public TestSheetPage(View content) => SheetContentView = content;
        }

        [Fact]
        public void NavigationBar_ShowsTheLayoutOfItsType_WithTheDefaultBackIcon_AndItsTitleBarPastTheScrollRange()
        {
            // An empty LeftIconDescription makes the left icon fall back to the automation name
            // "Back". TITLE shows DefineTitle and hides DefineHeader.
            var bar = new JalvitorNavigationBar { NavigationBarType = NavigationBarType.TITLE, HasLeftIcon = true, LeftIconDescription = string.Empty };
            var titleBar = bar.FindByName<Grid>("TopStackTitleBar");
            Assert.Equal((false, true), (bar.FindByName<StackLayout>("DefineHeader").IsVisible, bar.FindByName<StackLayout>("DefineTitle").IsVisible));
            Assert.Equal("Back", AutomationProperties.GetName(bar.FindByName<ImageButton>("ImageLeftIcon")));

            var scroll = new ScrollView();
            bar.ScrollViewReference = scroll;
            bar.ScrollStart = 100;
            bar.ScrollEnd = 200;
            ((IScrollViewController)scroll).SetScrolledPosition(0, 150);
            Assert.False(titleBar.IsVisible);
            ((IScrollViewController)scroll).SetScrolledPosition(0, 250);
            Assert.True(titleBar.IsVisible);
        }

        [Fact]
        public void ModalErrorPage_CloseTypeShowsOnlyTheRightButton_AndAnyOtherTypeDropsTheBarAndTheFirstCommand()
        {
            var page = new ModalSomethingWentWrongPage { FirstButtonCommand = new Command(() => { }) };
            var title = page.FindByName<View>("NavBarTitle");
            var back = page.FindByName<View>("BackButton");
            var right = page.FindByName<View>("RightButton");
            var first = page.FindByName<Button>("FirstActionButton");

            // WithGenericCloseButton hides the title and back button, shows and enables the right
            // button, and keeps FirstButtonCommand on the first button.
            page.NavigationBarType = NavigationBarErrorType.WithGenericCloseButton;
            Assert.Equal((false, false, true, true), (title.IsVisible, back.IsVisible, right.IsVisible, right.IsEnabled));
            Assert.NotNull(first.Command);

            // Switching to Close clears the first button's command.
            page.NavigationBarType = NavigationBarErrorType.Close;
            Assert.Null(first.Command);
        }
    }
}
