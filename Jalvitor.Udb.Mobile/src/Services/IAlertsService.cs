namespace Jalvitor.Udb.Mobile.Services
{
    /// <summary>
    /// The alert screens' shared data: the balance snapshot screen asks for its general data again,
    /// under this member's name, as it appears (a message sent by name; no class answers it yet).
    /// </summary>
    public interface IAlertsService
    {
        void SetAlertGeneralData();
    }
}
