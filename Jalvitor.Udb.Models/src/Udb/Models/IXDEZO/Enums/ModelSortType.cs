/*
 * One sort key, Weight, at zero, so it is also the default.
 */
namespace Jalvitor.Udb.Models.IXDEZO.Enums
{
    public enum ModelSortType
    {
        Weight
    }
}
