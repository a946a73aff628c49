/*
 * Shows a default state view with a title, a message, a primary button and a settings tap target,
 * each driven by a bindable property. Every public property has only a setter, and each property's
 * change callback copies the value onto the matching inner view, so values flow one way from the
 * binding to the view. The constructor builds the view and then forces the primary button's
 * styles.
 */
namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    using System.Windows.Input;
    using Xamarin.Forms;

    public sealed partial class RIADefaultState : Grid
    {
        // Each value is handed to the element of the view that shows it.
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).TitleLabel.Text = (string)value);

        /// <summary>
        /// The message text goes to its own label, separate from the title.
        /// </summary>
        public static readonly BindableProperty MessageProperty = BindableProperty.Create(nameof(Message), typeof(string), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).MessageLabel.Text = (string)value);

        public static readonly BindableProperty PrimaryButtonTextProperty = BindableProperty.Create(nameof(PrimaryButtonText), typeof(string), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).PrimaryButtonComponent.Text = (string)value);

        /// <summary>
        /// The command is handed to PrimaryButtonComponent unchanged, so that component decides
        /// when to run it.
        /// </summary>
        public static readonly BindableProperty PrimaryButtonCommandProperty = BindableProperty.Create(nameof(PrimaryButtonCommand), typeof(ICommand), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).PrimaryButtonComponent.Command = (ICommand)value);

        /// <summary>
        /// The settings text goes to a label, not to the element that receives taps.
        /// </summary>
        public static readonly BindableProperty SettingsButtonTextProperty = BindableProperty.Create(nameof(SettingsButtonText), typeof(string), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).SettingsButtonTextLabel.Text = (string)value);

        /// <summary>
        /// The settings action has no button of its own: its command is set on the
        /// SettingsButtonTap gesture, while its text and image are separate views.
        /// </summary>
        public static readonly BindableProperty SettingsButtonCommandProperty = BindableProperty.Create(nameof(SettingsButtonCommand), typeof(ICommand), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).SettingsButtonTap.Command = (ICommand)value);

        /// <summary>
        /// Automation ids are set on the inner views rather than on this grid, so each part can be
        /// found on its own.
        /// </summary>
        public static readonly BindableProperty TitleAutomationIdProperty = BindableProperty.Create(nameof(TitleAutomationId), typeof(string), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).TitleLabel.AutomationId = (string)value);

        public static readonly BindableProperty MessageAutomationIdProperty = BindableProperty.Create(nameof(MessageAutomationId), typeof(string), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).MessageLabel.AutomationId = (string)value);

        public static readonly BindableProperty MainImageAutomationIdProperty = BindableProperty.Create(nameof(MainImageAutomationId), typeof(string), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).MainImage.AutomationId = (string)value);

        public static readonly BindableProperty PrimaryButtonAutomationIdProperty = BindableProperty.Create(nameof(PrimaryButtonAutomationId), typeof(string), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).PrimaryButtonComponent.AutomationId = (string)value);

        public static readonly BindableProperty SettingsButtonImgAutomationIdProperty = BindableProperty.Create(nameof(SettingsButtonImgAutomationId), typeof(string), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).SettingsButtonImg.AutomationId = (string)value);

        public static readonly BindableProperty SettingsButtonTextAutomationIdProperty = BindableProperty.Create(nameof(SettingsButtonTextAutomationId), typeof(string), typeof(RIADefaultState),
            propertyChanged: (bindable, oldValue, value) => ((RIADefaultState)bindable).SettingsButtonTextLabel.AutomationId = (string)value);

        /// <summary>
        /// Write-only: there is no getter, so a value can be read back only through GetValue with
        /// the matching property.
        /// </summary>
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

        /// <summary>
        /// No property value is applied here; each arrives when its setter runs and its change
        /// callback copies it onto the view.
        /// </summary>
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
