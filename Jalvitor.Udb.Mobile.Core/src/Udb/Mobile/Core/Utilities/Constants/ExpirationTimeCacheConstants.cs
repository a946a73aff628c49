/*
 * Holds one cache expiry setting that reads 0 until some code assigns it.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public static class ExpirationTimeCacheConstants
    {
        public static int GetBorrowAccountDetailExp;
    }
}
