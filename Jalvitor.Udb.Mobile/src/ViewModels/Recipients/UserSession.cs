using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    /// <summary>
    /// The value the text screen (SimpleTextGetterViewModel) edits, and the last name it saved.
    /// </summary>
    public static class UserSession
    {
        public static SimpleTextGetterObservableModel all { get; set; }
        public static string RecipientName { get; set; }
    }

    /// <summary>
    /// A screen is left, back or on.
    /// </summary>
    public sealed class BackButtonPressedMessage
    {
        public BackButtonPressedMessage(NavigationDirection direction) => Direction = direction;

        public NavigationDirection Direction { get; }
    }
}
