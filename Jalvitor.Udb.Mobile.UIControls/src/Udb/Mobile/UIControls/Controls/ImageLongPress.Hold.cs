namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class ImageLongPress
    {
        /// <summary>
        /// The platform's touch down: the long-press command repeats every PressDuration
        /// milliseconds while the button is held.
        /// </summary>
        public void OnPressThreeSecondsCommand(object parameter) => RaiseLongPressEvent();

        /// <summary>
        /// The touch ends outside the button: the repeat stops and the remove command runs.
        /// </summary>
        public void OnReleaseThreeSecondsCommand(object parameter) => EndHold(parameter);

        /// <summary>
        /// The touch ends on the button: the repeat stops and the remove command runs.
        /// </summary>
        public void OnBreakCommand(object parameter) => EndHold(parameter);

        private void EndHold(object parameter)
        {
            RemoveLongPressEvent();
            if (_removeActionCommand != null && _removeActionCommand.CanExecute(parameter))
            {
                _removeActionCommand.Execute(parameter);
            }
        }
    }
}
