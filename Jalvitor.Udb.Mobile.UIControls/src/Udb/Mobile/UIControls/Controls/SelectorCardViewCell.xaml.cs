/*
 * A tappable card cell whose layout comes from XAML. Each bindable property's changed callback
 * pushes the new value into a write-only setter, which passes it straight to the tap recognizer or
 * to the card's automation name. The constructor adds a low dark shadow after the XAML views are
 * built.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.UIControls.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Configured to not flag during build", "xUnit1013:Public method should be marked as test",
    Justification = "We don't care about unit testing user controls")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SelectorCardViewCell : Grid
    {
        string _adaDescription;

        /// <summary>
        /// The lambda casts the bindable directly, so a non-SelectorCardViewCell owner throws. A
        /// null command passes through and clears the recognizer's command.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(SelectorCardViewCell), propertyChanged: (bindable, oldValue, newValue) => ((SelectorCardViewCell)bindable).TapCommand = (ICommand)newValue);
        /// <summary>
        /// The parameter is forwarded even when null, so clearing the binding also clears the
        /// recognizer's parameter.
        /// </summary>
        public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create(nameof(TapCommandParameter), typeof(object), typeof(SelectorCardViewCell), propertyChanged: (bindable, oldValue, newValue) => ((SelectorCardViewCell)bindable).TapCommandParameter = newValue);
        public static readonly BindableProperty ADADescriptionProperty = BindableProperty.Create(nameof(ADADescription), typeof(string), typeof(SelectorCardViewCell), propertyChanged: OnADADescriptionChanged);

        /// <summary>
        /// Write-only passthrough to the XAML tap recognizer.
        /// </summary>
        public ICommand TapCommand
        {
            set => _tapGestureRecognizer.Command = value;
        }

        public object TapCommandParameter
        {
            set => _tapGestureRecognizer.CommandParameter = value;
        }
        public string ADADescription
        {
            set
            {
                _adaDescription = value;
                // SetDescription reads the field rather than the value, so the field must be
                // assigned first.
                SetDescription();
            }
        }
        public SelectorCardViewCell()
        {
            InitializeComponent();
            Setters.SetBoxShadow(this, Setters.LowDarkShadow);
        }

        /// <summary>
        /// Only calls the base layout.
        /// </summary>
        protected sealed override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
        }

        static void OnADADescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as SelectorCardViewCell;
            // A null description is ignored, so the cell keeps its previous automation name when
            // the binding is cleared.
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
        /// Once an animation that was idle finishes, the continuation calls this method again on
        /// the UI context. If nothing else starts an animation, the highlight keeps looping.
        /// </summary>
        private async void AddAnimationActionAsync(object obj)
        {
            // A call made while an animation is running does nothing, so there is never more than
            // one start waiting in the loop.
            if (!HighlightEffect.IsAnimationRunning)
            {
                // The continuation must resume on the UI synchronization context because the
                // highlight animation touches views.
                await HighlightEffect.StartAnimationAsync().ContinueWith(t => AddAnimationActionAsync(new object()), TaskScheduler.FromCurrentSynchronizationContext());
            }
        }
    }
}
