namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>Which accounts the net worth account tile updates: all of them (the accounts filter shows them all).</summary>
    public enum AccountUpdateTypeEnum
    {
        ShowAll
    }
}
