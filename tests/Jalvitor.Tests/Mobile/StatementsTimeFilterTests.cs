/*
 * Navigates through the app's NavigationService into the statements time filter page with a
 * tax-forms type. It checks the year rows the page lists and the filter state saved after See
 * results. A shell holding one plain content page is set as the application's main page so the
 * navigation has somewhere to land. ViewModelLocator is given the container before the navigation
 * service is resolved and initialised.
 */
using System;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The statements time filter, opened by its route from the type filter, lists the calendar
    /// years and hands the chosen year and type on to the statements list.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class StatementsTimeFilterTests : HeadlessDeviceTests
    {
        [Fact]
        public void The_time_filter_hands_the_chosen_year_and_type_to_the_statements_list()
        {
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            ViewModelLocator.Initialize(container);
            var shell = new Shell();
            shell.Items.Add(new ShellContent { Content = new ContentPage() });
            // The shell set as main page is where navigation lands; shell.CurrentPage is read
            // below to find the page that opened.
            Application.Current = new Application { MainPage = shell };
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            var taxForms = new StatementsDocumentTypeModel(StatementsDocumentType.TaxForms);

            navigation.NavigateAsync(CoreConstants.StatementsDocumentsTimeFilterPageKey, new StatementsDocumentsTypeSelectedParams(taxForms)).Wait();
            var page = Assert.IsType<StatementsDocumentsTimeFilterPage>(shell.CurrentPage);
            var viewModel = (StatementsDocumentsTimeFilterViewModel)page.BindingContext;
            // Seven year rows with exactly the first preselected; Single throws if none or several
            // rows are selected.
            Assert.Equal(7, viewModel.TimePeriodList.Count);
            Assert.Same(viewModel.TimePeriodList[0], viewModel.TimePeriodList.Single(row => row.IsSelected));
            // Moves the only selection from the first row to the second before See results runs,
            // so exactly one year is handed on.
            viewModel.TimePeriodList[0].IsSelected = false;
            viewModel.TimePeriodList[1].IsSelected = true;
            viewModel.SeeResultsCommand.Execute(null);

            Assert.IsType<StatementsDocumentsPage>(shell.CurrentPage);
            // The chosen type and period are read back from the navigation service's saved app
            // status, not from the page that was left.
            var state = navigation.GetAppStatus<DocumentsFilterState>();
            Assert.Equal(StatementsDocumentType.TaxForms, state.StatementsDocumentTypeModel.DocumentType);
            // Worked example: if today falls in year Y, the second row gives a range from 1
            // January of Y−1 to 1 January of Y, both compared as ticks, so the end is the first
            // instant of Y.
            var lastYear = DateTime.Today.Year - 1;
            Assert.Equal(new DateTime(lastYear, 1, 1).Ticks, state.StatementsDocumentsFilterPeriodModel.FromDateTimeTicks);
            Assert.Equal(new DateTime(lastYear + 1, 1, 1).Ticks, state.StatementsDocumentsFilterPeriodModel.ToDateTimeTicks);
        }
    }
}
