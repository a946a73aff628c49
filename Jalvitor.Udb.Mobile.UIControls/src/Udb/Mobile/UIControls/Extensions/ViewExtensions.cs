/*
 * Defines an attached IsInAccessibleTree flag whose change handler checks the element's
 * accessibility setup and throws ArgumentException on a conflict. Setting the flag to false fails
 * when the view in the element's AccessibilityEffect View property has AccessibilityView set to
 * Raw. Setting it to true or null fails when any child element already holds false. The checks run
 * only when this element's flag changes, so later changes to a parent or child are not checked
 * again here.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Extensions
{
    /// <summary>
    /// Extensions to view
    /// </summary>
    public sealed class ViewExtensions
    {
        /// <summary>
        /// Nullable and null by default; the handler runs on every change, including a reset back
        /// to null.
        /// </summary>
        public static readonly BindableProperty IsInAccessibleTreeProperty = BindableProperty.CreateAttached("IsInAccessibleTree", typeof(bool?), typeof(ViewExtensions), null, BindingMode.OneWay, null, IsInAccessibleTreePropertyChanged);

        /// <summary>
        /// Sets the in accessible tree.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="value">The value.</param>
        public static void SetIsInAccessibleTree(BindableObject obj, bool? value)
        {
            obj.SetValue(IsInAccessibleTreeProperty, value);
        }

        private static void IsInAccessibleTreePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A bindable that is not a VisualElement becomes null, and the check then returns at
            // once.
            var view = bindable as VisualElement;
            ValidateSupportsAccessibilityService(view, (bool?)newValue);
        }

        private static void ValidateSupportsAccessibilityService(VisualElement view, bool? value)
        {
            if (view == null)
            {
                return;
            }
            if (value == false)
            {
                if (view.GetValue(Xamarin.CommunityToolkit.Effects.AccessibilityEffect.ViewProperty) is View propertyValue)
                {
                    // The AccessibilityView value is compared through its text, so only a value
                    // whose ToString gives "Raw" throws.
                    if (propertyValue.GetValue(Xamarin.CommunityToolkit.Effects.AccessibilityEffect.AccessibilityViewProperty)?.ToString() == "Raw")
                    {
                        throw new System.ArgumentException("An element with IsInAccessibleTree cannot be part of a subtree with an element with AccessibilityView set to Raw");
                    }
                }
            }
            else
            {
                foreach (View child in view.GetChildElements(new System.Drawing.Point()))
                {
                    if (child is not VisualElement childView)
                    {
                        continue;
                    }

                    // The pattern "is false" matches only a stored false, so children left at null
                    // or set to true pass.
                    if (childView.GetValue(IsInAccessibleTreeProperty) is false)
                    {
                        throw new System.ArgumentException("An element with IsInAccessibleTree cannot be part of a subtree with an element with AccessibilityView set to Raw");
                    }
                }
            }
        }
    }
}
