/*
 * Mirrors four bindable values onto the attached view's screen-reader settings: its name, whether
 * it is in the accessible tree and, when IsHeader is set, a level-one heading. Attaching and every
 * change to any of the four call Apply, which writes nothing until the behavior is attached and
 * EnableAccessibilityProperty is true.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Effects;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// Gives a view what the screen reader says of it, when enabled: its label, whether it is
    /// read at all, and whether it is a heading.
    /// </summary>
    public sealed class AccessibilityBehavior : BaseBehavior<View>
    {
        public static readonly BindableProperty EnableAccessibilityPropertyProperty =
            BindableProperty.Create(nameof(EnableAccessibilityProperty), typeof(bool), typeof(AccessibilityBehavior), false, propertyChanged: OnChanged);

        public static readonly BindableProperty LabelProperty =
            BindableProperty.Create(nameof(Label), typeof(string), typeof(AccessibilityBehavior), null, propertyChanged: OnChanged);

        public static readonly BindableProperty IsHeaderProperty =
            BindableProperty.Create(nameof(IsHeader), typeof(bool), typeof(AccessibilityBehavior), false, propertyChanged: OnChanged);

        /// <summary>
        /// Defaults to false, so an enabled behavior whose value is never set takes the view out of
        /// the accessible tree.
        /// </summary>
        public static readonly BindableProperty IsInAccessibleTreeProperty =
            BindableProperty.Create(nameof(IsInAccessibleTree), typeof(bool), typeof(AccessibilityBehavior), false, propertyChanged: OnChanged);

        public bool EnableAccessibilityProperty
        {
            get => (bool)GetValue(EnableAccessibilityPropertyProperty);
            set => SetValue(EnableAccessibilityPropertyProperty, value);
        }

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public bool IsHeader
        {
            get => (bool)GetValue(IsHeaderProperty);
            set => SetValue(IsHeaderProperty, value);
        }

        public bool IsInAccessibleTree
        {
            get => (bool)GetValue(IsInAccessibleTreeProperty);
            set => SetValue(IsInAccessibleTreeProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            // Writes the values bound before attach, which the change callbacks skipped while
            // AssociatedObject was null.
            Apply();
        }

        /// <summary>
        /// One callback serves all four properties, so any change rewrites the name, the tree flag
        /// and the heading together from the current values.
        /// </summary>
        private static void OnChanged(BindableObject bindable, object oldValue, object newValue) => ((AccessibilityBehavior)bindable).Apply();

        private void Apply()
        {
            // Turning EnableAccessibilityProperty off returns here, so the values already written
            // on the view stay as they are.
            if (AssociatedObject == null || !EnableAccessibilityProperty)
                return;
            AutomationProperties.SetName(AssociatedObject, Label);
            AutomationProperties.SetIsInAccessibleTree(AssociatedObject, IsInAccessibleTree);
            if (IsHeader)
                SemanticEffect.SetHeadingLevel(AssociatedObject, HeadingLevel.Level1);
        }
    }
}
