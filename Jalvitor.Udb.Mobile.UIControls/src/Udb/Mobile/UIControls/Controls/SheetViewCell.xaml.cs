/*
 * A tappable grid cell: its write-only properties pass a command and parameter to the tap
 * recognizer and a description to the cell's automation name. The constructor applies a low dark
 * shadow after the XAML is built. After each base layout pass it keeps one subscription to the
 * highlight effect's completion event, and that handler removes itself when an animation
 * completes.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Configured to not flag during build", "xUnit1013:Public method should be marked as test",
    Justification = "We don't care about unit testing user controls")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SheetViewCell : Grid
    {
        string _adaDescription;

        public ICommand TapCommand
        {
            set => _tapGestureRecognizer.Command = value;
        }

        /// <summary>
        /// Passed unchanged to the recognizer as the argument for TapCommand.
        /// </summary>
        public object TapCommandParameter
        {
            set => _tapGestureRecognizer.CommandParameter = value;
        }

        public string ADADescription
        {
            set
            {
                _adaDescription = value;
                SetDescription();
            }
        }

        public SheetViewCell()
        {   
            InitializeComponent();
            Setters.SetBoxShadow(this, Setters.LowDarkShadow);
        }

        void SelectionHighlightEffect_AnimationCompleted(object sender, EventArgs e)
        {
            HighlightEffect.OnAnimationCompleted -= SelectionHighlightEffect_AnimationCompleted;
        }

        protected sealed override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
            // Subscribes on every layout pass, replacing any earlier subscription; a completion
            // removes it.
            HighlightEffect.OnAnimationCompleted -= RippleAnimationCompleted;
            HighlightEffect.OnAnimationCompleted += RippleAnimationCompleted;
        }

        /// <summary>
        /// A null value or a bindable of another type is skipped, so the automation name stays as
        /// it was.
        /// </summary>
        static void OnADADescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as SheetViewCell;
            if (newValue != null && viewCell != null)
            {
                viewCell.ADADescription = (string)newValue;
            }
        }

        private void SetDescription()
        {
            AutomationProperties.SetName(this, _adaDescription);
        }

        /// <summary>
        /// When no highlight animation is running, starts one; after it finishes, a continuation
        /// scheduled on the current synchronization context calls this method again with a new
        /// object. The obj argument is never read.
        /// </summary>
        private async void AddAnimationActionAsync(object obj)
        {
            if (!HighlightEffect.IsAnimationRunning)
            {
                await HighlightEffect.StartAnimationAsync().ContinueWith(t => AddAnimationActionAsync(new object()), TaskScheduler.FromCurrentSynchronizationContext());
            }
        }

        void RippleAnimationCompleted(object sender, EventArgs e)
        {
            // Do cleanup
            HighlightEffect.OnAnimationCompleted -= RippleAnimationCompleted;

        }
    }
}
