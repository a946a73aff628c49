/*
 * Adds a tap highlight, and optionally a click command, to a native UIControl, using settings from
 * the shared SelectionHighlightEffect in the Forms element's Effects list. OnAttached finds that
 * effect and reads its highlight colour and EnableClick flag. It wires TouchDown to fade from the
 * resting background to the highlight after 50 ms, and TouchUpInside, TouchCancel and
 * TouchDragExit to fade back. A captured cancelled flag lets a quick release stop the delayed
 * forward fade. With EnableClick set, a release inside waits 100 ms and runs the shared effect's
 * command through FireEvent if IsButtonPressed is still true.
 */
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums;
using Jalvitor.Udb.Mobile.UIControls.Effects;
using System;
using System.Linq;
using System.Threading.Tasks;
using UIKit;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ExportEffect(typeof(Jalvitor.Udb.Mobile.iOS.Effects.SelectionHighlightEffect), nameof(SelectionHighlightEffect))]
namespace Jalvitor.Udb.Mobile.iOS.Effects
{
    public sealed partial class SelectionHighlightEffect : PlatformEffect
    {
        private View _elementView;
        /// <summary>
        /// The shared effect that supplies the colour, the flags, the press state and the command;
        /// every touch handler and FireEvent read it after OnAttached sets it.
        /// </summary>
        private Jalvitor.Udb.Mobile.UIControls.Effects.SelectionHighlightEffect libTouchEffect;
        /// <summary>
        /// The delegates are kept so OnDetached can remove exactly the lambdas that OnAttached
        /// added, since an anonymous handler cannot be unsubscribed any other way.
        /// </summary>
        private EventHandler _transitionBackward, _touchDownHandler, _touchUpHandler;

        /// <summary>
        /// Any exception during setup is caught and logged, so a failure leaves the control without
        /// a highlight instead of throwing from this async void method.
        /// </summary>
        protected override async void OnAttached()
        {
            try
            {
                libTouchEffect =
                     (Jalvitor.Udb.Mobile.UIControls.Effects.SelectionHighlightEffect)Element.Effects.FirstOrDefault(e => e is Jalvitor.Udb.Mobile.UIControls.Effects.SelectionHighlightEffect);

                // Only a UIControl exposes the touch events used below; any other native view, or
                // an element that lacks the shared effect, gets no handlers.
                if (libTouchEffect == null || !(Control is UIControl uiView))
                    return;

                if (Element is not View elementView) return;
                _elementView = elementView;

                // With clicks disabled, the element's own gesture recognizers are cleared, so
                // Forms tap gestures on it no longer fire.
                if (libTouchEffect?.EnableClick == false)
                {
                    _elementView.GestureRecognizers.Clear();
                }

                // Shared by both closures: touch-down sets it false, and the fade back sets it
                // true, so a release inside the 50 ms delay stops the forward fade from running.
                bool cancelled = false;
                var originalBgColor = _elementView?.BackgroundColor;
                // This is an exact type check, so subclasses of Label are not treated as text; the
                // flag is passed negated as the last argument of every fade.
                bool effectForText = _elementView.GetType() == typeof(Label);
                // A label with the default background takes its parent's colour as the resting
                // colour, so the fade returns to what is really shown; when the parent is not a
                // View the label's own colour is kept.
                if (effectForText) originalBgColor = _elementView.BackgroundColor == Color.Default ? (_elementView.Parent as View)?.BackgroundColor ?? _elementView.BackgroundColor : _elementView.BackgroundColor;
                var highlightBackgroundColor = ((UIColor)libTouchEffect.HighlightColor).ToColor();

                // With a clear highlight colour no fade handlers are attached at all; the click
                // wiring below still runs.
                if (!Equals(libTouchEffect.HighlightColor, UIColor.Clear))
                {
                    EventHandler transitionBackward = (s, e) =>
                    {
                        try
                        {
                            // Reverses the forward fade: from the highlight back to the resting
                            // colour computed above, with the same other arguments.
                            ColorTransitionTo(uiView, highlightBackgroundColor, originalBgColor, 10, !effectForText);
                            cancelled = true;
                        }
                        catch { }
                    };
                    uiView.TouchUpInside += transitionBackward;
                    uiView.TouchCancel += transitionBackward;
                    uiView.TouchDragExit += transitionBackward;
                    _transitionBackward = transitionBackward;

                    _touchDownHandler = (s, e) =>
                    {
                        _ = CommonExtensions.CommonExtensions.DoInMainThread(async () =>
                        {
                            try
                            {
                                cancelled = false;

                                await Task.Delay(50);  //wait until the session is started

                                // The highlight is skipped if the touch already ended during the
                                // delay or the shared effect no longer reports a press.
                                if (cancelled || !libTouchEffect.IsButtonPressed) return;
                                ColorTransitionTo(uiView, originalBgColor, highlightBackgroundColor, 10, !effectForText);
                            }
                            catch { }
                        });
                    };
                    uiView.TouchDown += _touchDownHandler;
                }
                if (libTouchEffect.EnableClick)
                {
                    _touchUpHandler = async (s, e) =>
                    {
                        try
                        {
                            // After 100 ms the command runs only if the shared effect still
                            // reports IsButtonPressed; otherwise the tap is dropped silently.
                            await Task.Delay(100);
                            if (libTouchEffect.IsButtonPressed) FireEvent();
                        }
                        catch { }
                    };
                    uiView.TouchUpInside += _touchUpHandler;
                }
            }
            catch(Exception ex) { AppConstants.Logger.WriteError(ex); }
        }

        /// <summary>
        /// Unsubscribes the stored delegates from the native control, then clears the fields.
        /// </summary>
        protected override async void OnDetached()
        {
            try
            {
                if (Control is UIControl control)
                {
                    control.TouchUpInside -= _transitionBackward;
                    control.TouchCancel -= _transitionBackward;
                    control.TouchDragExit -= _transitionBackward;
                    control.TouchDown -= _touchDownHandler;
                    control.TouchUpInside -= _touchUpHandler;
                }
                _transitionBackward = _touchDownHandler = _touchUpHandler = null;
                if (libTouchEffect == null || !(Control is UIView uiView))
                    return;

                    if (Element is not View elementView)
                        return;
            }
            catch(Exception ex) { AppConstants.Logger.WriteError(ex); }
        }

        /// <summary>
        /// Runs the shared effect's OnTouchCommand with its CommandParameter; a null command does
        /// nothing, and an exception from Execute is logged.
        /// </summary>
        private void FireEvent()
        {
            try
            {
                if (libTouchEffect is not null)
                    libTouchEffect.OnTouchCommand?.Execute(libTouchEffect.CommandParameter);
            }
            catch(Exception ex) { AppConstants.Logger.WriteError(ex); }
        }
    }
}
