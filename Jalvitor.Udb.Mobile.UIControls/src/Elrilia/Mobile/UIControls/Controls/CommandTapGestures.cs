using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// The tiles' tap recognizer (TrendingTile, BankUberTile, DemoUberTile call it by its name).
    /// </summary>
    internal static class CommandTapGestures
    {
        /// <summary>
        /// A tap recognizer that runs the command the tapped view holds under
        /// TapGestureRecognizer.CommandProperty, with the parameter it holds under
        /// CommandParameterProperty, when the command can run.
        /// </summary>
        internal static TapGestureRecognizer TapGestureRecognizerToSetCommandParameter()
        {
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (sender, e) =>
            {
                if (sender is not BindableObject view || view.GetValue(TapGestureRecognizer.CommandProperty) is not System.Windows.Input.ICommand command)
                    return;

                var parameter = view.GetValue(TapGestureRecognizer.CommandParameterProperty);
                if (command.CanExecute(parameter))
                    command.Execute(parameter);
            };
            return tapGestureRecognizer;
        }
    }
}
