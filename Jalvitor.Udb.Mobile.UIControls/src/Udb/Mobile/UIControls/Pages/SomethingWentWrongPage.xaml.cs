/*
 * An error page whose write-only properties push texts, commands, an animation source and
 * automation ids straight into named child elements. Two bindable properties drive the layout
 * through change callbacks. The button variation shows or hides the second button, and the
 * navigation bar type sets whether the navigation page shows a back button.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    public partial class SomethingWentWrongPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// The change callback runs only when a new value differs from the current one, so
        /// assigning the default variation leaves the second button's visibility untouched.
        /// </summary>
        public static readonly BindableProperty ButtonVariationTypeProperty =
            BindableProperty.Create(nameof(ButtonVariationType), typeof(ButtonVariationType), typeof(SomethingWentWrongPage), default(ButtonVariationType), propertyChanged: ButtonVariationTypePropertyChanged);

        /// <summary>
        /// The new modifier hides a base member of the same name. NavigationBarType on this page
        /// writes only to this property, so only this page's callback runs.
        /// </summary>
        public static new readonly BindableProperty NavigationBarTypeProperty =
            BindableProperty.Create(nameof(NavigationBarType), typeof(NavigationBarErrorType), typeof(SomethingWentWrongPage), NavigationBarErrorType.Default, propertyChanged: NavigationBarTypeChanged);

        public SomethingWentWrongPage()
        {
            InitializeComponent();
        }

        public ImageSource MainImage
        {
            set => lottieAnimation.Source = value;
        }

        public string HeaderText
        {
            set => lblHeader.Text = value;
        }

        public string BodyText
        {
            set => lblBody.Text = value;
        }

        public string FirstButtonText
        {
            set => firstButton.Text = value;
        }

        public ICommand FirstButtonCommand
        {
            set => firstButton.Command = value;
        }

        public string SecondButtonText
        {
            set => secondButton.Text = value;
        }

        public ICommand SecondButtonCommand
        {
            set => secondButton.Command = value;
        }

        public ButtonVariationType ButtonVariationType
        {
            set => SetValue(ButtonVariationTypeProperty, value);
        }

        public NavigationBarErrorType NavigationBarType
        {
            set => SetValue(NavigationBarTypeProperty, value);
        }

		public string MainImageAutomationId
		{
			set => lottieAnimation.AutomationId = value;
		}

		public string HeaderTextAutomationId
		{
			set => lblHeader.AutomationId = value;
		}

		public string BodyTextAutomationId
		{
			set => lblBody.AutomationId = value;
		}

		public string FirstButtonAutomationId
		{
			set => firstButton.AutomationId = value;
		}

		public string SecondButtonAutomationId
		{
			set => secondButton.AutomationId = value;
		}

        private static void ButtonVariationTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not SomethingWentWrongPage page || newValue is not ButtonVariationType buttonVariationType)
                return;

            // Only SingleButton hides the second button; any other variation shows it again.
            page.secondButton.IsVisible = buttonVariationType != ButtonVariationType.SingleButton;
        }

        private void ChangeNavigationBarType(NavigationBarErrorType nv)
        {
            // Only Back shows the back button; Default and every other type hide it.
            NavigationPage.SetHasBackButton(this, nv == NavigationBarErrorType.Back);
        }

        private static void NavigationBarTypeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Values that are not a NavigationBarErrorType, including null, are ignored.
            if (bindable is not SomethingWentWrongPage page || newValue is not NavigationBarErrorType navigationBarType)
                return;

            page.ChangeNavigationBarType(navigationBarType);
        }
	}
}
