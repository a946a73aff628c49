namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The messaging center's keyboard messages: a screen sends KEYBOARD_CLOSED to close the keyboard.
    /// </summary>
    public static class KeyboardMessages
    {
        public const string KEYBOARD_CLOSED = nameof(KEYBOARD_CLOSED);
    }
}
