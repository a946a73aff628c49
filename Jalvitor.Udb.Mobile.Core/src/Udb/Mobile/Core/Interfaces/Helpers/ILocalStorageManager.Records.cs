using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>Records kept under their type's name (the home address step's enrollment records and workflow step).</summary>
    public partial interface ILocalStorageManager
    {
        /// <summary>Keeps the record under its type's name (a wrapped one under its data's).</summary>
        async Task<LocalStorageStatus> SetLocalStorageDataAsync<T>(T record)
        {
            if (record is IStoredRecord stored)
                await SetAsync(stored.StorageKey, stored.StoredValue);
            else
                await SetAsync(typeof(T).Name, record);
            return LocalStorageStatus.Success;
        }

        Task<T> GetLocalStorageDataAsync<T>() => GetAsync<T>(typeof(T).Name);

        Task UpdateWorkflowStep(Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse step)
            => SetAsync(nameof(Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse), step);
    }
}
