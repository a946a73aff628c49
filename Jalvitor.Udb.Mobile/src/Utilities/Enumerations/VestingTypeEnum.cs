/*
 * Vesting types numbered 1 to 6; a default value of 0 matches none.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum VestingTypeEnum
    {
        Individual = 1,
        Joint,
        Trust,
        UTMA,
        Teen,
        Single
    }
}
