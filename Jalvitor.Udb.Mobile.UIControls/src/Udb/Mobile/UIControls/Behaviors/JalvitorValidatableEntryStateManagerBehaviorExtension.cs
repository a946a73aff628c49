/*
 * Keeps IsValid as bound after a Text change: inherits all validation behaviour but replaces the
 * step that forces IsValid to true with one that does nothing.
 */
using Jalvitor.Udb.Mobile.UIControls.Commons;
using Jalvitor.Udb.Mobile.UIControls.Commons.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Components.Events;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public sealed class JalvitorValidatableEntryStateManagerBehaviorExtension : JalvitorValidatableEntryStateManagerBehavior
    {
        public JalvitorValidatableEntryStateManagerBehaviorExtension() {}
        
        public sealed override void SetIsValidPropertyToTrue(JalvitorValidatableEntryStateManagerBehavior validationBehavior) {}
    }
}
