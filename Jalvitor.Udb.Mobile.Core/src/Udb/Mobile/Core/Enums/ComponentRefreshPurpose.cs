namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>
    /// Why a home tile reloads its data from the API.
    /// </summary>
    public enum ComponentRefreshPurpose
    {
        IdentityVerification,
        PushNotification,
        UpdateSpendingUberTileAfterSavingPeriodSelection
    }
}
