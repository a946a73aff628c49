using System.Windows.Input;
using Xamarin.CommunityToolkit.Behaviors;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// An event-to-command behaviour whose command is given as its Input (an input's right icon).
    /// </summary>
    public sealed class EventToCommandInputBehavior : EventToCommandBehavior
    {
        public ICommand Input
        {
            get => Command;
            set => Command = value;
        }
    }
}
