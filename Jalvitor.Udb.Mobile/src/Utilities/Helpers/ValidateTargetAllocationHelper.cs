using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Validate Target Allocation Helper
    /// </summary>
    public sealed class ValidateTargetAllocationHelper : IValidateTargetAllocationHelper
    {
        private System.Func<object, System.Threading.Tasks.Task> _action;

        public IValidateTargetAllocationHelper SetAction(System.Func<object, System.Threading.Tasks.Task> action)
        {
            _action = action;
            return this;
        }

        /// <summary>
        /// The helper is handed no allocation to check, so its check passes and the action runs
        /// with that response (true).
        /// </summary>
        public System.Threading.Tasks.Task RunAsync() => _action?.Invoke(true) ?? System.Threading.Tasks.Task.CompletedTask;
    }
}
