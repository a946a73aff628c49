/*
 * Declares four attached border values for a view: width, corner radius, corner flags and colour.
 * Each has a static getter and calls UpdateEffect whenever its value changes.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// The attached values that the platform effect reads; setting any of them adds the effect;
    /// the effect resolves as "Jalvitor.BorderEffect".
    /// </summary>
    public sealed partial class BorderEffect
    {
        /// <summary>
        /// The base constructor gets the resolution name, built from the group prefix and the class
        /// name.
        /// </summary>
        public BorderEffect() : base("Jalvitor." + nameof(BorderEffect))
        {
        }

        /// <summary>
        /// Width and radius default to 0f and are read back with a float cast, so stored values
        /// must stay floats.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.CreateAttached("BorderWidth", typeof(float), typeof(BorderEffect), 0f, propertyChanged: UpdateEffect);

        public static float GetBorderWidth(BindableObject view) => (float)view.GetValue(BorderWidthProperty);

        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.CreateAttached("CornerRadius", typeof(float), typeof(BorderEffect), 0f, propertyChanged: UpdateEffect);

        public static float GetCornerRadius(BindableObject view) => (float)view.GetValue(CornerRadiusProperty);

        /// <summary>
        /// Holds default(CornerFlag), the enum's zero value, until a value is set.
        /// </summary>
        public static readonly BindableProperty CornerFlagsProperty =
            BindableProperty.CreateAttached("CornerFlags", typeof(CornerFlag), typeof(BorderEffect), default(CornerFlag), propertyChanged: UpdateEffect);

        public static CornerFlag GetCornerFlags(BindableObject view) => (CornerFlag)view.GetValue(CornerFlagsProperty);

        /// <summary>
        /// Starts at Color.Default, the unset colour.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.CreateAttached("BorderColor", typeof(Color), typeof(BorderEffect), Color.Default, propertyChanged: UpdateEffect);

        public static Color GetBorderColor(BindableObject view) => (Color)view.GetValue(BorderColorProperty);
    }
}
