/*
 * Two controls: a button whose attached shadow settings are derived from its colours and the app
 * theme, and a label that acts as a text button by running a command on tap. The label keeps its
 * accessibility description on itself and on an inner _textButton element. It resets its text
 * colour to the theme's enabled colour on each property change.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.UIControls.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorDropShadowButton : Button
    {
        public static void SetHasDropShadow(BindableObject view, bool value) =>
            view.SetValue(HasDropShadowProperty, value);

        public static void SetShadowColor(BindableObject view, Color value) =>
            view.SetValue(ShadowColorProperty, value);

        public string Description
        {
            set => AccessibilityHelpers.SetDescription(this, value);
        }

        public JalvitorDropShadowButton()
        {
        }

        /// <summary>
        /// In the light theme the border colour is tested, in any other theme the background
        /// colour. The shadow is on only when that colour is exactly Transparent, and it always
        /// takes the border colour. Example: in the dark theme a transparent background turns the
        /// shadow on.
        /// </summary>
        private static void DescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not JalvitorDropShadowButton jalvitorDropShadowButton)
                return;

            var color = Application.Current.RequestedTheme == OSAppTheme.Light
                ? jalvitorDropShadowButton.BorderColor
                : jalvitorDropShadowButton.BackgroundColor;

            jalvitorDropShadowButton.SetValue(HasDropShadowProperty, color == Color.Transparent);
            jalvitorDropShadowButton.SetValue(ShadowColorProperty, jalvitorDropShadowButton.BorderColor);
        }
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorTextButton : Label
    {
        private string _description;

        public ICommand Command { private get; set; }
        public object CommandParameter { private get; set; }

        public string Description
        {
            get => _description;
            set
            {
                _description = value;
                SetDescription();
            }
        }

        public JalvitorTextButton()
        {
            InitializeComponent();

            var textLabelTapGestureRecognizer = new TapGestureRecognizer();
            // A null Command or a CanExecute of false makes the tap do nothing; the same
            // CommandParameter goes to both calls.
            textLabelTapGestureRecognizer.Tapped += (sender, e) =>
            {
                if (Command != null && Command.CanExecute(CommandParameter))
                    Command.Execute(CommandParameter);
            };
            GestureRecognizers.Add(textLabelTapGestureRecognizer);
        }

        protected sealed override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // An unspecified theme keeps the current colour.
            TextColor = Application.Current.RequestedTheme switch
            {
                OSAppTheme.Light => ColorLightEnabled,
                OSAppTheme.Dark => ColorDarkEnabled,
                _ => TextColor
            };
        }

        private static void DescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not JalvitorTextButton { _textButton: not null } button)
                return;

            // Appends to whatever description is already stored, so each run adds another suffix:
            // "Pay" with inner text "Now" becomes "Pay: Now".
            button._description += $": {button._textButton.Text}";
            button.SetDescription();
        }

        private void SetDescription()
        {
            AccessibilityHelpers.SetDescription(this, _description);
            AccessibilityHelpers.SetDescription(_textButton, _description);
        }
    }
}
