/*
 * An error modal built on ModalBasePage with an image, header and body labels, and two action
 * buttons, each set through a write-only property. Its NavigationBarType hides the base property
 * with a different enum. ChangeNavigationBarType applies the chosen preset by changing the base
 * bar controls directly and by setting HasNavigationBar.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
	public partial class ModalSomethingWentWrongPage : ModalBasePage
	{
		public ModalSomethingWentWrongPage()
		{
			InitializeComponent();
		}

		public ImageSource MainImage { set => MainSomethingWentWrongImage.Source = value; }
		public string HeaderText { set => HeaderLabel.Text = value; }
		public string BodyText { set => BodyLabel.Text = value; }
		
		public string FirstButtonText { set => FirstActionButton.Text = value; }
		public ICommand FirstButtonCommand { set => FirstActionButton.Command = value; }

		public string SecondButtonText { set => SecondActionButton.Text = value; }
		public ICommand SecondButtonCommand { set => SecondActionButton.Command = value; }

		/// <summary>
		/// The variation applies only to the first action button.
		/// </summary>
		public ButtonVariationType ButtonVariationType
		{
			set => FirstActionButton.VariationType = value;
		}

		/// <summary>
		/// Because of `new`, code that sets this property through a ModalBasePage reference reaches
		/// the base preset instead.
		/// </summary>
		public new NavigationBarErrorType NavigationBarType
		{
			set => ChangeNavigationBarType(value);
		}
		
		public string MainImageAutomationId { set => MainSomethingWentWrongImage.AutomationId = value; }
		public string HeaderTextAutomationId { set => HeaderLabel.AutomationId = value; }
		public string BodyTextAutomationId { set => BodyLabel.AutomationId = value; }
		
		public string FirstButtonAutomationId { set => FirstActionButton.AutomationId = value; }
		public string SecondButtonAutomationId { set => SecondActionButton.AutomationId = value; }

		static void ButtonVariationTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is not ModalSomethingWentWrongPage modalSomethingWentWrongPage)
				return;

			modalSomethingWentWrongPage.FirstActionButton.VariationType = (ButtonVariationType)newValue;
		}

		/// <summary>
		/// Default keeps the bar but disables the right button. Both close-button cases hide the
		/// title, back button and trailing bar and show an enabled right button. The generic case
		/// sets a close icon and an icon color, while WithCloseButton sets a background color, full
		/// opacity and a right margin of 16. Any other value adds 24 units of bottom padding,
		/// removes the bar through HasNavigationBar false and clears the first button's command.
		/// Setting HasNavigationBar to true here does not undo an earlier false, because the base
		/// callback acts only on false.
		/// </summary>
		void ChangeNavigationBarType(NavigationBarErrorType nv)
		{
			switch (nv)
			{
				case NavigationBarErrorType.Default:
					HasNavigationBar = true;
					RightButton.IsEnabled = false;
					break;
				case NavigationBarErrorType.WithGenericCloseButton:
					HasNavigationBar = true;
					NavBarTitle.IsVisible = false;
					BackButton.IsVisible = false;
					TrailingBar.IsVisible = false;

					RightButton.IsEnabled = true;
					RightButton.IsVisible = true;
					RightButton.SourceIcon = "ic_close_heavy";
					RightButton.IconColor = Color.FromHex("#004D71");
					break;
				case NavigationBarErrorType.WithCloseButton:
					HasNavigationBar = true;
					NavBarTitle.IsVisible = false;
					BackButton.IsVisible = false;
					TrailingBar.IsVisible = false;

					RightButton.IsEnabled = true;
					RightButton.IsVisible = true;
					RightButton.BackgroundColor = Color.FromHex("#0067A0");
					RightButton.Opacity = 1;
					RightButton.Margin = new Thickness(0, 0, 16, 0);
					break;
				default:
					ContentToShow.Padding = new Thickness(0, 0, 0, 24);
					HasNavigationBar = false;
					FirstButtonCommand = null;
					break;
			}
		}

		static void NavigationBarTypeChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is not ModalSomethingWentWrongPage modalSomethingWentWrongPage)
				return;

			modalSomethingWentWrongPage.NavigationBarToShow.IsVisible = (NavigationBarErrorType)newValue != NavigationBarErrorType.Empty;
		}
	}
}
