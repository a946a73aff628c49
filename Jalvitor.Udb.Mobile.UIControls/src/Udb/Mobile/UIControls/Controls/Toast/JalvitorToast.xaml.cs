/*
 * Shows a toast popup page that fades its container in and nudges it upward on a timer, then
 * dismisses itself at a deadline or on swipe. OnAppearing builds a System.Timers.Timer. The
 * timer's Elapsed handler posts each tick to the main thread, where AnimateStep updates
 * GrdContainer and rearms the timer with a shorter interval. When the next interval would be
 * negative, a pool task waits until _timeToDismiss and then dismisses on the main thread. The wait
 * loop and OnSwipe share the _canDisplayToast flag, and CloseJalvitorToast is called only while
 * that flag is still true.
 */
using System;
using System.Threading.Tasks;
using System.Timers;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Helpers.Accessibility;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Syncfusion.XForms.ProgressBar;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Toast
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorToast : BasePopupPage
    {
        public string MessageLabelToastAutomationId
        {
            set
            {
                SetAutomationId.SetValue(XamarinMessageLabel, value);
            }
        }

        public string StatusIconToastAutomationId
        {
            set
            {
                SetAutomationId.SetValue(XamarinStatusIcon, value);
            }
        }

        private IAccessibilityHandler _accessibilityHandler;
        private View _focusedView;
        public View FocusedView
        {
            set
            {
                _focusedView = value;
            }
        }

        public JalvitorToast()
        {
            InitializeComponent();
            //background as custom popup page
            if (!(App.Instance.NavigationManager.CurrentPage is BasePopupPage))
            {
                var backgroundColor = new Color(27 / 255.0, 25 / 255.0, 37 / 255.0, .33);
                this.BackgroundColor = Color.FromRgb(27, 25, 37);
                this.Opacity = 0.2;
                this.BackgroundColor = backgroundColor;
            }
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
            
            // Called synchronously despite its name, so the timer is already running when
            // OnAppearing returns.
            OnAppearingAsync();
        }

        /// <summary>
        /// Runs on the main thread; the timer starts only after the backdrop is set from the view
        /// model.
        /// </summary>
        private void OnAppearingAsync()
        {
            _accessibilityHandler = DependencyService.Get<IAccessibilityHandler>();

            int remainingTime = AxPlatform.ToAppCenterDurationMilliseconds(0.25);
            _animationTimer = new System.Timers.Timer();
            _animationTimer.Interval = 20;
            _animationTimer.Elapsed += _animationTimer_Elapsed;
            EnableDisableBackdrop(BindingContext as JalvitorToastViewModel);
            _animationTimer.Start();
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();
            if (_animationTimer != null)
            {
                _animationTimer.Stop();
                _animationTimer.Dispose();
            }


        }

        /// <summary>
        /// Each tick unhooks and stops the timer, then shortens the interval by 5 ms, so the
        /// fade-in speeds up: 20, 15, 10, 5, then 1 (the timer needs a positive interval).
        /// </summary>
        private void _animationTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Elapsed is raised on a pool thread, so each step is posted to the main thread before
            // GrdContainer is touched.
            Device.BeginInvokeOnMainThread(AnimateStep);
        }

        private void AnimateStep()
        {
            // Stopping and unhooking first keeps another tick from overlapping this step; only the
            // animating branch rehooks, so after the last step the timer stays idle.
            _animationTimer.Stop();
            _animationTimer.Elapsed -= _animationTimer_Elapsed;
            double nextInterval = _animationTimer.Interval - 5;
            // Starting at 20 ms, this branch runs at most five times, each adding 0.1 opacity and
            // lifting the container 0.25, or 1.25 in all, unless full opacity resets the interval
            // first; after the 1 ms step the next value is -4 and dismissal begins.
            if (nextInterval >= 0)
            {
                _animationTimer.Interval = Math.Max(nextInterval, 1);
                if (GrdContainer.Opacity < 1)
                {
                    GrdContainer.Opacity += 0.1;
                }
                else
                {
                    _animationTimer.Interval = AxPlatform.ToAppCenterDurationMilliseconds(0);
                }
                GrdContainer.TranslationY -= 0.25;
                _animationTimer.Elapsed += _animationTimer_Elapsed;
                _animationTimer.Start();
            }
            else
            {
                // A deadline still ahead is pulled in to 100 ms from now; one already passed is
                // left as it is.
                if (_timeToDismiss > DateTime.Now)
                {
                    _timeToDismiss = DateTime.Now.AddMilliseconds(100);
                }
                _ = Task.Run(HandleDismissalAsync);

                async Task HandleDismissalAsync()
                {
                    // Process for when we reach the desired toast position.
                    int remainingTime = (_timeToDismiss - DateTime.Now).TotalMilliseconds <= 0 ? AxPlatform.ToAppCenterDurationMilliseconds(10) : (int)(_timeToDismiss - DateTime.Now).TotalMilliseconds;
                    Console.Out.WriteLine($"This is the remining log {remainingTime}");
                    // With 100 ms left, this loop counts 100 down to 0 in 11 passes of 10 ms,
                    // about 110 ms in all, and ends early once a swipe clears _canDisplayToast.
                    while (_canDisplayToast && remainingTime >= 0)
                    {
                        remainingTime -= 10;
                        await Task.Delay(10);
                    }
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Check and Dismiss Toast
                        if (_canDisplayToast)
                        {
                            OnSwipe(null, null);
                        }
                    });
                }
            }
        }

        private void OnSwipe(object sender, EventArgs e)
        {
            // Clearing the flag before closing means a timeout and a swipe cannot both close the
            // toast; the current TranslationY is passed to the close call.
            if (_canDisplayToast)
            {
                _canDisplayToast = false;
                App.Instance.NavigationManager.CloseJalvitorToast(null, true, GrdContainer.TranslationY);
            }
        }
    }
}
