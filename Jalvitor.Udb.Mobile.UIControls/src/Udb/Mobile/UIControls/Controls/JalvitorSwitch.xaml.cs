/*
 * A grid that wraps the switch toggleSwitch together with a description label on each side,
 * exposing write-only properties that copy values onto those children. Colour and alpha settings
 * go straight to the inner switch. LabelLeftPosition shows one label grid and hides the other.
 * ToggledCommand wires one command to the switch's Toggled event and to taps on both labels. The
 * static OnLabelLeftPositionChanged sets the switch to the opposite of its new value while the
 * switch's binding context is detached.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JalvitorSwitch : Grid
    {
        #region Properties
        public Color OnColor
        {
            set
            {
                toggleSwitch.OnColor = value;
            }
        }

        public Color ThumbColor
        {
            set
            {
                toggleSwitch.ThumbColor = value;
            }
        }

        public Color TrackOffColor
        {
            set
            {
                toggleSwitch.TrackOffColor = value;
            }
        }

        public Color ThumbOffColor
        {
            set
            {
                toggleSwitch.ThumbOffColor = value;
            }
        }

        public double BGAlphaMultiplier
        {
            set
            {
                toggleSwitch.BGAlphaMultiplier = value;
            }
        }

        public bool LabelLeftPosition
        {
            set
            {
                // Exactly one label grid is visible: true shows the left one, false shows the
                // right one.
                _labelLeftGrd.IsVisible = value;
                _labelRightGrd.IsVisible = !value;
            }
        }

        public bool IsToggled
        {
            set
            {
                // The value is written only when it differs, so setting the state the switch
                // already has does nothing.
                if (toggleSwitch.IsToggled != value)
                {
                    toggleSwitch.IsToggled = value;
                }
            }
        }

        public bool IsSwitchEnabled
        {
            set
            {
                // This disables _rootGrd as a whole, not only toggleSwitch.
                _rootGrd.IsEnabled = value;
            }
        }

        public string DescriptionText
        {
            set
            {
                // Both labels get the same text, so it appears whichever side LabelLeftPosition
                // shows.
                _lblLeftSwitch.Text = value;
                _lblRightSwitch.Text = value;
            }
        }

        public ICommand ToggledCommand
        {
            set
            {
                // Each assignment adds one new behaviour and two tap recognizers and removes none,
                // so assigning a second command leaves both wired. A tap on a label runs the
                // command but does not flip the switch.
                toggleSwitch.Behaviors.Add(new EventToCommandBehavior() { EventName = nameof(Switch.Toggled), Command = value });
                _lblLeftSwitch.GestureRecognizers.Add( new TapGestureRecognizer() { Command = value });
                _lblRightSwitch.GestureRecognizers.Add( new TapGestureRecognizer() { Command = value });
            }
        }

        public string SwitchAutomationId
        {
            set
            {
                // In Xamarin.Forms an element's AutomationId can be set only once; a second
                // assignment throws.
                toggleSwitch.AutomationId = value;
            }
        }

        public string LabelAutomationId
        {
            set
            {
                // The same ID goes on both labels, and the set-once AutomationId rule applies to
                // each of them.
                _lblLeftSwitch.AutomationId = value;
                _lblRightSwitch.AutomationId = value;
            }
        }
        public string SwitchDescription
        {
            set
            {
                // The accessibility ID is placed on accessibilityLayout, not on the switch or the
                // labels.
                accessibilityLayout.AccessibilityId = value;
            }
        }

        #endregion

        #region Constructors
        public JalvitorSwitch()
        {
            // This must run first, because toggleSwitch and the other named children are null
            // until the XAML has loaded.
            InitializeComponent();

            // Custom LabelLeftPosition property is a reference of Toggled LabelLeftPosition
            BindingContext = toggleSwitch.BindingContext;
        }
        #endregion

        #region Private functions
        /// <summary>
        /// We are checking the boolean value as set on CL to set toggle at the `LabelLeftPosition` property of switch
        /// This is just the UI toggle and not a real interaction with the switch
        /// we want to reflect the switch to the desired position
        /// </summary>

        private static void OnLabelLeftPositionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Assumes the bindable object is a JalvitorSwitch. Any other type gives null here.
            JalvitorSwitch currentSwitch = (bindable as JalvitorSwitch);
            // Detaching the context first keeps toggleSwitch's bindings from pushing the IsToggled
            // write below back to their source.
            currentSwitch.toggleSwitch.BindingContext = null;
            // The switch is set to the opposite of the flag: for example, a new value of true sets
            // IsToggled to false.
            currentSwitch.toggleSwitch.IsToggled = !((bool)newValue);
            // The switch gets the wrapper's current context back, which may differ from the
            // context it held before the change.
            currentSwitch.toggleSwitch.BindingContext = currentSwitch.BindingContext;
        }
        #endregion
    }
}
