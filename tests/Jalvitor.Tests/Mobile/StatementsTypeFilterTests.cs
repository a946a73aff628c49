/*
 * Binds the statements type-filter and filters pages to their view models through
 * NavigationService.BindViewModel and checks how each page starts from state set before binding.
 * The type filter reads a DocumentsFilterState saved into the navigation service. The filters page
 * reads the static Filters and SortingDirection on StatementsDocumentsViewModel, so the tests that
 * set them put them back at their end for the tests that follow. Every test first registers a
 * recording error service and initialises ViewModelLocator with the container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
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
    /// The statements document-type filter, bound from the app's container, lists the document
    /// types and opens on the type of the saved filter; the filter screen refuses its accounts row
    /// while no account is listed.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class StatementsTypeFilterTests : HeadlessDeviceTests
    {
        [Fact]
        public void The_type_filter_opens_on_the_saved_document_type()
        {
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            ViewModelLocator.Initialize(container);
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            // The saved state has a null period and the tax-forms type; binding below must open
            // the list with that type selected.
            navigation.SaveAppStatus(new DocumentsFilterState(null, new StatementsDocumentTypeModel(StatementsDocumentType.TaxForms)));
            var page = new StatementsDocumentsTypeFilterPage();

            navigation.BindViewModel(page);

            var types = ((StatementsDocumentsTypeFilterViewModel)page.BindingContext).DocumentTypeList;
            // One row per value of the document-type enum, so adding an enum member changes the
            // expected count.
            Assert.Equal(Enum.GetValues(typeof(StatementsDocumentType)).Length, types.Count);
            // Exactly one row is selected, and its Info is cast back to the type model to read its
            // document type.
            Assert.Equal(StatementsDocumentType.TaxForms, ((StatementsDocumentTypeModel)types.Single(t => t.IsSelected).Info).DocumentType);
        }

        /// <summary>
        /// While no account is listed, the filter screen refuses its accounts row: a toast says so and
        /// no accounts screen opens; its see-results button stays off.
        /// </summary>
        [Fact]
        public void The_filter_screen_refuses_the_accounts_row_while_no_account_is_listed()
        {
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            var toasts = Recorder.Of<IToastService>();
            container.RegisterSingleton(() => toasts);
            ViewModelLocator.Initialize(container);
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            // An empty filter model means no accounts are listed; it is set before the page is
            // bound so the bound view model starts from it.
            StatementsDocumentsViewModel.Filters = new StatementsDocumentsFilterDataModel();
            var page = new StatementsDocumentsFiltersPage();

            navigation.BindViewModel(page);
            var viewModel = (StatementsDocumentsFiltersViewModel)page.BindingContext;
            // Taps the single row whose tap action is Accounts; Single throws if the list holds
            // none or several such rows.
            viewModel.RowTappedActionCommand.Execute(viewModel.FiltersList.Single(row => row.ActionWhenRowTapped == FiltersSelectorEnum.Accounts));

            // The refusal is seen here as See results staying off plus a recorded ShowToast call
            // on the toast recorder.
            Assert.False(viewModel.SeeResultsEnabled);
            Assert.Contains(Recorder.CallsOf(toasts), call => call.Name == nameof(IToastService.ShowToast));
            // Filters is static and outlives this test, so it is reset to null for later tests.
            StatementsDocumentsViewModel.Filters = null;
        }

        /// <summary>
        /// With an account listed and the oldest-first sort chosen, the filter screen opens with one
        /// sort row ticked.
        /// </summary>
        [Fact]
        public void The_filter_screen_opens_on_the_chosen_sort()
        {
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            ViewModelLocator.Initialize(container);
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            // One listed account, so the accounts row is past its empty case; the sort is set to
            // Ascending before binding.
            StatementsDocumentsViewModel.Filters = new StatementsDocumentsFilterDataModel
            {
                FilterAccounts = new List<StatementsDocumentsAccountsModel> { new StatementsDocumentsAccountsModel { AccountId = 1, AccountNumber = "1000000001" } }
            };
            StatementsDocumentsViewModel.SortingDirection = StatementsDocumentsSortingDirection.Ascending;
            var page = new StatementsDocumentsFiltersPage();

            navigation.BindViewModel(page);

            // Exactly one sort row has the checkmark right-icon status, compared as an int against
            // the enum member.
            Assert.Single(((StatementsDocumentsFiltersViewModel)page.BindingContext).SortList, row => row.RightIconStatus == (int)RightIconStatus.Chechmark);
            // Both statics are put back, the sort to its none member and the filters to null, so
            // the next test starts from neither.
            StatementsDocumentsViewModel.SortingDirection = StatementsDocumentsSortingDirection.none;
            StatementsDocumentsViewModel.Filters = null;
        }
    }
}
