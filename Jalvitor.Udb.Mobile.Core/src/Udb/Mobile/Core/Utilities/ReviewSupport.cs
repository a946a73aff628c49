using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>The cross-sell banner's texts, read by entry name from the app's text store.</summary>
    public static class CrossSellConstants
    {
        public static string AddOnsPlan => AppContainer.Instance.Resolve<IResourceManager>().GetStringByKey(nameof(AddOnsPlan));
    }

    /// <summary>The enrollment's large-purchase step, kept in the cache.</summary>
    public static class EnrollmentHelper
    {
        public const string LargePurchaseStepKey = "LargePurchaseStep";
        public const string StartEnrollmentStep = "StartEnrollment";
        public const string NotStartedStep = "NotStarted";

        public static Task<string> GetEnrollmentStep(ICacheService cacheService) => cacheService.GetAsync<string>(LargePurchaseStepKey);

        public static Task SaveApprovalStepToStartEnrollmentForLargePurchaseStep(IResourceManager resourceManager, ICacheService cacheService)
            => cacheService.SetAsync(LargePurchaseStepKey, StartEnrollmentStep);
    }

    /// <summary>The names of a page's query values.</summary>
    public static class QueryPropertyNames
    {
        public const string NewPageName = nameof(NewPageName);
    }

    /// <summary>The values handed to a page in one query entry: a JSON object of its entries by key.</summary>
    public sealed class PageNavigationData
    {
        private readonly Dictionary<string, object> _data;

        public PageNavigationData(string query)
        {
            _data = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(Uri.UnescapeDataString(query ?? string.Empty)) ?? new Dictionary<string, object>();
        }

        public object GetData(string key) => _data.TryGetValue(key, out object value) ? value : null;
    }

    /// <summary>Two values kept together.</summary>
    public sealed class Pair<T1, T2>
    {
        public Pair(T1 item1, T2 item2)
        {
            Item1 = item1;
            Item2 = item2;
        }

        public T1 Item1 { get; }
        public T2 Item2 { get; }
    }

    public static class TranslationExtensions
    {
        /// <summary>The text the app's store holds under the key.</summary>
        public static string GetEstTransResource(this string key) => AppContainer.Instance.Resolve<IResourceManager>().GetStringByKey(key);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The kinds of application an applicant applies for, as the review compares them.</summary>
    public enum ApplyModes
    {
        BC,
        BI
    }
}
