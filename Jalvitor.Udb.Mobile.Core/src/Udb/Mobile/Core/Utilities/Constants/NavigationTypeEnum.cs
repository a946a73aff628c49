namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The kind of portfolio a details screen shows: none told, or a self-directed (brokerage) one.
    /// </summary>
    public enum NavigationTypeEnum
    {
        None,
        SelfDirected
    }
}
