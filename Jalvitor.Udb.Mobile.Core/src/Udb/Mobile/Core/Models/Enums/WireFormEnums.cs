namespace Jalvitor.Udb.Mobile.Core.Models.Enums
{
    /// <summary>
    /// Which way the money of a checked field moves (the wire recipient's name comes in, its
    /// address and bank go out); the symbols a field may hold are given with it.
    /// </summary>
    public enum DLSBookBalance
    {
        Incoming,
        Outgoing
    }

    /// <summary>
    /// The pages a flow returns to when it is left.
    /// </summary>
    public enum ReturnToPageKey
    {
        MoveMoney
    }

    /// <summary>
    /// The characters a quick check lets a field hold.
    /// </summary>
    public enum QuickPasswordValidationLevel
    {
        UserOnlyNumbersNoSpaces
    }

    /// <summary>
    /// The kinds of a full-screen list's row, as its ItemType text holds them.
    /// </summary>
    public static class FullScreenListItemType
    {
        public const string Select = nameof(Select);
    }
}
