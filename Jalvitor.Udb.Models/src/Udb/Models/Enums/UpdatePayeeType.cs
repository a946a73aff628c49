/*
 * Seven payee update kinds, numbered 0 to 6 in declared order.
 */
namespace Jalvitor.Udb.Models.Enums
{
    public enum UpdatePayeeType
    {
        AccountNumber,
        Nickname,
        Memo,
        Address,
        /// <summary>
        /// These lowercase names are kept as written, so ToString returns them unchanged.
        /// </summary>
        payeeOnly,
        bill,
        payeeAndBillers
    }
}
