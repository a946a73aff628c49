/*
 * Holds two image sources for the add button, one for the enabled state and one for the disabled
 * state, as plain bindable values read back through their wrappers.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The add button's icon while the control is enabled and while it is disabled.
    /// </summary>
    public sealed partial class AdditionalAccountsControl
    {
        /// <summary>
        /// This property has no default and no change handler. The source stays null until set, and
        /// setting it only stores it, so the view has to bind to or read
        /// ImageAddAdditionalAccountColored to show it.
        /// </summary>
        public static readonly BindableProperty ImageAddAdditionalAccountColoredProperty =
            BindableProperty.Create(nameof(ImageAddAdditionalAccountColored), typeof(ImageSource), typeof(AdditionalAccountsControl));

        public ImageSource ImageAddAdditionalAccountColored
        {
            get => (ImageSource)GetValue(ImageAddAdditionalAccountColoredProperty);
            set => SetValue(ImageAddAdditionalAccountColoredProperty, value);
        }

        /// <summary>
        /// Same rules as the coloured icon: it is null until set and is stored without a handler.
        /// </summary>
        public static readonly BindableProperty ImageAddAdditionalAccountDisabledProperty =
            BindableProperty.Create(nameof(ImageAddAdditionalAccountDisabled), typeof(ImageSource), typeof(AdditionalAccountsControl));

        public ImageSource ImageAddAdditionalAccountDisabled
        {
            get => (ImageSource)GetValue(ImageAddAdditionalAccountDisabledProperty);
            set => SetValue(ImageAddAdditionalAccountDisabledProperty, value);
        }
    }
}
