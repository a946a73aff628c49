/*
 * Three signs of change: default(Delta) is Positive, not Zero (value two).
 */
namespace Jalvitor.Udb.Models.IXDEZO.Enums
{
    public enum Delta
    {
        Positive,
        Negative,
        Zero
    }
}
