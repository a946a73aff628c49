using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// List whose platform renderer gives it a transparent background and no trailing separators.
    /// </summary>
    public sealed class JalvitorListView : ListView
    {
    }
}
