using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.FrameworkElementUI
{
    /// <summary>
    /// The app's own button, which the details screens wait for before moving the screen reader's focus to it.
    /// </summary>
    public class CustomButton : Button
    {
    }
}
