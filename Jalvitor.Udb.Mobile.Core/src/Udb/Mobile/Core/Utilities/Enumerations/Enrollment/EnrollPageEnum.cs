namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment
{
    /// <summary>The enrollment's pages the flow records as current.</summary>
    public enum EnrollPageEnum
    {
        JointApplicationPending
    }
}
