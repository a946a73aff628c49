/*
 * Two deletion choices; SingleOccurrence is 0, the default value, and AllOcurrences is 1.
 */
namespace Jalvitor.Udb.Models.Enums
{
    public enum DeletionType
    {
        SingleOccurrence,
        AllOcurrences
    }
}
