using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// The app's cache kept on the device in one piece: the trading application's investment profile section.
    /// </summary>
    public sealed class AppCacheData
    {
        public InvestmentProfileResponseDataModel InvestmentProfileResponseData { get; set; } = new InvestmentProfileResponseDataModel();
    }

    /// <summary>What a save to the device's store reported.</summary>
    public sealed class StorageResult
    {
        public LocalStorageStatus LocalStorageStatus { get; set; } = LocalStorageStatus.Failed;
    }
}
