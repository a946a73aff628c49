using Jalvitor.Udb.Mobile.Core.Utilities.Controls;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public sealed partial class JalvitorAlertBannerVisibilityBehavior : BaseBehavior<VisualElement>
    {
        public View ScrollViewReference {
            get => (View)GetValue(ScrollViewReferenceProperty);
            set {
                Unsubscribe();

                SetValue(ScrollViewReferenceProperty, value);

                Subscribe();
            }
        }

        public bool IsElementVisible { set => SetValue(IsElementVisibleProperty, value); }

        protected override sealed void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);

            _ = bindable.HandleLastChildReference(this);

            Subscribe();
        }

        protected override sealed void OnDetachingFrom(VisualElement bindable)
        {
            base.OnDetachingFrom(bindable);

            Unsubscribe();

            _ = bindable.ClearLastChildReference(this);
        }

        private void ScrollViewReference_Scrolled(object sender, ScrolledEventArgs e)
        {
            if (AssociatedObject is null || ScrollViewReference is null || e.ScrollY < ScrollViewReference.Y)
                return;

            bool valueForShow = e.ScrollY.CurrentValueForShow(ScrollViewReference.Y,
                                                               ScrollViewReference.Y + ScrollViewReference.GetUsedHeight());

            ShowAndHideContainer(valueForShow);
        }

        private void CollectionViewReference_Scrolled(object sender, ItemsViewScrolledEventArgs e)
        {
            if (AssociatedObject is null || ScrollViewReference is null || e.VerticalOffset < ScrollViewReference.Y)
                return;

            bool valueForShow = e.VerticalOffset.CurrentValueForShow(ScrollViewReference.Y,
                                                                     ScrollViewReference.Y + ScrollViewReference.GetUsedHeight());

            ShowAndHideContainer(valueForShow);
        }

        private void ShowAndHideContainer(bool value)
        {
            IsElementVisible = value;
        }

        private static void OnIsElementVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorAlertBannerVisibilityBehavior control) ||
                control.AssociatedObject is null)
                return;

            _ = bool.TryParse(newValue?.ToString(), out bool flag);

            bool result = VisualStateManager.GoToState(control.AssociatedObject, flag ? nameof(ElementVisibility.Visible) : nameof(ElementVisibility.NotVisible));

            if (result)
                return;

#if DEBUG
            VisualTreeHelpers.ShowStateManagerAlert(nameof(ElementVisibility).Pluralize());
#endif
        }
    }
}
