using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// A progress bar counted in steps: Progress is the step reached of TotalSteps.
    /// </summary>
    public sealed class StepProgressBar : ProgressBar
    {
        private int _totalSteps;
        private int _step;

        public int TotalSteps
        {
            get => _totalSteps;
            set
            {
                _totalSteps = value;
                Update();
            }
        }

        public new int Progress
        {
            get => _step;
            set
            {
                _step = value;
                Update();
            }
        }

        private void Update() => base.Progress = _totalSteps > 0 ? (double)_step / _totalSteps : 0;
    }
}
