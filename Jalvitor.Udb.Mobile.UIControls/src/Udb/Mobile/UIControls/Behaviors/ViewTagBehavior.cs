/*
 * Copies Tag's text into the attached view's ClassId when attached and whenever Tag changes. A
 * null Tag sets ClassId to null, and a tag of 42 gives "42".
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// Tags a view with a value (a row's id), kept as the view's class id.
    /// </summary>
    public sealed class ViewTagBehavior : BaseBehavior<View>
    {
        public static readonly BindableProperty TagProperty =
            BindableProperty.Create(nameof(Tag), typeof(object), typeof(ViewTagBehavior), null, propertyChanged: (bindable, oldValue, newValue) => ((ViewTagBehavior)bindable).ApplyTag());

        public object Tag
        {
            get => GetValue(TagProperty);
            set => SetValue(TagProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            // Catches a Tag set before attach, when ApplyTag found no view and wrote nothing.
            ApplyTag();
        }

        private void ApplyTag()
        {
            if (AssociatedObject != null)
                AssociatedObject.ClassId = Tag?.ToString();
        }
    }
}
