namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>
    /// The goal kinds the edit goal screen handles, valued as the milestone's type (MilestoneType).
    /// </summary>
    public enum GoalsTypesEnums
    {
        Retirement = 0,
        RainyDayFund = 1,
        Custom = 6
    }
}
