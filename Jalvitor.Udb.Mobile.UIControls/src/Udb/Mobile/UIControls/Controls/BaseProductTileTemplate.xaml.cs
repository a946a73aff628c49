using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Elrilia.Mobile.UIControls.Controls;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Defines the <see cref="BaseProductTileTemplate" />
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BaseProductTileTemplate : Grid
    {
        /// <summary>
        /// The CustomPadding Setter
        /// </summary>
        /// <param name="value">.</param>
        public Thickness CustomPadding { set => ContainerView.Padding = value; }

        /// <summary>
        /// The ControlPadding Setter
        /// </summary>
        /// <param name="value">.</param>
        public Thickness ControlPadding { set => ProductTileContainerFrame.Padding = value; }

        /// <summary>
        /// Call this method when the selected or cleared the CustomPadding
        /// </summary>
        /// <param name="bindable">.</param>
        /// <param name="oldValue">.</param>
        /// <param name="newValue">.</param>
        private static void OnCustomPaddingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The check is for ProductTile, not BaseProductTileTemplate, so the new padding only
            // reaches a ProductTile instance; for any other bindable the change is ignored.
            if (bindable is ProductTile)
            {
                var productTile = (ProductTile)bindable;
                // The custom padding is applied as ControlPadding, which is the padding of the
                // inner frame, not of the container.
                productTile.ControlPadding = (Thickness)newValue;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseProductTileTemplate"/> class.
        /// </summary>
        public BaseProductTileTemplate()
        {
            InitializeComponent();
        }
    }
}
