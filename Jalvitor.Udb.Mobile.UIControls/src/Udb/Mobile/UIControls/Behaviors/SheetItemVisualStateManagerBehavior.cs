/*
 * Sets the visual state of the first JalvitorSheetItemButton among the attached view's descendants
 * from three bindable flags, IsSelected, IsEnabled and IsAlert, each with its own handler that
 * maps only its own flag to a state name. Turning any flag off returns the button to "Normal": for
 * example, an alerted item that is then deselected loses "Alert", and re-enabling a selected item
 * shows "Normal" rather than "Focused".
 */
using System.Linq;
using Jalvitor.Udb.Mobile.UIControls.Commons.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// Drives the first JalvitorSheetItemButton inside the attached view through the "Focused",
    /// "Normal", "Disabled" and "Alert" states.
    /// </summary>
    public sealed class SheetItemVisualStateManagerBehavior : BaseBehavior<View>
    {
        /// <summary>
        /// All three flags default to false, and a handler runs only when a set changes the value,
        /// so binding false at start applies no state.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(SheetItemVisualStateManagerBehavior), false, propertyChanged: IsSelectedPropertyChanged);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(SheetItemVisualStateManagerBehavior), false, propertyChanged: IsEnabledPropertyChanged);
        public static readonly BindableProperty IsAlertProperty = BindableProperty.Create(nameof(IsAlert), typeof(bool), typeof(SheetItemVisualStateManagerBehavior), false, propertyChanged: IsAlertPropertyChanged);

        /// <summary>
        /// Getters are private; the values are set from bindings or code and read only by the
        /// handlers below.
        /// </summary>
        public bool IsSelected { private get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
        public bool IsEnabled { private get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public bool IsAlert { private get => (bool)GetValue(IsAlertProperty); set => SetValue(IsAlertProperty, value); }
        public SheetItemVisualStateManagerBehavior() {}
        
        private static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SheetItemVisualStateManagerBehavior itemVisualStateManager = (SheetItemVisualStateManagerBehavior)bindable;
            // Whichever of the three properties changed last decides the state, since each handler
            // ignores the others.
            VisualStateManager.GoToState(itemVisualStateManager.AssociatedObject.Descendants().OfType<JalvitorSheetItemButton>().FirstOrDefault(), itemVisualStateManager.IsSelected ? "Focused" : "Normal");
        }
        
        private static void IsEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SheetItemVisualStateManagerBehavior itemVisualStateManager = (SheetItemVisualStateManagerBehavior)bindable;
            // Disabling shows "Disabled" even over an active alert or selection.
            VisualStateManager.GoToState(itemVisualStateManager.AssociatedObject.Descendants().OfType<JalvitorSheetItemButton>().FirstOrDefault(), itemVisualStateManager.IsEnabled ? "Normal" : "Disabled");
        }
        
        /// <summary>
        /// Setting IsAlert true shows "Alert" even on a disabled item.
        /// </summary>
        private static void IsAlertPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SheetItemVisualStateManagerBehavior itemVisualStateManager = (SheetItemVisualStateManagerBehavior)bindable;
            // Clearing the alert returns to "Normal" even if the item is selected or disabled.
            VisualStateManager.GoToState(itemVisualStateManager.AssociatedObject.Descendants().OfType<JalvitorSheetItemButton>().FirstOrDefault(), itemVisualStateManager.IsAlert ? "Alert" : "Normal");
        }
    }
}
