using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The plan's tiles beside the credit score pill: the net worth tile (the user's accounts by
    /// group, NetworthAccountUberTileViewModel from the container), one of it, joined once.
    /// </summary>
    public sealed partial class PlanViewModel
    {
        private void AddPlanTiles()
        {
            if (this.Pills is null || this.Pills.OfType<NetworthAccountUberTileViewModel>().Any())
                return;
            this.Pills = new System.Collections.ObjectModel.ObservableCollection<Core.ViewModels.UberTileBaseViewModel>(this.Pills)
            {
                AppContainer.Instance.Resolve<NetworthAccountUberTileViewModel>()
            };
        }
    }
}
