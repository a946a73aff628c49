/*
 * A Button subclass that adds no members; its empty constructor leaves all behaviour to Button.
 */
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using DIPS.Xamarin.UI.Extensions;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed class JalvitorSegmentedControlSimpleTextButton : Button
    {
        public JalvitorSegmentedControlSimpleTextButton()
        {

        }
    }
}
