namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IEnvironmentsService
    {
        Utilities.Enumerations.Environments GetCurrentEnvironment();
    }
}
