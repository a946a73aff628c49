/*
 * Drives a ripple indicator on the application landing page. The view model can show a ripple on a
 * target view through either of two callbacks. When the ripple completes on a StepProgressBar, the
 * bar is set to step 3, and its StepChanged command runs the view model's navigation command.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Controls;

namespace Jalvitor.Elrilia.Mobile.Pages.YourApplication
{
    public sealed partial class YourApplicationLandingPage : FullScreenBaseContentPage
    {
        public YourApplicationLandingPage()
        {
            InitializeComponent();
            SetBindingContext((context, viewModel) =>
            {
                BottomSheet.BindingContext = viewModel.YourSecurityAlertViewModel;
                // The -70 shift is set on binding and again before every ShowRippleIndicator
                // ripple, but ScrollHandlerIndicator does not set it.
                RippleIndicator.AdditionalYAxisShift = -70;
                RippleIndicator.CompletedCommand = new Command<object>(sender => RippleAnimationCompleted(sender, EventArgs.Empty));
                // Only the second and third tuple items are used, and the function always returns
                // true.
                viewModel.ScrollHandlerIndicator = new Func<(object, object, object), bool> ((e) =>
                {
                    RippleIndicator.ShowRipple(e.Item2,e.Item3);
                    RippleIndicator.StartBottomRipple();
                    return true;
                });
                viewModel.ShowRippleIndicator = new Action<IView, string>((e, s) =>
                {
                    RippleIndicator.ShowRipple(e, s);
                    RippleIndicator.AdditionalYAxisShift = -70;
                    RippleIndicator.StartBottomRipple();
                });
            });
        }

        private void RippleAnimationCompleted(object sender, EventArgs e)
        {
            if(sender is StepProgressBar stepBar)
            {
                stepBar.CurrentStep = 3;
                // The command casts BindingContext to YourApplicationLandingPageViewModel and
                // passes the step bar to NavigationCommand.
                stepBar.StepChanged = new Command(() => 
                {
                    (base.BindingContext as YourApplicationLandingPageViewModel).NavigationCommand.Execute(sender);
                });
                stepBar.StepChange();
            }
        }
    }
}
