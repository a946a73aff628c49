/*
 * Declares a single void method, HideKeyboard, that takes no arguments.
 */
namespace Jalvitor.Udb.Mobile.Utilities.DependencyServices
{
    public interface IKeyboardDismiss
    {
        void HideKeyboard();
    }
}
