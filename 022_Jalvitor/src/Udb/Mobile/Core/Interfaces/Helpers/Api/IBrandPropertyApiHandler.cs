namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IBrandPropertyApiHandler
    {
    }
}
