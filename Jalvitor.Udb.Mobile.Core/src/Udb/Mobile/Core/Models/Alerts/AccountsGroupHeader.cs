/*
 * Holds a group title and a spacer flag, set by the constructor; the private setters keep both
 * fixed from outside the class.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Alerts;

public sealed class AccountsGroupHeader
{
    public AccountsGroupHeader(string accountsGroupTitle, bool hasSpaceMaker)
    {
        AccountsGroupTitle = accountsGroupTitle;
        HasSpaceMaker = hasSpaceMaker;
    }

    public bool HasSpaceMaker { get; private set; }
    public string AccountsGroupTitle { get; private set; }
}
