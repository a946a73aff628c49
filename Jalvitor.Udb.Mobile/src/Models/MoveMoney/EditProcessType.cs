/*
 * Three edit scopes: one occurrence, a one-time item, or a series.
 */
namespace Jalvitor.Udb.Mobile.Models.MoveMoney
{
    public enum EditProcessType
    {
        Occurrence,
        OneTime,
        Series
    }
}
