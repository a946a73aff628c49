using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Transactions;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>
    /// The managed portfolio screen's reads: navigation values parsed back into their models, and a
    /// goal's positions, forecast and transactions as chart and activity items.
    /// </summary>
    public static class ManagedPortfolioExtensions
    {
        private static readonly CultureInfo UsCulture = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// The JSON text as the model its type name gives ("$type"), properties the model does not
        /// define dropped; plain values (true, 12) as themselves. Text that does not parse gives null.
        /// </summary>
        public static void ParseToObjectAndRemovePropertiesNotDefinedInTheModel(this string value, out object result)
        {
            result = null;
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }
            try
            {
                result = JsonConvert.DeserializeObject(value, new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.Objects,
                    SerializationBinder = new AppModelsBinder(),
                    MissingMemberHandling = MissingMemberHandling.Ignore
                });
            }
            catch (JsonException)
            {
                result = null;
            }
        }

        /// <summary>A "$type" names one of the app's own models (a <c>Jalvitor.</c> type) or the text does not parse.</summary>
        private sealed class AppModelsBinder : Newtonsoft.Json.Serialization.DefaultSerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
                => typeName != null && typeName.StartsWith("Jalvitor.", StringComparison.Ordinal)
                    ? base.BindToType(assemblyName, typeName)
                    : throw new JsonSerializationException($"Type {typeName} is not one of the app's models.");
        }

        /// <summary>The JSON text as the model given; text that does not parse gives the default.</summary>
        public static T ParseToObject<T>(this string value)
        {
            try
            {
                return string.IsNullOrWhiteSpace(value) ? default : JsonConvert.DeserializeObject<T>(value);
            }
            catch (JsonException)
            {
                return default;
            }
        }

        /// <summary>The date in that format; no date gives an empty text.</summary>
        public static string GetDateStringFormat(this DateTime? date, string format)
            => date?.ToString(format, UsCulture) ?? string.Empty;

        /// <summary>The goal's asset classes as chart items (name, balance, share of the total); an empty goal's all grey.</summary>
        public static IEnumerable<DataItem> MilestonesPositionResponseToDataItem(this IEnumerable<MilestoneAssetClassPosition> positions, IColorSelectorHelper colorSelectorHelper, bool isEmptyState)
        {
            var list = positions?.ToList() ?? new List<MilestoneAssetClassPosition>();
            var total = list.Sum(p => p.TotalBalance);
            return list.Select((position, index) => new DataItem
            {
                Name = position.AssetClassTarget,
                Value = position.TotalBalance,
                Percentage = total == 0 ? 0 : decimal.Round(position.TotalBalance / total * 100, 2),
                IconColor = isEmptyState ? Color.Gray : ChartColor(index)
            }).ToList();
        }

        /// <summary>The forecast's points as chart items (date and value), each point's colour added to the colours given.</summary>
        public static ObservableRangeCollection<DataItem> ForecastGraphInfoToDataItem(this IEnumerable<ForecastDataPoint> points, IColorSelectorHelper colorSelectorHelper, ObservableRangeCollection<Color> colors, bool isEmptyState)
        {
            var items = new ObservableRangeCollection<DataItem>();
            foreach (var point in points ?? Enumerable.Empty<ForecastDataPoint>())
            {
                var color = isEmptyState ? Color.Gray : ChartColor(0);
                colors?.Add(color);
                items.Add(new DataItem { Date = point.Date, Value = point.Value, Name = point.Date.ToString("MMM yyyy", UsCulture), IconColor = color });
            }
            return items;
        }

        /// <summary>A goal's transaction as an activity row: its description, amount, status and date.</summary>
        public static InvestActivityItem ToInvestActivityItem(this UdbMpInvestTransaction transaction, MPAccountOverviewModel goal)
            => new InvestActivityItem
            {
                MpInvestTransaction = transaction,
                TransactionId = transaction.TransactionId.ToString(CultureInfo.InvariantCulture),
                Title = transaction.Description,
                Description = transaction.Description,
                Subtitle = transaction.Goal ?? goal?.GoalName,
                Amount = transaction.Amount.ToString("C2", UsCulture),
                Status = transaction.SubStatusDescription,
                FilterDates = transaction.Date
            };

        /// <summary>A goal's accounts as activity rows: each account's number and balance.</summary>
        public static IEnumerable<InvestActivityItem> ToGoalTransactionItem(this MilestonesDetail milestonesDetail)
            => (milestonesDetail?.MilestoneDetailAccounts ?? new List<MilestoneDetailAccount>()).Select(account => new InvestActivityItem
            {
                Title = milestonesDetail.MilestoneName,
                Description = account.AccountNumber,
                Amount = account.Balance.ToString("C2", UsCulture)
            });

        private static Color ChartColor(int index) => Color.FromHsla((index * 0.17) % 1, 0.55, 0.45);
    }
}
