/*
 * Three highlight kinds, valued 0 to 2 in declaration order.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    public enum HighlightedType
    {
        OneTime,
        ContinueOneOption,
        ContinueMultiOptions
    }
}
