namespace Jalvitor.Udb.Mobile.Services
{
    /// <summary>
    /// The services the RIA default state view asks its container for (<c>WithDependencies</c>);
    /// the view calls none of their members, and the container holds no class of them.
    /// </summary>
    public interface IBankingFacade
    {
    }

    /// <inheritdoc cref="IBankingFacade"/>
    public interface ISystemSettingsService
    {
    }

    /// <inheritdoc cref="IBankingFacade"/>
    public interface IAppEventsService
    {
    }
}
