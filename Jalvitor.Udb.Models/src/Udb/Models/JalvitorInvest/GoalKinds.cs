using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>The goal's owner (the retirement goal's age counts from the birth date).</summary>
    public sealed class MilestoneOwner
    {
        public string BirthDate { get; set; }
    }

    /// <summary>The model values a goal's account forecasts on.</summary>
    public sealed class AccountFeatures
    {
        public int? Alpha { get; set; }
        public int? Beta { get; set; }
    }

    /// <summary>One month of a goal's forecast.</summary>
    public sealed class ForecastDataPoint
    {
        public DateTime Date { get; set; }
        public decimal Value { get; set; }
    }

    /// <summary>A retirement goal: the owner's retirement age and date and the income needed a year.</summary>
    public sealed class RetirementGoal : Milestone
    {
        public DateTime BirthDate { get; set; }
        public DateTime? ProjectedDateOfRetirement { get; set; }
        public int? RetirementAge { get; set; }
        public string IncomeNeeded { get; set; }
    }

    /// <summary>A goal of the customer's own, with a target amount (the milestone's) and date.</summary>
    public sealed class CustomGoal : Milestone
    {
        public new decimal? TargetAmount { get => base.TargetAmount; set => base.TargetAmount = value ?? 0m; }
    }

    /// <summary>A custom goal's update: its name, target amount and target date.</summary>
    public sealed class CustomTimeGoal : Milestone
    {
    }

    /// <summary>An emergency fund: the months of spending it is to hold.</summary>
    public sealed class RainyDayFund : Milestone
    {
        public int? EmergencyFundMonths { get; set; }
    }

    /// <summary>A goal's milestone is read as its kind, which the edit goal screen casts it to.</summary>
    [JsonConverter(typeof(MilestoneKindConverter))]
    public partial class Milestone
    {
    }

    /// <summary>
    /// Reads a milestone as the kind its type id gives (0 retirement, 1 emergency fund, 6 custom, as
    /// GoalsTypesEnums), with what the kind adds.
    /// </summary>
    public sealed class MilestoneKindConverter : JsonConverter
    {
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType) => typeof(Milestone).IsAssignableFrom(objectType);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            var json = JObject.Load(reader);
            var kind = objectType != typeof(Milestone) ? objectType : json.GetValue(nameof(Milestone.MilestoneTypeId), StringComparison.OrdinalIgnoreCase)?.Value<int?>() switch
            {
                0 => typeof(RetirementGoal),
                1 => typeof(RainyDayFund),
                6 => typeof(CustomGoal),
                _ => typeof(Milestone)
            };
            var milestone = (Milestone)Activator.CreateInstance(kind);
            using (var kindReader = json.CreateReader())
                serializer.Populate(kindReader, milestone);
            return milestone;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
    }
}
