namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The net worth account tile as the accounts filter page sets it: which accounts it updates, and whether an
    /// account's temporary balance shows.
    /// </summary>
    public sealed partial class NetworthAccountUberTileViewModel
    {
        private bool _isTempBalVisible;

        public Jalvitor.Udb.Mobile.Core.Enums.AccountUpdateTypeEnum AccountUpdateType { get; set; }

        public bool IsTempBalVisible { get => _isTempBalVisible; set => SetProperty(ref _isTempBalVisible, value); }
    }
}
