using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The vertical's header pill tiles (the plan's credit score tile among them), the cached data
    /// model it last read, and the helpers its pills and sheets call.
    /// </summary>
    public partial class VerticalBaseViewModel<TDataModel, TModel>
    {
        ObservableCollection<UberTileBaseViewModel> _pills = new ObservableCollection<UberTileBaseViewModel>();

        /// <summary>
        /// The tiles the vertical's header shows as pills, in order.
        /// </summary>
        public ObservableCollection<UberTileBaseViewModel> Pills
        {
            get => _pills;
            set
            {
                var joining = value?.Except(_pills ?? Enumerable.Empty<UberTileBaseViewModel>()).ToList();
                SetProperty(ref _pills, value);
                // A tile that joins the header starts: its commands, then its load.
                foreach (var pill in joining ?? Enumerable.Empty<UberTileBaseViewModel>())
                {
                    pill.InitializeCommands();
                    pill.Init();
                }
            }
        }

        /// <summary>
        /// The data model of the vertical's last read (<see cref="GetCachedAccount"/>).
        /// </summary>
        public TDataModel CurrentObjModelCache { get; private set; }

        protected ObservableCollection<UberTileBaseViewModel> GetHeaderPillTiles() => Pills ?? new ObservableCollection<UberTileBaseViewModel>();

        protected void RemoveHeaderPillTile(UberTileBaseViewModel tile) => Pills?.Remove(tile);

        /// <summary>
        /// Runs the action on the view model of the page on top, when there is one.
        /// </summary>
        protected Task DoWithCurrentPageAsync(Action<object> action)
        {
            var viewModel = _navigationService.GetCurrentPage()?.BindingContext;
            if (viewModel != null)
                action(viewModel);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reads the vertical's data again and answers the net worth's disclosures it holds.
        /// </summary>
        protected async Task<PlanApiDisclosureData> FetchApiPlanNetWorthDisclosuresService()
            => ((await GetCachedAccount()).DataModel as PlanNetWorthResponseDataModel)?.PlanNetWorthDisclosureData;

        protected void HandleException(Exception exception) => _ = _errorService.HandleError(exception);
    }
}
