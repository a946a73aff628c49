using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// Hides a bar as the scroll view it is attached to scrolls down and shows it again as it
    /// scrolls up: the axis (the bar's container) slides up by the distance scrolled, at most
    /// MaxTranslationY, and the control to process fades with it. With
    /// ShowHideWhenSwitchingScrollDirection, a change of direction shows or hides it at once.
    /// </summary>
    public sealed class ScrollViewBehavior : Behavior<View>
    {
        private readonly VisualElement _axis;
        private ScrollView _scrollView;
        private double _lastScrollY;
        private double _translation;

        public ScrollViewBehavior(VisualElement axis)
        {
            _axis = axis;
        }

        public string Name { get; set; }
        public double MaxTranslationY { get; set; }
        public bool ShowHideWhenSwitchingScrollDirection { get; set; }
        public View ParentView { get; set; }
        public VisualElement ControlToProcessWhenMovingUp { get; set; }
        public VisualElement ControlToProcessWhenMovingDown { get; set; }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            _scrollView = bindable as ScrollView;
            if (_scrollView != null)
            {
                _lastScrollY = _scrollView.ScrollY;
                _scrollView.Scrolled += OnScrolled;
            }
        }

        protected override void OnDetachingFrom(View bindable)
        {
            if (_scrollView != null)
            {
                _scrollView.Scrolled -= OnScrolled;
                _scrollView = null;
            }

            base.OnDetachingFrom(bindable);
        }

        private void OnScrolled(object sender, ScrolledEventArgs e)
        {
            var delta = e.ScrollY - _lastScrollY;
            _lastScrollY = e.ScrollY;
            if (delta == 0 || MaxTranslationY <= 0)
            {
                return;
            }

            var movingUp = delta > 0;
            if (ShowHideWhenSwitchingScrollDirection)
            {
                _translation = movingUp ? MaxTranslationY : 0;
            }
            else
            {
                _translation = Math.Max(0, Math.Min(MaxTranslationY, _translation + delta));
            }

            if (_axis != null)
            {
                _axis.TranslationY = -_translation;
            }

            var control = movingUp ? ControlToProcessWhenMovingUp : ControlToProcessWhenMovingDown;
            if (control != null)
            {
                control.Opacity = 1 - _translation / MaxTranslationY;
            }
        }
    }
}

namespace Jalvitor.Udb.Mobile.UIControls
{
    using Jalvitor.Udb.Mobile.UIControls.Behaviors;

    public static class ScrollViewBehaviorExtensions
    {
        /// <summary>
        /// The scroll behavior of that name among a view's behaviors, or null.
        /// </summary>
        public static Behavior FindByName(this IList<Behavior> behaviors, string name)
            => behaviors.OfType<ScrollViewBehavior>().FirstOrDefault(behavior => behavior.Name == name);
    }
}
