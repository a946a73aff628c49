/*
 * A ripple effects view whose handler for a finished ripple switches ContentStack to its "Tapped"
 * visual state.
 */
using System;
using Syncfusion.XForms.EffectsView;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views
{
    public sealed partial class TransactionControl : SfEffectsView
    {
        public TransactionControl()
        {
            InitializeComponent();
        }

        void RippleAnimationCompleted(object sender, EventArgs e)
        {
            VisualStateManager.GoToState(ContentStack, "Tapped");
        }
    }
}
