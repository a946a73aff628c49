/*
 * A button that runs a command while it is held. RaiseLongPressEvent starts a System.Timers.Timer
 * with the PressDuration interval. On each tick, t_Elapsed runs the stored long-press command with
 * the button's CommandParameter if CanExecute allows it. RemoveLongPressEvent stops and disposes
 * the timer. Each timer keeps the default AutoReset of true, so the command repeats every interval
 * until RemoveLongPressEvent is called. Ticks run on a thread-pool thread.
 */
using System.Timers;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class ImageLongPress : Button
    {
        private Command _actionCommand;
        private Command _removeActionCommand;
        private int _pressDuration;
        private Timer _timer;

        public ICommand LongPressCommand
        {
            set
            {
                // The exact type must be Command. A subclass such as Command<T>, or any other
                // ICommand, is ignored without error.
                if(value != null && value.GetType() == typeof(Command))
                {
                    _actionCommand = (Command)value;
                }
            }
        }

        public ICommand RemoveLongPressCommand
        {
            set
            {
                if (value != null && value.GetType() == typeof(Command))
                {
                    _removeActionCommand = (Command)value;
                }
            }
        }

        /// <summary>
        /// Milliseconds between ticks. It must be set to a positive value before
        /// RaiseLongPressEvent, since System.Timers.Timer rejects an interval of 0 or less with
        /// ArgumentException.
        /// </summary>
        public int PressDuration 
        { 
            set => _pressDuration = value; 
        }

        public void RaiseLongPressEvent() => InitializeTimer();

        public void RemoveLongPressEvent() => DeInitializeTimer();

        private void InitializeTimer() 
        {
            // Disposing any earlier timer first means repeated calls keep only one timer running.
            DeInitializeTimer();
            _timer = new Timer();
            _timer.Interval = _pressDuration;
            _timer.Enabled = true;

            _timer.Elapsed += t_Elapsed;
        }

        private void DeInitializeTimer() 
        {
            // Once Enabled is set to false, the timer is closed and disposed.
            if(_timer != null)
            {
                if (_timer.Enabled)
                    _timer.Enabled = false;
                _timer.Close();
                _timer.Dispose();
            }
        }

        protected void t_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The command runs only when one was stored and CanExecute agrees for the current
            // CommandParameter.
            if (_actionCommand != null && _actionCommand.CanExecute(parameter: CommandParameter))
            {
                _actionCommand.Execute(parameter: CommandParameter);
            }
        }
    }
}
