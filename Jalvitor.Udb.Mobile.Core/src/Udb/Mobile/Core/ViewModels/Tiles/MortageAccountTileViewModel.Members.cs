using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The tile's detail action: it opens the plans, the Plan tab.
    /// </summary>
    public sealed partial class MortageAccountTileViewModel
    {
        private ICommand _tileDetailActionCommand;

        public ICommand TileDetailActionCommand
        {
            get => _tileDetailActionCommand;
            set => SetProperty(ref _tileDetailActionCommand, value);
        }

        private void OpenPlans() => _ = _navigationService.NavigateAsync("//Plan");
    }
}
