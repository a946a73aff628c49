/*
 * Tracks the on-screen keyboard's visibility and height from UIKit's did-show and did-hide
 * notifications, which the constructor starts observing. Each notification updates the stored
 * state and then, only while IsEnabled is true, raises KeyboardChanged with the same values.
 * HideKeyboard relies on that stored flag.
 */
using System;
using UIKit;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed class KeyboardService : IKeyboardService
	{
        private bool isKeyboardVisible;

        private double keyboardHeight;

        public bool IsKeyboardVisible {
            get => isKeyboardVisible;
            private set {
                isKeyboardVisible = value;
            }
        }

        public double KeyboardHeight {
            get => keyboardHeight;
            private set {
                keyboardHeight = value;
            }
        }

        private EventHandler<KeyboardEventArgs> keyboardChanged;

        /// <summary>
        /// Gates only the event; visibility and height are still recorded while this is false, so
        /// HideKeyboard keeps working and the values are current when it is turned back on.
        /// </summary>
        public bool IsEnabled { get; set; } = true;

        public event EventHandler<KeyboardEventArgs> KeyboardChanged {
            add {
                keyboardChanged += value;
            }
            remove {
                keyboardChanged -= value;
            }
        }

        public KeyboardService()
        {
            Init();
        }

        public void HideKeyboard()
        {
            // Only the key window is ended, and only when a show notification was seen and no hide
            // has followed it.
            if (IsKeyboardVisible) UIApplication.SharedApplication.KeyWindow.EndEditing(force: true);
        }

        public void ShowKeyboard()
        {
            // do nothing
        }

        private void Init()
        {
            UIKeyboard.Notifications.ObserveDidShow(OnKeyboardDidShow);

            UIKeyboard.Notifications.ObserveDidHide(OnKeyboardDidHide);
        }

        private void OnKeyboardDidShow(object sender, UIKeyboardEventArgs e)
        {
            // Stores the keyboard frame's height, in points.
            KeyboardHeight = e.FrameEnd.Height;

            IsKeyboardVisible = true;

            // For example, a keyboard 336 points tall raises the event with height 336 and visible
            // true.
            if (IsEnabled) keyboardChanged?.Invoke(this, new KeyboardEventArgs { KeyboardHeight = KeyboardHeight, KeyboardVisible = true });
        }

        private void OnKeyboardDidHide(object sender, UIKeyboardEventArgs e)
        {
            IsKeyboardVisible = false;

            // Reset so that KeyboardHeight reads 0 whenever the keyboard is hidden.
            KeyboardHeight = 0;

            // The hide event carries default arguments: not visible, height zero.
            if (IsEnabled) keyboardChanged?.Invoke(this, new KeyboardEventArgs());
        }
    }
}
