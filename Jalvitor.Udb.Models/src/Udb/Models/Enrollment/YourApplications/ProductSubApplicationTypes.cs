namespace Jalvitor.Udb.Models.Enrollment.YourApplications
{
    /// <summary>
    /// The kind of certificate of deposit an application in the list is for.
    /// </summary>
    public enum ProductSubApplicationTypes
    {
        SpecialPromoCd,
        TraditionalCd
    }
}
