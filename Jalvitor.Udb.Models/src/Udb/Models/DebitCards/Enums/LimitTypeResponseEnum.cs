namespace Jalvitor.Udb.Models.DebitCards.Enums
{
    /// <summary>
    /// To use with LimitType responses/endpoints results 
    /// </summary>
    public enum LimitTypeResponseEnum
    {
        /// <summary>
        /// Numbers match LimitTypeRequestEnum: ATM is 0 in both, and Purchase matches POS at 1.
        /// </summary>
        ATM = 0,
        Purchase = 1
    }
}
