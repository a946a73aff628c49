using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// A ripple shown under a target view: ShowRipple places it on the target (shifted by AdditionalYAxisShift),
    /// StartBottomRipple plays it and runs CompletedCommand with the target.
    /// </summary>
    public class RippleIndicatorView : ContentView
    {
        private object _target;

        public RippleIndicatorView()
        {
            IsVisible = false;
            InputTransparent = true;
            Content = new Frame { CornerRadius = 20, HeightRequest = 40, WidthRequest = 40, HasShadow = false, Opacity = 0.3 };
        }

        public double AdditionalYAxisShift { get; set; }

        public ICommand CompletedCommand { get; set; }

        public void ShowRipple(object target, object text)
        {
            _target = target;
            AutomationProperties.SetName(this, text as string);
            if (target is VisualElement view)
            {
                TranslationX = view.X;
                TranslationY = view.Y + view.Height + AdditionalYAxisShift;
            }
            IsVisible = true;
        }

        public async void StartBottomRipple()
        {
            await Content.ScaleTo(1.5, 250);
            await Content.ScaleTo(1, 250);
            IsVisible = false;
            CompletedCommand?.Execute(_target);
        }
    }
}
