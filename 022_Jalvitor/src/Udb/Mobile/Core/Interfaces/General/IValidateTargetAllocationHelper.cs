namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Checks a portfolio's target allocation.
    /// </summary>
    public interface IValidateTargetAllocationHelper
    {
        /// <summary>A target share, or zero when it is none or below zero.</summary>
        decimal ValidateIfTargetIsZero(decimal target) => target > 0 ? target : 0;
    }
}
