/*
 * Shows a popup that plays a Lottie animation, either full screen or as a 150×150 view pinned to
 * the bottom, chosen by the view model's IsPresentToBottom. StartAnimation runs both from
 * OnAppearing and after the entry animation ends, so sizes are set again once the layout has
 * measured itself. A SizeChanged handler keeps the full-screen size in step with later layout
 * changes.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Lottie.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ProgressModalPage : BasePopupPage
    {
        public ProgressModalPage()
        {
            InitializeComponent();
            // Tapping the background doesn't dismiss the progress popup; it closes only when code
            // removes it, as the dialog page does.
            this.CloseWhenBackgroundIsClicked = false;
            // In full-screen mode, keeps the animation sized to the layout after each resize,
            // using the window size while the layout still reports zero.
            this.AbsoluteLayout.SizeChanged += (s, e) =>
            {
                if(animation!=null && ViewModel?.IsPresentToBottom != true)
                {
                    animation.HeightRequest = AbsoluteLayout.Height > 0 ? AbsoluteLayout.Height : WindowHeight;
                    animation.WidthRequest = AbsoluteLayout.Width > 0 ? AbsoluteLayout.Width : WindowWidth;
                }
            };
            
        }

        protected sealed override void OnAppearingAnimationEnd()
        {
            base.OnAppearingAnimationEnd();

            StartAnimation();
        }

        void StartAnimation()
        {
            // Bottom mode uses a fixed 150×150 animation anchored at its bottom centre;
            // full-screen mode fills the layout and is anchored at the centre. How SetLayoutBounds
            // reads the rectangles depends on the layout flags that the animation view carries.
            if(ViewModel.IsPresentToBottom)
            {
                animation.HeightRequest = 150;
                animation.WidthRequest = 150;
                animation.AnchorX = .5f;
                animation.AnchorY = 1f;
                AbsoluteLayout.SetLayoutBounds(animation, new Rectangle(0,1,1,.9));
            } else
            {
                // Before the first layout pass the layout reports a size of zero, so the screen
                // size is used; e.g. a Height of 0 on a 2400 px tall screen at density 3 gives
                // 800.
                animation.HeightRequest = AbsoluteLayout.Height > 0 ? AbsoluteLayout.Height : WindowHeight;
                animation.WidthRequest = AbsoluteLayout.Width > 0 ? AbsoluteLayout.Width : WindowWidth;
                animation.AnchorX = .5f;
                animation.AnchorY = .5f;
                AbsoluteLayout.SetLayoutBounds(animation, new Rectangle(.5, .5, 1, 1));
            }
            
            // Falls back to the bundled "LottieLogo1.json" only when AnimationJson is null; any
            // other value, even an empty string, is passed on unchanged.
            animation.Animation = ViewModel.AnimationJson ?? "LottieLogo1.json";
            animation.IsVisible = true;
            animation.IsPlaying = true;
        }
            
        protected sealed override void OnDisappearingAnimationBegin()
        {
            
            base.OnDisappearingAnimationBegin();
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
            
            StartAnimation();
        }

        /// <summary>
        /// The page's binding context.
        /// </summary>
        public ProgressModalViewModel ViewModel
        {
            // Returns null when the BindingContext is not a ProgressModalViewModel, which the `?.`
            // check in the SizeChanged handler allows for.
            get => BindingContext as ProgressModalViewModel;
            set => BindingContext = value;
        }

        /// <summary>
        /// The device screen's size in layout units.
        /// </summary>
        double WindowHeight => DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;

        /// <summary>
        /// Pixel width divided by density gives layout units; e.g. 1080 px at density 3 gives 360.
        /// </summary>
        double WindowWidth => DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
    }
}
