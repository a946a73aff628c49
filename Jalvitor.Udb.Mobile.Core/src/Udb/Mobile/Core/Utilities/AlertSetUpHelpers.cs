using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The frequency options of the balance snapshot: the ways it is received (e-mail, text), then
    /// the times it is sent (daily, weekly), numbered in that order.
    /// </summary>
    public static class AlertsModelHelper
    {
        public const string Email = nameof(Email);
        public const string Text = nameof(Text);
        public const string Daily = nameof(Daily);
        public const string Weekly = nameof(Weekly);

        public static List<AlertsFrequencyModel> GetFrequencyList() => new List<AlertsFrequencyModel>
        {
            new AlertsFrequencyModel { Id = 0, IsMethod = true, DisplayFrequency = Email, APIFrequency = Email },
            new AlertsFrequencyModel { Id = 1, IsMethod = true, DisplayFrequency = Text, APIFrequency = Text },
            new AlertsFrequencyModel { Id = 2, IsMethod = false, DisplayFrequency = Daily, APIFrequency = Daily },
            new AlertsFrequencyModel { Id = 3, IsMethod = false, DisplayFrequency = Weekly, APIFrequency = Weekly }
        };
    }

    /// <summary>
    /// An alert's way of being received and time of being sent, between the alert's texts and the
    /// screen's choices: the way as its option's number, the time as daily (true) or not.
    /// </summary>
    public static class AlertsFrequencyHelper
    {
        public static int? FrequencyMethod(string receiveBy)
            => AlertsModelHelper.GetFrequencyList().FirstOrDefault(f => f.IsMethod && string.Equals(f.APIFrequency, receiveBy, StringComparison.OrdinalIgnoreCase))?.Id;

        public static bool? FrequencyOption(string receiveEmailsWhen)
            => string.IsNullOrEmpty(receiveEmailsWhen) ? (bool?)null : string.Equals(receiveEmailsWhen, AlertsModelHelper.Daily, StringComparison.OrdinalIgnoreCase);

        public static string ReceiveBy(int frequencyMethod)
            => AlertsModelHelper.GetFrequencyList().FirstOrDefault(f => f.IsMethod && f.Id == frequencyMethod)?.APIFrequency;

        public static string ReceiveEmailsWhen(bool? frequencyOption)
            => frequencyOption == null ? null : frequencyOption == true ? AlertsModelHelper.Daily : AlertsModelHelper.Weekly;
    }

    /// <summary>
    /// The alert being set up as its screens hand it on: the save button's state, the SMS activation's
    /// arguments, and the change that waits for the activation code.
    /// </summary>
    public static class UpdateSheetHelper
    {
        public static AlertProcess UpdateSaveButtonState(AlertProcess process, bool saveButtonState)
        {
            process ??= new AlertProcess();
            process.SaveButtonState = saveButtonState;
            return process;
        }

        public static AlertProcess UpdateAlertMetadata(AlertProcess process, object metadata)
        {
            process ??= new AlertProcess();
            process.Metadata = metadata;
            return process;
        }

        public static AlertProcess UpdateConfirmationArgument(AlertChange update)
            => new AlertProcess { SaveButtonState = true, Metadata = update };
    }
}

namespace Jalvitor.Udb.Mobile.Models.Borrow
{
    /// <summary>The alert being set up, kept while its screens hand it on.</summary>
    public static partial class ApplicationData
    {
        public static AlertProcess CurrentAlertProcess { get; set; }
    }
}
