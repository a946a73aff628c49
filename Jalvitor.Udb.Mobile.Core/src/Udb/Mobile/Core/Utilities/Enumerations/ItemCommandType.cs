namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// What a segment of the saving and investing chart does when picked: its tabs (net worth, savings, investing or
    /// discover, retirement or open).
    /// </summary>
    public enum ItemCommandType
    {
        Network,
        Saving,
        Investing,
        Discover,
        Retirement,
        Open
    }
}
