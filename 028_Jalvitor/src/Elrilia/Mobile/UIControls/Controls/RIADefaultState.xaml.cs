namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    using System.Windows.Input;
    using Xamarin.Forms;

    public sealed partial class RIADefaultState : Grid
    {
        public string Title
        {
            set => SetValue(TitleProperty, value);
        }

        public string Message
        {
            set => SetValue(MessageProperty, value);
        }

        public string PrimaryButtonText
        {
            set => SetValue(PrimaryButtonTextProperty, value);
        }

        public ICommand PrimaryButtonCommand
        {
            set => SetValue(PrimaryButtonCommandProperty, value);
        }

        public string SettingsButtonText
        {
            set => SetValue(SettingsButtonTextProperty, value);
        }

        public ICommand SettingsButtonCommand
        {
            set => SetValue(SettingsButtonCommandProperty, value);
        }

        public string TitleAutomationId
        {
            set => this.SetValue(TitleAutomationIdProperty, value);
        }

        public string MessageAutomationId
        {
            set => this.SetValue(MessageAutomationIdProperty, value);
        }

        public string MainImageAutomationId
        {
            set => this.SetValue(MainImageAutomationIdProperty, value);
        }


        public string PrimaryButtonAutomationId
        {
            set => this.SetValue(PrimaryButtonAutomationIdProperty, value);
        }

        public string SettingsButtonImgAutomationId
        {
            set => this.SetValue(SettingsButtonImgAutomationIdProperty, value);
        }

        public string SettingsButtonTextAutomationId
        {
            set => this.SetValue(SettingsButtonTextAutomationIdProperty, value);
        }

        public RIADefaultState()
        {
            this.InitializeComponent();

            // Button styles are set in code after InitializeComponent, so they override whatever
            // the XAML assigned.
            PrimaryButtonComponent.PrimaryButtonStackLayout.Style = ButtonStyles.PrimaryButtonStyle;
            PrimaryButtonComponent.MainGrid.Style = ButtonContainerStyle.STRETCH_BUTTON_CONTAINER_INNER_WITH_VERTICAL_MARGIN_STYLE;

        }
    }
}
