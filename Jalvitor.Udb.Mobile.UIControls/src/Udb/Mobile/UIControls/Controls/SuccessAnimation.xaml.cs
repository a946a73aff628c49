/*
 * A popup page that shows an animation with a text label and runs a stored command when the
 * animation view reports that it has finished. The finish handler is subscribed in the
 * constructor. The command parameter is given both to the page's own field and to the animation
 * view, and the description and text bindable callbacks forward non-null values to their setters.
 */
using System;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Configured to not flag during build", "xUnit1013:Public method should be marked as test", 
        Justification = "We don't care about unit testing user controls")]
    public sealed partial class SuccessAnimation : BasePopupPage
    {
        /// <summary>
        /// Held for AnimationView_OnFinishedAnimation, which executes this command with
        /// _onFinishedCommandParameter.
        /// </summary>
        ICommand _onFinishedCommand;
        object _onFinishedCommandParameter;

        public string ADADescription
        {
            set
            {
                _adaDescription = value;
                SetDescription();
            }
        }

        public string Text
        {
            set => TextLabel.Text = value;
        }

        public ICommand OnFinishedCommand
        {
            // The command is stored only in the field; the finished-animation handler runs it
            // once.
            set => _onFinishedCommand = value;
        }

        public object OnFinishedCommandParameter
        {
            // One chained assignment puts the same object in the field and in the animation view's
            // own parameter property.
            set => _onFinishedCommandParameter = AnimationView.OnFinishedCommandParameter = value;
        }

        public string AnimationAutomationId
        {
            set => AnimationView.AutomationId = value;
        }
        public string TitleAutomationId
        {
            set => TextLabel.AutomationId = value;
        }

        public SuccessAnimation()
        {
            InitializeComponent();
            // Subscribed once per instance, right after the XAML elements are created.
            AnimationView.OnFinishedAnimation += AnimationView_OnFinishedAnimation;
        }

        static void OnADADescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as SuccessAnimation;
            if (newValue != null && viewCell != null)
            {
                viewCell.ADADescription = (string)newValue;
            }
        }

        /// <summary>
        /// A null text is skipped, so the label keeps its previous text.
        /// </summary>
        static void OnTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as SuccessAnimation;
            if (newValue != null && viewCell != null)
            {
                viewCell.Text = (string)newValue;
            }
        }

        void AnimationView_OnFinishedAnimation(object sender, EventArgs e)
        {
            // Does nothing when no command was set; otherwise it runs on each finish event with
            // the stored parameter, which can be null.
            _onFinishedCommand?.Execute(_onFinishedCommandParameter);
        }
    }
}
