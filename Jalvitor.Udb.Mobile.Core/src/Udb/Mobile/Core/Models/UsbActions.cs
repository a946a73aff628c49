using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>An action's answer: its data, or the failure's message and id.</summary>
    public sealed class ActionResponse<T>
    {
        public bool IsSuccessful { get; set; }
        public T Data { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorGuid { get; set; }
    }

    /// <summary>
    /// The user's activity types (the kinds of service the user is in): ELITE while the app keeps
    /// the user's advised (RIA) account.
    /// </summary>
    public sealed class UsbActions
    {
        public Task<ActionResponse<IEnumerable<string>>> GetActivityTypes()
        {
            var activityTypes = new List<string>();
            if (AppContainer.Instance.Resolve<IJalvitorEliteHelper>().GetAccount(UDBAccountTypes.Unspecified) != null)
                activityTypes.Add(Jalvitor.Udb.Mobile.Utilities.Constants.Constant.ELITE);
            return Task.FromResult(new ActionResponse<IEnumerable<string>> { IsSuccessful = true, Data = activityTypes });
        }

        public static bool IsUserInActivityList(IEnumerable<string> activityTypes, string activityType)
            => activityTypes?.Contains(activityType) ?? false;
    }

    /// <summary>A sheet row's trading account (SheetListItemObservableModel.ParentModel).</summary>
    public sealed class SelfDataCellContentModel
    {
        public string AccountNumber { get; set; }
    }

    /// <summary>What an alert shows behind it.</summary>
    public enum BackgroundType
    {
        None
    }

    public static class StringAppendExtensions
    {
        public static string AppendSpace(this string value) => value + " ";
        public static string AppendLink(this string value, string link) => value + link;
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public partial interface IOrbisServiceApiHandler
    {
        /// <summary>The user's exchange agreements, as the brokerage lists them.</summary>
        async Task<Models.ActionResponse<IEnumerable<ExchangeAgreement>>> GetAvailableExchangeAsync()
        {
            try
            {
                return new Models.ActionResponse<IEnumerable<ExchangeAgreement>> { IsSuccessful = true, Data = await GetExchangeAgreementsAsync(null, false) };
            }
            catch (System.Exception exception)
            {
                return new Models.ActionResponse<IEnumerable<ExchangeAgreement>> { ErrorMessage = exception.Message, ErrorGuid = System.Guid.NewGuid().ToString() };
            }
        }
    }
}
