using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The plan's tiles beside the credit score pill: the planning tile (PlanUberTileViewModel: this
    /// month's spending and the way to the net worth's details) and the net worth tile (the user's
    /// accounts by group, NetworthAccountUberTileViewModel from the container), one of each, joined once.
    /// </summary>
    public sealed partial class PlanViewModel
    {
        private void AddPlanTiles()
        {
            if (this.Pills is null || this.Pills.OfType<NetworthAccountUberTileViewModel>().Any())
                return;
            var planUberTile = new PlanUberTileViewModel();
            // The chart's details open once the API's data is in (ApiReadyData): the command is asked again then.
            planUberTile.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(PlanUberTileViewModel.ApiReadyData))
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() => (planUberTile.GoToChartDetailCommand as Xamarin.Forms.Command)?.ChangeCanExecute());
            };
            var netWorthTile = AppContainer.Instance.Resolve<NetworthAccountUberTileViewModel>();
            this.Pills = new System.Collections.ObjectModel.ObservableCollection<Core.ViewModels.UberTileBaseViewModel>(this.Pills)
            {
                planUberTile,
                netWorthTile
            };
            // The net worth tile is laid out in the layout's grid, where the net worth page finds it.
            netWorthTile.LayoutManager.OnCreateSingleGridView(netWorthTile);
        }
    }
}
