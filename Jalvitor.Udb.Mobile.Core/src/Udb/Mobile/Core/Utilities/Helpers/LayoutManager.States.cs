/*
 * Holds the layout's state values and a builder load flag: CurrentState and PolledState both read
 * MiddleState, which PopStates overwrites, and the flag starts true until SetBuilderShouldLoadData
 * changes it.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LayoutManager
    {
        public LayoutState MaxState { get; set; } = LayoutState.Full;
        public LayoutState MiddleState { get; set; } = LayoutState.Half;
        public LayoutState CurrentState => MiddleState;
        public LayoutState PolledState => MiddleState;
        public double PanMinimumDistance { get; set; }

        public void PopStates(LayoutState state) => MiddleState = state;

        private bool _shouldBuilderLoadData = true;

        public bool ShouldBuilderLoadData() => _shouldBuilderLoadData;

        public void SetBuilderShouldLoadData(bool value) => _shouldBuilderLoadData = value;
    }
}
