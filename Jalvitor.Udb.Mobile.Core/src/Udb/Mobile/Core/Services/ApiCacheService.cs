using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;

namespace Jalvitor.Udb.Mobile.Core.Services
{
    /// <summary>
    /// Wraps a fresh answer in the data model it is kept in: the answer, read now, shown until its life span
    /// ends.
    /// </summary>
    public static class ApiCacheService
    {
        /// <summary>Minutes a wrapped answer is shown (the PFM tiles' interval).</summary>
        public const int CacheLifeSpanMinutes = 20;

        public static T WrapData<T>(object model) where T : new()
        {
            var dataModel = new T();
            typeof(T).GetProperty("Model")?.SetValue(dataModel, model);
            if (dataModel is IDataModelExtended extended)
                extended.ExpirationDate = DateTime.Now.AddMinutes(CacheLifeSpanMinutes);
            return dataModel;
        }
    }
}
