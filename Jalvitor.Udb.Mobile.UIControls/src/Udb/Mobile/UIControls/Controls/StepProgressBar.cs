using System.Windows.Input;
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

        /// <summary>The step reached: Progress under the name the step's callers use.</summary>
        public int CurrentStep
        {
            get => Progress;
            set => Progress = value;
        }

        /// <summary>Run by StepChange, once the step is set.</summary>
        public ICommand StepChanged { get; set; }

        public void StepChange() => StepChanged?.Execute(this);

        private void Update() => base.Progress = _totalSteps > 0 ? (double)_step / _totalSteps : 0;
    }
}
