namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// This enumeration is used to apply a limit for purchases or ATM amounts.
    /// </summary>
    public enum LimitType
    {
        /// <summary>
        /// Purchase is 0, so an unset limit type reads as Purchase.
        /// </summary>
        Purchase,
        ATM
    };
}
