namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The names of the values the trading application's screens hand each other in their queries: the profile's id and
    /// the entity it names.
    /// </summary>
    public static class QueryParamContants
    {
        public const string ProfileId = nameof(ProfileId);
        public const string Entity = nameof(Entity);

        public static class Entities
        {
            public const string InvestementProfile = nameof(InvestementProfile);
        }
    }
}
