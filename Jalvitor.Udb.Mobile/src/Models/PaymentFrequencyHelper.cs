using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Payees.Enums;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// The payment frequency screen's rules: the frequencies it offers, whether a frequency may stop
    /// after a number of payments, and the value and summary it saves.
    /// </summary>
    public static class PaymentFrequencyHelper
    {
        /// <summary>The frequencies offered for a payment: the given one first, then every other, the most frequent first.</summary>
        public static List<PaymentFrequencies> ScheduledTransferFrequencyHierarchy(ScheduledTransferFrequency frequency)
        {
            var current = GetFrequencyValue(frequency);
            return new[] { current }.Concat(ScheduledTransferFrequency.All.Where(f => f != current))
                .Select(f => new PaymentFrequencies { Id = f.Name, Code = f.Name, Description = GetFrequencyDescription(f) })
                .ToList();
        }

        /// <summary>A repeating frequency may stop after a number of payments; a one-time payment may not.</summary>
        public static bool GetShowStopOption(ScheduledTransferFrequencyType frequencyType) => frequencyType != ScheduledTransferFrequencyType.Once;

        /// <summary>The offered frequency of the same name (the frequency itself when none has it).</summary>
        public static ScheduledTransferFrequency GetFrequencyValue(ScheduledTransferFrequency frequency) =>
            ScheduledTransferFrequency.All.FirstOrDefault(f => f.Name == frequency?.Name) ?? frequency;

        /// <summary>The frequency as the payment sums it up: "Once" for a one-time payment, else its name.</summary>
        public static string GetFrequencyDescription(ScheduledTransferFrequency frequency) =>
            frequency == null || frequency.FrequencyType == ScheduledTransferFrequencyType.Once ? "Once" : frequency.Name;
    }
}
