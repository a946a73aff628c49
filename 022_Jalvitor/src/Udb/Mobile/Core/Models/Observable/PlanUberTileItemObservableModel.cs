namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

/// <summary>
/// Plan summary tile. HasAmount and IsAmountLoading are independent flags, and nothing here stops
/// both from being true at once.
/// </summary>
public sealed class PlanUberTileItemObservableModel : UberTileItemObservableModel
{
    #region -- Private Fields --
    private string _title;
    private string _description;
    private bool _hasAccounts;
    private string _icon;
    private bool _hasAmount;
    private bool _isAmountLoading;
    private bool _isPlaceholder;
    #endregion
    #region -- Public Properties --
    public string Title { get => _title; set => SetProperty(ref _title, value); }
    public string Description { get => _description; set => SetProperty(ref _description, value); }
    public bool HasAccounts { set => SetProperty(ref _hasAccounts, value); }
    public string Icon { get => _icon; set => SetProperty(ref _icon, value); }
    public bool HasAmount { get => _hasAmount; set => SetProperty(ref _hasAmount, value); }
    public bool IsAmountLoading { get => _isAmountLoading; set => SetProperty(ref _isAmountLoading, value); }
    public bool IsPlaceholder { get => _isPlaceholder; set => SetProperty(ref _isPlaceholder, value); }
    public int Index { get; set; }
    public Jalvitor.Udb.Mobile.Core.Enums.MobileUberTile AccountType { get; set; }

    #endregion
}
