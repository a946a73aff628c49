namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The cache key of the preferred advisor firm of the organization shape named.
    /// </summary>
    public static class OrganizationServiceApiHandler<TOrganization>
    {
        public const string PreferredRIAOrganizationModelKey = "PreferredRIAOrganization";
    }
}
