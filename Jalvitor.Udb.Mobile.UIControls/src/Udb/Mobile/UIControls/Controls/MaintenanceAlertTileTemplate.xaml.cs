/*
 * A Grid template loaded from XAML. Its binding-context override only calls the base, so child
 * bindings follow the new context as usual.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class MaintenanceAlertTileTemplate : Grid
    {
        public MaintenanceAlertTileTemplate()
        {
            InitializeComponent();
        }

        protected sealed override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
