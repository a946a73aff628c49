/*
 * Extends the Syncfusion effects-view renderer so that a RippleAnimation runs its Command after a
 * touch. TouchesBegan arms _canExecuteCommand. Ending, cancelling or moving the touch calls
 * HandleOnRelease, which waits 500 ms and then, if the flag is still armed, runs the command when
 * CanExecute allows and disarms. Several release calls within that window therefore execute the
 * command at most once per arming.
 */
using Xamarin.Forms.Platform.iOS;
using Xamarin.Forms;
using Syncfusion.XForms.EffectsView;
using Syncfusion.XForms.iOS.EffectsView;
using System;
using UIKit;
using Foundation;
using CoreGraphics;
using Jalvitor.Udb.Mobile.Pages.Plan.IAV.Renderers;
using System.Threading.Tasks;
using RippleAnimation = Jalvitor.Udb.Mobile.Pages.Plan.IAV.Renderers.RippleAnimationRenderer;

[assembly: ExportRenderer(typeof(RippleAnimation), typeof(Jalvitor.Udb.Mobile.iOS.Renderers.RippleAnimationRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class RippleAnimationRenderer : SfEffectsViewRenderer
    {
        RippleAnimation _control;
        bool _canExecuteCommand;

        public RippleAnimationRenderer()
        {

        }
        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement != null)
            {
                _control = (RippleAnimation)e.OldElement;
            }
            if (e.NewElement != null)
            {
                _control = (RippleAnimation)e.NewElement;
                
            }
        }

        public override void TouchesBegan(NSSet touches, UIEvent evt)
        {
            // Arm the flag so the delayed release runs the command once.
            _canExecuteCommand = true;
            base.TouchesBegan(touches, evt);
        }

        public override void TouchesCancelled(NSSet touches, UIEvent evt)
        {
            this.HandleOnRelease();
            base.TouchesCancelled(touches, evt);
        }

        public override void TouchesMoved(NSSet touches, UIEvent evt)
        {
            // Every move event starts another delayed release; only the first one to finish while
            // armed runs the command.
            this.HandleOnRelease();
            base.TouchesMoved(touches, evt);
        }

        public override void TouchesEnded(NSSet touches, UIEvent evt)
        {
            this.HandleOnRelease();
            base.TouchesEnded(touches, evt);
        }

        /// <summary>
        /// Async void with no try: an exception thrown by the command is not caught here.
        /// </summary>
        private async void HandleOnRelease()
        {
            await Task.Delay(500);
            if (_canExecuteCommand)
            {

                var element = Element as RippleAnimation;
                // The command runs only if it exists and CanExecute returns true for the
                // CommandParameter; the flag is cleared either way.
                if (element.Command != null && element.Command.CanExecute(element.CommandParameter))
                {
                    element.Command.Execute(element.CommandParameter);
                }
                // NavigationStack.percentageCompleted==0.5 The Above code is just a temporary fix for iPhone device to highlight specific stack image. 
                if (NavigationStack.percentageCompleted == 0.5)
                {
                    // When NavigationStack.percentageCompleted is exactly 0.5, the element's
                    // background is reset to Default after the command.
                    this.Element.BackgroundColor = Color.Default;
                }
                _canExecuteCommand = false;
            }
        }
    }
}
