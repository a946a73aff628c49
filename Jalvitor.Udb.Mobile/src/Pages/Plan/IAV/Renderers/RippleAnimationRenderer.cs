/*
 * Adds a stored command and parameter to the Syncfusion effects view; this class never runs the
 * command, so whatever reads these properties decides when it fires.
 */
using Syncfusion.XForms.EffectsView;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.IAV.Renderers
{
    /// <summary>
    /// Effects view that holds a command and a parameter, which its iOS renderer reads.
    /// </summary>
    public sealed class RippleAnimationRenderer : SfEffectsView
    {
        private ICommand command;

        private object commandParameter;

        static RippleAnimationRenderer()
        {
        }

        public RippleAnimationRenderer()
        {

        }

        /// <summary>
        /// These are plain properties, not bindable ones, so code can set them but they cannot be
        /// the target of a binding.
        /// </summary>
        public ICommand Command { get => this.command; set { this.command = value; } }

        public object CommandParameter { get => this.commandParameter; set { this.commandParameter = value; } }
    }
}
