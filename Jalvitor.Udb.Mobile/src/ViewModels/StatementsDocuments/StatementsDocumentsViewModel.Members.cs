using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments
{
    /// <summary>
    /// The members the statements and documents screen calls on itself: the work wrappers, the
    /// display of the documents held with the filters chosen, grouped by month.
    /// </summary>
    public sealed partial class StatementsDocumentsViewModel
    {
        private Color _filterBackgroundColor;

        private bool IsFirstTime => isFirstTime;

        /// <summary>Whether the last action run through PerformActionAsync let the screen go on.</summary>
        private bool CanCloseOrCanContinueLogic { get; set; }

        public static IdempotencyPath GetIdempotencyPath() => IdempotencyPath.StatementsDocuments;

        /// <summary>Runs the work, on the main thread when asked (the screen's updates), unless cancelled.</summary>
        private async Task<T> DoMagicAsync<T>(Func<Task<T>> work, bool onMainThread = false, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return onMainThread ? await Device.InvokeOnMainThreadAsync(work) : await work();
        }

        private Task DoMagicAsync(Func<Task> work, bool onMainThread = false, CancellationToken cancellationToken = default)
            => DoMagicAsync(async () => { await work(); return true; }, onMainThread, cancellationToken);

        private Task DoMagicAsync(Action work, bool onMainThread = false, CancellationToken cancellationToken = default)
            => DoMagicAsync(() => { work(); return Task.FromResult(true); }, onMainThread, cancellationToken);

        private async Task PerformActionAsync(Func<Task<bool>> action, bool onMainThread, CancellationToken cancellationToken)
            => CanCloseOrCanContinueLogic = await DoMagicAsync(action, onMainThread, cancellationToken);

        private static DocumentsFilterState _appliedFilterState;
        private static string _accountsAskedFor;

        /// <summary>
        /// Whether the documents are to be asked for again: the filter screens saved a type and period
        /// (ApplyFilterState), or other accounts are chosen than when the list last opened.
        /// </summary>
        private bool FiltersChanged()
        {
            var accounts = string.Join(",", (Filters?.FilterAccounts ?? new List<StatementsDocumentsAccountsModel>()).Where(a => a.IsSelected).Select(a => a.AccountId).Distinct().OrderBy(id => id));
            var changed = _accountsAskedFor != null && _accountsAskedFor != accounts;
            _accountsAskedFor = accounts;
            return ApplyFilterState() | changed;
        }

        /// <summary>
        /// Puts the type and period the filter screens saved last (DocumentsFilterState) on the filters,
        /// once: that type alone (every type for the default one), over that period. True when it did,
        /// so the documents are asked for again.
        /// </summary>
        private bool ApplyFilterState()
        {
            var state = _navigationService.GetAppStatus<DocumentsFilterState>();
            if (state == null || state == _appliedFilterState)
                return false;
            _appliedFilterState = state;
            Filters ??= new StatementsDocumentsFilterDataModel();
            Filters.FilterPeriods ??= new List<StatementsDocumentsFilterPeriodModel>();
            Filters.FilterType ??= new List<StatementsDocumentTypeModel>();
            var type = state.StatementsDocumentTypeModel?.DocumentType ?? StatementsDocumentType.AllDefaults;
            Filters.FilterType.AddRange(Enum.GetValues(typeof(StatementsDocumentType)).Cast<StatementsDocumentType>()
                .Where(t => t != StatementsDocumentType.AllDefaults && Filters.FilterType.All(f => f.DocumentType != t)).Select(t => new StatementsDocumentTypeModel(t)));
            Filters.FilterType.ForEach(f => f.IsSelected = type == StatementsDocumentType.AllDefaults || f.DocumentType == type);
            if (state.StatementsDocumentsFilterPeriodModel != null)
            {
                Filters.FilterPeriods.ForEach(period => period.IsSelected = false);
                Filters.FilterFromText = new DateTime(state.StatementsDocumentsFilterPeriodModel.FromDateTimeTicks).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                Filters.FilterToText = new DateTime(state.StatementsDocumentsFilterPeriodModel.ToDateTimeTicks).AddDays(-1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            }
            return true;
        }

        /// <summary>Shows the documents held, with the filters chosen.</summary>
        private void Refresh()
        {
            var documents = DataController.DocumentsResponseStatementsDocuments?.ToLegacyModelList();
            if (documents != null && Filters?.FilterAccounts != null && Filters.FilterPeriods != null && Filters.FilterToText != null)
                UpdateDocumentsDisplayList(documents);
        }

        private void RefreshCollectionChanged() => Refresh();

        /// <summary>Before a load: the filters (the periods' list ready to fill) and an empty list to show into.</summary>
        private void AddSkeletonsModels(StatementsDocumentsFilterDataModel filters, List<StatementsDocumentsModel> documents)
        {
            Filters = filters ?? new StatementsDocumentsFilterDataModel { FilterPeriods = new List<StatementsDocumentsFilterPeriodModel>() };
            DocumentsCollectionDisplay ??= documents == null ? new ObservableCollection<StatementsDocumentsDisplayModel>() : AddDocumentsToDisplay(documents);
        }

        /// <summary>Each document under its month, newest first unless the oldest are asked for first.</summary>
        private ObservableCollection<StatementsDocumentsDisplayModel> AddDocumentsToDisplay(List<StatementsDocumentsModel> documents)
        {
            DateTime DateOf(StatementsDocumentsModel document) => document.DocumentsDate ?? document.DocDate ?? DateTime.MinValue;
            var ordered = _sortingDirection == StatementsDocumentsSortingDirection.OldToNew ? documents.OrderBy(DateOf) : documents.OrderByDescending(DateOf);
            return new ObservableCollection<StatementsDocumentsDisplayModel>(ordered.Select(document => new StatementsDocumentsDisplayModel(document, DateOf(document).ToString("MMMM yyyy"))));
        }
    }
}
