using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// How often a scheduled transfer or payment repeats: its kind and the days of the month it
    /// falls on. The frequencies the screens offer stand as its static members.
    /// </summary>
    public class ScheduledTransferFrequency
    {
        public static readonly ScheduledTransferFrequency OneTime = new ScheduledTransferFrequency(nameof(OneTime), ScheduledTransferFrequencyType.Once);
        public static readonly ScheduledTransferFrequency Weekly = new ScheduledTransferFrequency(nameof(Weekly), ScheduledTransferFrequencyType.Weeks);
        public static readonly ScheduledTransferFrequency Monthly = new ScheduledTransferFrequency(nameof(Monthly), ScheduledTransferFrequencyType.Months);
        public static readonly ScheduledTransferFrequency Quarterly = new ScheduledTransferFrequency(nameof(Quarterly), ScheduledTransferFrequencyType.Months);
        public static readonly ScheduledTransferFrequency Annually = new ScheduledTransferFrequency(nameof(Annually), ScheduledTransferFrequencyType.Months);

        /// <summary>Every frequency offered, the most frequent first.</summary>
        public static IReadOnlyList<ScheduledTransferFrequency> All => new[] { OneTime, Weekly, Monthly, Quarterly, Annually };

        public ScheduledTransferFrequency()
        {
        }

        private ScheduledTransferFrequency(string name, ScheduledTransferFrequencyType frequencyType, params int[] daysOfMonth)
        {
            Name = name;
            FrequencyType = frequencyType;
            DaysOfMonth = new List<int>(daysOfMonth);
        }

        public string Name { get; set; }

        /// <summary>The frequency's name, as a payment's frequency row shows it.</summary>
        [Newtonsoft.Json.JsonIgnore] public string Description { get => Name; set => Name = value; }

        /// <summary>A payment's series: its first and last day and its number of payments.</summary>
        public System.DateTime? StartDate { get; set; }
        public System.DateTime? EndDate { get; set; }
        public int? OccurrenceCount { get; set; }

        public ScheduledTransferFrequencyType FrequencyType { get; set; }

        /// <summary>The days of the month a monthly kind falls on.</summary>
        public List<int> DaysOfMonth { get; set; } = new List<int>();

        public override string ToString() => Name;
    }

    /// <summary>The kind of a frequency: once, or repeating by days, weeks or months.</summary>
    public enum ScheduledTransferFrequencyType
    {
        Once,
        Days,
        Weeks,
        Months
    }
}
