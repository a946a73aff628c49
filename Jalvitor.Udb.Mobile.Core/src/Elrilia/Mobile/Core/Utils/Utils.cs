using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.Utils
{
    /// <summary>
    /// Small helpers the tiles build their views with.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// A tap recognizer that runs the given command.
        /// </summary>
        public static GestureRecognizer CreateGestureToSetCommand(ICommand command) => new TapGestureRecognizer { Command = command };
    }
}
