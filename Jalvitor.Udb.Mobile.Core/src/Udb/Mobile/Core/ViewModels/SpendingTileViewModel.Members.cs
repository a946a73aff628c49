using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The spending tile's kept answer (under its cache key, else its type's name) and the end of its
    /// loading look.
    /// </summary>
    public sealed partial class SpendingTileViewModel
    {
        private Task<T> GetCachedAsync<T>() => Task.FromResult(_localCacheHelper.Get<T>(DataModelCacheKey ?? typeof(T).Name));

        private Task HideShimmerAsync()
        {
            ShowLoading = false;
            IsLoading = false;
            return Task.CompletedTask;
        }
    }
}
