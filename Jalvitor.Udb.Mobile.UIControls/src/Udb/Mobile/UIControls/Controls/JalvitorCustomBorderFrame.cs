using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Frame whose platform renderer draws the app's fixed rounded border.
    /// </summary>
    public sealed class JalvitorCustomBorderFrame : Frame
    {
    }
}
