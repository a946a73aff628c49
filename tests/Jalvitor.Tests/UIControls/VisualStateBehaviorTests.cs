/*
 * Attaches the add/edit list behavior to a grid that has two named visual state groups. It then
 * sets the behavior's flags in code and reads each group's current state to see where the behavior
 * moved the view.
 */
using Jalvitor.Udb.Mobile.UIControls.Behaviors;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    /// <summary>
    /// The add/edit list behavior moves its view between the Selected and DefaultState states, and
    /// between Normal and Disabled, as its bound values change.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class VisualStateBehaviorTests : HeadlessDeviceTests
    {
        [Fact]
        public void AddAndEditBehavior_FollowsSelectionAndEnabledState()
        {
            var view = new Grid();
            var selection = new VisualStateGroup { Name = "States" };
            selection.States.Add(new VisualState { Name = "DefaultState" });
            selection.States.Add(new VisualState { Name = "Selected" });
            var common = new VisualStateGroup { Name = "CommonStates" };
            common.States.Add(new VisualState { Name = "Normal" });
            common.States.Add(new VisualState { Name = "Disabled" });
            // The group and state names must match the ones the behavior asks for, or the asserted
            // states are never entered.
            VisualStateManager.SetVisualStateGroups(view, new VisualStateGroupList { selection, common });
            var behavior = new AddAndEditListVisualStateManagerBehavior();
            // The behavior is attached to the grid before its flags are set, so each change has a
            // view whose states it can move.
            view.Behaviors.Add(behavior);

            behavior.IsSelected = true;
            behavior.IsEnabled = true;
            // One tuple assertion covers both groups, so selection and enabled state are checked
            // after the same pair of changes.
            Assert.Equal(("Selected", "Normal"), (selection.CurrentState.Name, common.CurrentState.Name));

            behavior.IsSelected = false;
            behavior.IsEnabled = false;
            // Clearing both flags moves each group to its other state, so neither state is left
            // stuck.
            Assert.Equal(("DefaultState", "Disabled"), (selection.CurrentState.Name, common.CurrentState.Name));
        }
    }
}
