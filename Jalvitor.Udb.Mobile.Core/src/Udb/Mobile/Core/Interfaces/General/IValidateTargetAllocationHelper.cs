namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Checks a portfolio's target allocation.
    /// </summary>
    public interface IValidateTargetAllocationHelper
    {
        /// <summary>A target share, or zero when it is none or below zero.</summary>
        decimal ValidateIfTargetIsZero(decimal target) => target > 0 ? target : 0;

        /// <summary>The action run with the check's response once the check passes.</summary>
        IValidateTargetAllocationHelper SetAction(System.Func<object, System.Threading.Tasks.Task> action);

        /// <summary>Runs the check, then the action set with its response.</summary>
        System.Threading.Tasks.Task RunAsync();
    }
}
