using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The app's action button: a Button that carries the button variation its page hands it.
    /// </summary>
    public sealed class JalvitorButton : Button
    {
        public static readonly BindableProperty VariationTypeProperty =
            BindableProperty.Create(nameof(VariationType), typeof(ButtonVariationType), typeof(JalvitorButton), default(ButtonVariationType));

        public ButtonVariationType VariationType
        {
            get => (ButtonVariationType)GetValue(VariationTypeProperty);
            set => SetValue(VariationTypeProperty, value);
        }
    }
}
