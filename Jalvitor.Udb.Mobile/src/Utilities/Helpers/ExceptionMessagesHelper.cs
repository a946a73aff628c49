/*
 * Holds one shared error text for event registration, beginning with a spaced dash.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public static class ExceptionMessagesHelper
    {
        public const string ErrorRegisterEvent = " - error registering the event";
    }
}
