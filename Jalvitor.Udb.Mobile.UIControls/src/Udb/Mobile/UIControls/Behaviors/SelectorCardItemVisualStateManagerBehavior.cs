/*
 * Sets the visual state of the first JalvitorSelectorCardButton among the attached view's
 * descendants whenever IsSelected or IsEnabled changes, sending "Focused" or "Normal" for
 * selection and "Normal" or "Disabled" for enabling. The two handlers share nothing and do not
 * consult each other's flag, so the last change wins: selecting a disabled card moves it to
 * "Focused", replacing "Disabled".
 */
using System.Linq;
using Jalvitor.Udb.Mobile.UIControls.Commons.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// Drives the first JalvitorSelectorCardButton inside the attached view through the "Focused",
    /// "Normal" and "Disabled" states.
    /// </summary>
    public sealed class SelectorCardItemVisualStateManagerBehavior : BaseBehavior<View>
    {
        /// <summary>
        /// Both flags default to false, and a handler runs only when a set changes the value, so
        /// binding false at start applies no state.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(SelectorCardItemVisualStateManagerBehavior), false, propertyChanged: IsSelectedPropertyChanged);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(SelectorCardItemVisualStateManagerBehavior), false, propertyChanged: IsEnabledPropertyChanged);

        public bool IsSelected { private get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
        public bool IsEnabled { private get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        
        public SelectorCardItemVisualStateManagerBehavior() {}
        
        /// <summary>
        /// Neither handler checks AssociatedObject before calling Descendants on it.
        /// </summary>
        private static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SelectorCardItemVisualStateManagerBehavior itemVisualStateManager = (SelectorCardItemVisualStateManagerBehavior)bindable;
            VisualStateManager.GoToState(itemVisualStateManager.AssociatedObject.Descendants().OfType<JalvitorSelectorCardButton>().FirstOrDefault(), itemVisualStateManager.IsSelected ? "Focused" : "Normal");
        }
        
        private static void IsEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SelectorCardItemVisualStateManagerBehavior itemVisualStateManager = (SelectorCardItemVisualStateManagerBehavior)bindable;
            // Enabling always returns to "Normal" and loses a "Focused" selection until IsSelected
            // changes again.
            VisualStateManager.GoToState(itemVisualStateManager.AssociatedObject.Descendants().OfType<JalvitorSelectorCardButton>().FirstOrDefault(), itemVisualStateManager.IsEnabled ? "Normal" : "Disabled");
        }
    }
}
