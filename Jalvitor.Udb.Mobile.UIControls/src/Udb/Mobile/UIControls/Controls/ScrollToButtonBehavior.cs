using Jalvitor.Udb.Mobile.Core.Utilities.Controls;
using Jalvitor.Udb.Mobile.UIControls.Behaviors;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Shows the navigation bar part it is attached to once its scroll view has scrolled past the
    /// bar's scroll range (MarginTop to MarginBottom), and hides it above that range.
    /// </summary>
    public sealed class ScrollToButtonBehavior : BaseBehavior<View>
    {
        private ScrollView _scrollViewControl;

        public double MarginTop { get; set; }

        public double MarginBottom { get; set; }

        public ScrollView ScrollViewControl
        {
            get => _scrollViewControl;
            set
            {
                if (_scrollViewControl != null)
                    _scrollViewControl.Scrolled -= ScrollViewControl_Scrolled;

                _scrollViewControl = value;

                if (_scrollViewControl != null)
                    _scrollViewControl.Scrolled += ScrollViewControl_Scrolled;
            }
        }

        protected override void OnDetachingFrom(View bindable)
        {
            ScrollViewControl = null;
            base.OnDetachingFrom(bindable);
        }

        private void ScrollViewControl_Scrolled(object sender, ScrolledEventArgs e)
        {
            if (AssociatedObject is null)
                return;

            AssociatedObject.IsVisible = e.ScrollY.CurrentValueForShow(MarginTop, MarginBottom);
        }
    }
}
