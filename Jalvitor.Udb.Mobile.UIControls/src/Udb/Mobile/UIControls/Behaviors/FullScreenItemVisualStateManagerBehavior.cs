/*
 * Keeps the visual state of a JalvitorFullImageButton in step with two bindable flags: each time
 * IsSelected or IsEnabled changes, its handler finds the first such button among the attached
 * view's descendants and calls VisualStateManager.GoToState with "Focused", "Normal" or
 * "Disabled". The two handlers share no fields; each reads the other flag through its private
 * getter, so re-enabling honours the stored selection.
 */
using System.Linq;
using Jalvitor.Udb.Mobile.UIControls.Commons.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// Maps selection and enabled state onto the "Focused", "Normal" and "Disabled" states of the
    /// first JalvitorFullImageButton inside the attached view.
    /// </summary>
    public sealed class FullScreenItemVisualStateManagerBehavior : BaseBehavior<View>
    {
        /// <summary>
        /// Both flags default to false, and a handler runs only when a set changes the value, so
        /// binding false at start sends no state at all.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(FullScreenItemVisualStateManagerBehavior), false, propertyChanged: IsSelectedPropertyChanged);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(FullScreenItemVisualStateManagerBehavior), false, propertyChanged: IsEnabledPropertyChanged);

        /// <summary>
        /// Getters are private, so these values are set from bindings or code and read only by the
        /// handlers below.
        /// </summary>
        public bool IsSelected { private get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
        public bool IsEnabled { private get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }

        public FullScreenItemVisualStateManagerBehavior() {}

        private static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            FullScreenItemVisualStateManagerBehavior itemVisualStateManager = (FullScreenItemVisualStateManagerBehavior)bindable;
            // A change made before the behavior is attached is dropped here, and nothing in this
            // class applies it later.
            if (itemVisualStateManager.AssociatedObject == null)
                return;
            // Selection changes apply even while disabled, and can replace the "Disabled" state.
            VisualStateManager.GoToState(itemVisualStateManager.AssociatedObject.Descendants().OfType<JalvitorFullImageButton>().FirstOrDefault(), itemVisualStateManager.IsSelected ? "Focused" : "Normal");
        }

        private static void IsEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            FullScreenItemVisualStateManagerBehavior itemVisualStateManager = (FullScreenItemVisualStateManagerBehavior)bindable;

            if (itemVisualStateManager.AssociatedObject == null)
                return;

            switch (itemVisualStateManager.IsEnabled)
            {
                case true:
                    // Re-enabling restores the state that matches the current selection, not a
                    // plain Normal.
                    VisualStateManager.GoToState(itemVisualStateManager.AssociatedObject.Descendants().OfType<JalvitorFullImageButton>().FirstOrDefault(), itemVisualStateManager.IsSelected ? "Focused" : "Normal");
                    break;

                case false:
                    // IsSelected is left as it is, so a later switch back to enabled can restore
                    // "Focused".
                    VisualStateManager.GoToState(itemVisualStateManager.AssociatedObject.Descendants().OfType<JalvitorFullImageButton>().FirstOrDefault(), "Disabled");
                    break;
            }
        }
    }
}
