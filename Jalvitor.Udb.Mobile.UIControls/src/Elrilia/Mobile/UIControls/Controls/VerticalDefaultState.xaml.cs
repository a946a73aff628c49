/*
 * A vertical empty-state view with a title, a subtitle, an animation and one action button. Each
 * set-only property pushes its value straight onto one child control created by
 * InitializeComponent, so the constructor must finish before any of them is set. The Description
 * properties set the accessible name that screen readers announce. Button taps run ButtonCommand
 * with ButtonCommandParameter through the button's own command handling.
 */
using System.Windows.Input;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class VerticalDefaultState
    {
        public Thickness CustomPadding
        {
            set => PageLayout.Padding = value;
        }

        public Thickness CustomMargin
        {
            set => PageLayout.Margin = value;
        }

        public string Title
        {
            set => TitleLabel.Text = value;
        }

        public string TitleAutomationId
        {
            // The id string also becomes the label's BindingContext, so any bindings inside the
            // label resolve against that string.
            set
            {
                TitleLabel.AutomationId = value;
                TitleLabel.BindingContext = value;
            }
        }

        /// <summary>
        /// Sets the accessible name a screen reader announces, without changing the visible text.
        /// </summary>
        public string TitleDescription
        {
            set => AutomationProperties.SetName(TitleLabel, value);
        }

        public Style TitleStyle
        {
            set => TitleLabel.Style = value;
        }

        public Color TitleTextColor
        {
            set => TitleLabel.TextColor = value;
        }

        public string SubTitle
        {
            set => SubTitleLabel.Text = value;
        }

        public string SubTitleAutomationId
        {
            set
            {
                SubTitleLabel.AutomationId = value;
                SubTitleLabel.BindingContext = value;
            }
        }

        public string SubTitleDescription
        {
            set => AutomationProperties.SetName(SubTitleLabel, value);
        }

        public Style SubTitleStyle
        {
            set => SubTitleLabel.Style = value;
        }

        public Color SubTitleTextColor
        {
            set => SubTitleLabel.TextColor = value;
        }

        public string ButtonText
        {
            set => ActionButton.Text = value;
        }

        public string ButtonAutomationId
        {
            set 
            {
                // GetIsInAccessibleTree returns a nullable bool, so only an explicit true is
                // switched to false. An unset value stays unset.
                if (AutomationProperties.GetIsInAccessibleTree(ActionButton) == true) AutomationProperties.SetIsInAccessibleTree(ActionButton, false);
                ActionButton.AutomationId = value;
                // As with the labels, the id string becomes the button's BindingContext.
                ActionButton.BindingContext = value;
            }
        }

        public string ButtonDescription
        {
            set => AutomationProperties.SetName(ActionButton, value);
        }

        public Color ButtonTextColor
        {
            set => ActionButton.TextColor = value;
        }

        public Color ButtonBackgroundColor
        {
            set => ActionButton.BackgroundColor = value;
        }

        public object LottieAnimation
        {
            set => IconLottieImage.Animation = value;
        }

        public ICommand ButtonCommand
        {
            set => ActionButton.Command = value;
        }

        public object ButtonCommandParameter
        {
            set => ActionButton.CommandParameter = value;
        }

        public VerticalDefaultState()
        {
            InitializeComponent();
        }
    }
}
