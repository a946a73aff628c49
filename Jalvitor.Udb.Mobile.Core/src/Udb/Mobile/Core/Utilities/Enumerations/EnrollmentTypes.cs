namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The enrollments whose application the app keeps while it is filled.
    /// </summary>
    public enum EnrollmentTypes
    {
        SimpleEnroll
    }
}
