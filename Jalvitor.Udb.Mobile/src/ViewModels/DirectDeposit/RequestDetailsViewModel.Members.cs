using Jalvitor.Udb.Mobile.Models.DirectDeposit;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class RequestDetailsViewModel
    {
        /// <summary>The parts of the frame the screen shows (its constructor sets the navigation bar).</summary>
        private Components[] _components;

        /// <summary>The index of the switch the screen shows, when it was opened on one.</summary>
        private int? _switchIndex;
    }
}
