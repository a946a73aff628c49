using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// A vertical's cached data model with the accounts it lists; what a vertical reads from its
    /// cache and what an account's page hands back to it.
    /// </summary>
    public interface ICacheContainerModel<TDataModel>
    {
        TDataModel DataModel { get; }
        List<object> Accounts { get; }
    }

    public sealed class CacheContainerModel<TDataModel> : ICacheContainerModel<TDataModel>
    {
        public CacheContainerModel(TDataModel dataModel, List<object> accounts)
        {
            DataModel = dataModel;
            Accounts = accounts;
        }

        public TDataModel DataModel { get; }
        public List<object> Accounts { get; }
    }
}
