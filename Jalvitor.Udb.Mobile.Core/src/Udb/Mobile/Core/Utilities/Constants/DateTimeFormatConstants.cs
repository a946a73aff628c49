/*
 * Holds three date format fields that have no initializers, so each reads null until some code
 * assigns it.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public static class DateTimeFormatConstants
    {
        public static string MMM_yyyy;
        public static string MMMM_yyyy;
        public static string yyyyMMdd;
    }
}
