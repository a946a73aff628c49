namespace Jalvitor.Udb.Models.Organization
{
    /// <summary>
    /// The experience an advisor firm's setting names as its value.
    /// </summary>
    public enum OrganizationExperienceEnum
    {
        Manual
    }
}
