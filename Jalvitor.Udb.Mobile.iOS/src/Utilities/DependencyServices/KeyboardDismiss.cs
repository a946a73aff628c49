/*
 * Hides the keyboard by ending editing in every app window; passing true forces the first
 * responder to resign.
 */
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.DependencyServices
{
    public sealed class KeyboardDismiss : IKeyboardDismiss
    {
        public void HideKeyboard()
        {
            foreach (var view in UIApplication.SharedApplication.Windows)
            {
                view.EndEditing(true);
            }
        }
    }
}
