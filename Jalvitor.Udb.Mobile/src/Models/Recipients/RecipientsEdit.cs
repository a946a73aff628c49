using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.Payees;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// What the app keeps beside a payee while it is edited: the payee as the edit found it (JSON)
    /// and the phone it shows.
    /// </summary>
    public sealed class PayeeDetailsModel
    {
        public string OriginalPayeeData { get; set; }
        public string PhoneNumber { get; set; }

        public string ToPayeePhoneDisplay() => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.PhoneHelpers.FormatPhoneNo(PhoneNumber, true);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    public static class QueryExtensions
    {
        /// <summary>
        /// The query's value under the key, read as JSON (escaped or not).
        /// </summary>
        public static T GetObjectFromQuery<T>(this IDictionary<string, string> query, string key)
            => JsonConvert.DeserializeObject<T>(Uri.UnescapeDataString(query[key]));
    }
}

namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// The recipient flows' routes and navigation parameters; each is its own name.
    /// </summary>
    public static class Routes
    {
        public const string AddRecipientsCN = nameof(AddRecipientsCN);
        public const string EditRecipientCheckSummary = nameof(EditRecipientCheckSummary);
        public const string VerificationCode = nameof(VerificationCode);
        public const string RecipientsAddress = nameof(RecipientsAddress);
        public const string NewRecipientsAddress = nameof(NewRecipientsAddress);
        public const string Payee = nameof(Payee);
        public const string PHF = nameof(PHF);
        public const string EditFlow = nameof(EditFlow);
    }
}

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Where a payee's flow started.
    /// </summary>
    public enum PayeeHistoryFlow
    {
        FromRecipientDetails
    }
}

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// The screens' tracked events: the event's name (Item2) recorded as an analytics event.
    /// </summary>
    public static class PendoMonitoring
    {
        public static Task TrackEvent(Tuple<bool, string> trackedEvent, IDictionary<string, string> properties = null, bool isModal = false)
        {
            Analytics.TrackEvent(trackedEvent.Item2, properties);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The rows the recipient screens show for a payee.
    /// </summary>
    public static class ListItemManager
    {
        /// <summary>
        /// The payee's memo: a payee holds none, so the list is empty.
        /// </summary>
        public static ObservableCollection<BodyItemModel> GetTransactionMemoCollection(Payee payee, bool setOptionalInfo)
            => new ObservableCollection<BodyItemModel>();

        public static ObservableCollection<BodyItemModel> GetTransactionNicknameCollection(Payee payee, bool setOptionalInfo)
            => new ObservableCollection<BodyItemModel> { new BodyItemModel { Text = payee.NickName } };

        /// <summary>
        /// The payee's fields the edit changes: its address (when it has one: street, city, state, ZIP), then its
        /// account (shown masked).
        /// </summary>
        public static ObservableCollection<FullScreenListItem> GetPayeeListItemsForEdit(Payee payee)
        {
            var items = new ObservableCollection<FullScreenListItem>();
            var address = payee.BillingAddress;
            if (address != null)
            {
                items.Add(new FullScreenListItem { Label = AppLabels.AddressLabel, AutomationId = "RecipientEditStreetEntry", Title = Resources.TextResources.RecipientEditStreetTitle, Text = address.AddressLine1 });
                items.Add(new FullScreenListItem { Label = nameof(Address.City), AutomationId = "RecipientEditCityEntry", Title = Resources.TextResources.RecipientEditCityTitle, Text = address.City });
                items.Add(new FullScreenListItem { Label = nameof(Address.StateCode), AutomationId = "RecipientEditStateEntry", Title = Resources.TextResources.RecipientEditStateTitle, Text = address.StateCode });
                items.Add(new FullScreenListItem { Label = nameof(Address.ZipCode), AutomationId = "RecipientEditZipCodeEntry", Title = Resources.TextResources.RecipientEditZipCodeTitle, Text = address.ZipCode });
            }
            items.Add(new FullScreenListItem { Label = nameof(Payee.PaymentAccount), AutomationId = "RecipientEditAccountEntry", Text = payee.PaymentAccountMask ?? payee.PaymentAccount });
            return items;
        }

        /// <summary>
        /// Writes the fields typed on the edit's rows into the payee: the address's parts, and the account when it no
        /// longer reads as it was shown.
        /// </summary>
        public static void SetPayeeFromListItemsForEdit(Payee payee, IEnumerable<FullScreenListItem> items)
        {
            foreach (var item in items ?? Array.Empty<FullScreenListItem>())
            {
                switch (item.Label)
                {
                    case AppLabels.AddressLabel: payee.BillingAddress.AddressLine1 = item.Text; break;
                    case nameof(Address.City): payee.BillingAddress.City = item.Text; break;
                    case nameof(Address.StateCode): payee.BillingAddress.StateCode = item.Text; break;
                    case nameof(Address.ZipCode): payee.BillingAddress.ZipCode = item.Text; break;
                    case nameof(Payee.PaymentAccount) when item.Text != (payee.PaymentAccountMask ?? payee.PaymentAccount):
                        payee.PaymentAccount = item.Text;
                        payee.PaymentAccountMask = null;
                        break;
                }
            }
        }

        /// <summary>
        /// The payee's e-bill, when it has one.
        /// </summary>
        public static ObservableCollection<FullScreenListItem> GetBillsListItems(Payee payee)
        {
            var items = new ObservableCollection<FullScreenListItem>();
            if (payee.EBill != null)
                items.Add(new FullScreenListItem { Label = nameof(Payee.EBill), Text = payee.EBill.AmountDue.ToString("C", System.Globalization.CultureInfo.GetCultureInfo("en-US")), DueDate = payee.EBill.PaymentDueDate.ToShortDateString() });
            return items;
        }
    }
}
