namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
{
    /// <summary>
    /// What the current request is doing, so that the same user checks can tell a sign-in from a
    /// username-availability lookup.
    /// </summary>
    public enum ActionsContexts
    {
        Authentication,
        UsernameAvailability
    }
}
