using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class StackLayoutWithCustomCorners
    {
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
            nameof(CornerRadius), typeof(CornerRadius), typeof(StackLayoutWithCustomCorners), default(CornerRadius));

        /// <summary>
        /// The corners the layout is drawn with.
        /// </summary>
        public CornerRadius CornerRadius
        {
            get => (CornerRadius)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        /// <summary>
        /// The element that holds the layout.
        /// </summary>
        private Element Container => Parent;
    }

    /// <summary>
    /// A form's select list: the list it shows is its content, and it knows the frame it sits in.
    /// </summary>
    public class FormSelectList : ContentView
    {
        /// <summary>
        /// The element that holds the list.
        /// </summary>
        public Element Container => Parent;
    }
}
