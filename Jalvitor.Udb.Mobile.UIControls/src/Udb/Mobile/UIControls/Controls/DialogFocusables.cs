using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The input fields a dialog counts among its focusable controls (DialogModalPage.FocusChanged):
    /// an entry, a date entry and an address search entry.
    /// </summary>
    public class CoxEntry : Entry
    {
    }

    public class DateEntry : Entry
    {
    }

    public class LocationSearchEntry : Entry
    {
    }

    /// <summary>
    /// Moves the focus (and with it a screen reader's) to a view once it shows, on the main thread.
    /// </summary>
    public sealed class CrossFocusHandler
    {
        public static CrossFocusHandler Instance { get; } = new CrossFocusHandler();

        public Task FocusAsync(VisualElement view) => Device.InvokeOnMainThreadAsync(() => view.Focus());
    }
}
