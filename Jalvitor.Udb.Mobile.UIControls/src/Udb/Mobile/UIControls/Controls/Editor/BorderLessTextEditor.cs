/*
 * Sealed Editor subclass adding no members, giving a distinct type to target.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Editor
{
    public sealed class BorderLessTextEditor : Xamarin.Forms.Editor
    {

    }
}
