/*
 * Adds four bindable properties to this partial Editor subclass: the views before and after it, a
 * keyboard type and a line distance. Each has only a setter, so its value is read through GetValue
 * with the matching static property.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorValidatableEditor : Xamarin.Forms.Editor
    {
        /// <summary>
        /// No default is given, so NextView, like PrevView, is null until bound or set.
        /// </summary>
        public static readonly BindableProperty NextViewProperty = BindableProperty.Create(nameof(NextView), typeof(VisualElement), typeof(JalvitorValidatableEditor));

        public VisualElement NextView { set => SetValue(NextViewProperty, value); }

        public static readonly BindableProperty PrevViewProperty = BindableProperty.Create(nameof(PrevView), typeof(VisualElement), typeof(JalvitorValidatableEditor));

        public VisualElement PrevView { set => SetValue(PrevViewProperty, value); }

        /// <summary>
        /// This is a separate property from Editor's own Keyboard, and its type comes from the
        /// imported enumerations namespace.
        /// </summary>
        public static readonly BindableProperty KeyBoardTypeProperty = BindableProperty.Create(nameof(KeyBoardType), typeof(KeyboardType), typeof(JalvitorValidatableEditor));
        public KeyboardType KeyBoardType { set => SetValue(KeyBoardTypeProperty, value); }

        /// <summary>
        /// As a double with no default, LineDistance starts at 0.0.
        /// </summary>
        public static readonly BindableProperty LineDistanceProperty = BindableProperty.Create(nameof(LineDistance), typeof(double), typeof(JalvitorValidatableEditor));
        public double LineDistance { set => SetValue(LineDistanceProperty, value); }
    }
}
