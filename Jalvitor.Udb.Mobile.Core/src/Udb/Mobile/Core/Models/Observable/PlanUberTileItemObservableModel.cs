/*
 * Describes one row of a plan tile: its texts, icon, amount and loading flags, placeholder state,
 * position and the account kind it stands for. Equality, hashing and the text form all rest on
 * AccountType alone, so none of the other values affects identity or destination.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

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
    /// <summary>
    /// Index and AccountType are plain auto-properties and raise no change notification, unlike the
    /// SetProperty-backed members above them.
    /// </summary>
    public int Index { get; set; }
    public Jalvitor.Udb.Mobile.Core.Enums.MobileUberTile AccountType { get; set; }

    /// <summary>
    /// A row is its kind: the tile holds one row of each kind, and a row opens its kind's page (the tile's
    /// NavigateCommand goes to the row's text): spending, saving and investing, borrowing, else the net worth.
    /// </summary>
    public override bool Equals(object obj) => obj is PlanUberTileItemObservableModel other && other.AccountType == AccountType;
    /// <summary>
    /// Hashes the same single member Equals compares, so equal rows hash alike. Two rows of one
    /// kind with different titles count as the same in a HashSet or Distinct.
    /// </summary>
    public override int GetHashCode() => AccountType.GetHashCode();
    /// <summary>
    /// Savings and Investments both map to one page, as do BorrowingAccount and Creditcards; any
    /// kind other than these and Spending falls through to the net worth page.
    /// </summary>
    public override string ToString() => AccountType switch
    {
        Jalvitor.Udb.Mobile.Core.Enums.MobileUberTile.Spending => Jalvitor.Udb.Mobile.Core.PageUrlConstants.SpendingPage,
        Jalvitor.Udb.Mobile.Core.Enums.MobileUberTile.Savings or Jalvitor.Udb.Mobile.Core.Enums.MobileUberTile.Investments => Jalvitor.Udb.Mobile.Core.PageUrlConstants.SavingAndInvestingPage,
        Jalvitor.Udb.Mobile.Core.Enums.MobileUberTile.BorrowingAccount or Jalvitor.Udb.Mobile.Core.Enums.MobileUberTile.Creditcards => Jalvitor.Udb.Mobile.Core.PageUrlConstants.BorrowingPage,
        _ => Jalvitor.Udb.Mobile.Core.PageUrlConstants.NetWorthPage
    };

    #endregion
}
