using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class TileFooter
    {
        /// <summary>
        /// Sizes a label's text to a share of the screen: the percent of its shorter side.
        /// </summary>
        private static void FontSize(Label label, double percent, double width, double height)
            => label.FontSize = System.Math.Min(width, height) * percent / 100;
    }

    /// <summary>
    /// The footer's tappable frame: a tap runs its command with its parameter.
    /// </summary>
    public sealed class TileFooterFrame : Frame
    {
        private readonly TapGestureRecognizer _tap = new TapGestureRecognizer();

        public TileFooterFrame()
        {
            GestureRecognizers.Add(_tap);
        }

        public System.Windows.Input.ICommand TapCommand
        {
            get => _tap.Command;
            set => _tap.Command = value;
        }

        public object CommandParameter
        {
            get => _tap.CommandParameter;
            set => _tap.CommandParameter = value;
        }
    }
}
