namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Checks a portfolio's target allocation.
    /// </summary>
    public interface IValidateTargetAllocationHelper
    {
    }
}
