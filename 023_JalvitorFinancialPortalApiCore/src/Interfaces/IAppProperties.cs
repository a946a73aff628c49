namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// The portal API's settings, bound from configuration into <see cref="Domain.AppProperties"/>
    /// and resolved by the services that need them.
    /// </summary>
    public interface IAppProperties
    {
    }
}
