/*
 * Alert grid whose short message row, TopShortMessageGrid, is shown or hidden by a bool bindable
 * property. The only logic is that property's change callback, which copies the stored value onto
 * the grid's visibility. TopParentView is only stored for the XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class MaintenanceAlertTile : Grid
    {
        /// <summary>
        /// False is the default, and Xamarin.Forms does not raise the callback when a value is
        /// unchanged. So setting false first leaves the grid with its XAML visibility until the
        /// property becomes true.
        /// </summary>
        public static readonly BindableProperty IsElementVisibleProperty = BindableProperty.Create(nameof(IsElementVisible), typeof(bool), typeof(MaintenanceAlertTile), propertyChanged: IsElementVisiblePropertyChanged);
        public static readonly BindableProperty TopParentViewProperty = BindableProperty.Create(nameof(TopParentView), typeof(View), typeof(MaintenanceAlertTile));

        /// <summary>
        /// Drives whether TopShortMessageGrid is visible.
        /// </summary>
        public bool IsElementVisible
        {
            set => SetValue(IsElementVisibleProperty, value);
        }
        public View TopParentView
        {
            set => SetValue(TopParentViewProperty, value);
        }
        public MaintenanceAlertTile()
        {
            InitializeComponent();
        }

        private static void IsElementVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Reads the stored property value, which holds the new value at this point.
            if (bindable is MaintenanceAlertTile view)
            {
                if ((bool)view.GetValue(IsElementVisibleProperty) == true)
                {
                    view.TopShortMessageGrid.IsVisible = true;
                }
                else
                {
                    view.TopShortMessageGrid.IsVisible = false;
                }
            }
        }
    }
}
