/*
 * A JalvitorValidatableInput subclass whose constructor only builds the XAML-defined content
 * through InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Elrilia.Mobile.UIControls.Controls;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorValidatableInputExtension : JalvitorValidatableInput
    {
        public JalvitorValidatableInputExtension()
        {
            InitializeComponent();
        }
    }
}
