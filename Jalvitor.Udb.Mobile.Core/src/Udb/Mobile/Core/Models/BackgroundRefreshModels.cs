using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>The signed-in user's e-mail as the device keeps it (the background refresh requests the accounts by it).</summary>
    public sealed class AppPreferencesSingleton
    {
        public static AppPreferencesSingleton Instance { get; } = new AppPreferencesSingleton();

        public string Email
        {
            get => Preferences.Get(nameof(AppPreferencesSingleton) + "." + nameof(Email), (string)null);
            set => Preferences.Set(nameof(AppPreferencesSingleton) + "." + nameof(Email), value);
        }

        private static Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService Preferences
        {
            get => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService>();
        }
    }

    /// <summary>A request for the recipients of every transfer method: the methods' ids.</summary>
    public sealed class PaymentRecipientRequest
    {
        public List<int> PaymentMethodIds { get; set; }

        /// <summary>Fills the request with every transfer method.</summary>
        public void PopulateRequest()
            => PaymentMethodIds = Enum.GetValues(typeof(Jalvitor.Udb.Models.Payees.PaymentMethod)).Cast<int>().ToList();
    }

    /// <summary>The interaction studio's forms, as the cache keeps them.</summary>
    public sealed class InteractionFormModelListResponse
    {
    }

    /// <summary>The user's home accounts preferences: the notification preferences the device keeps.</summary>
    public sealed class HomeAccountsPreferences
    {
        public UserNotificationPreferences Notifications { get; set; }
    }

    /// <summary>The vendors answer: whether it failed.</summary>
    public sealed class GetVendorResponse
    {
        public bool HasError { get; set; }
    }

    /// <summary>An invest account's past performance as the invest tile saves it.</summary>
    public sealed class PastPerformance
    {
        public decimal? PercentRoi { get; set; }
        public string CurrentCapitalGainTerm { get; set; }
        public decimal? CurrentCapitalGainTotal { get; set; }
        public DateTime? TransactionsDate { get; set; }
        public PeriodVsBenchmark PeriodVsBenchmark { get; set; }
    }

    /// <summary>The periods a performance is compared with its benchmark over.</summary>
    public sealed class PeriodVsBenchmark
    {
        public bool IsD { get; set; }
        public bool IsI { get; set; }
        public bool IsL1Y { get; set; }
        public bool IsL1Y3M { get; set; }
        public bool IsL1Y6M { get; set; }
        public bool IsL20Y { get; set; }
        public bool IsL2Y { get; set; }
        public bool IsL3M { get; set; }
        public bool IsL3Y { get; set; }
        public bool IsL3Y6M { get; set; }
        public bool IsL5Y { get; set; }
        public bool IsL6M { get; set; }
        public bool IsM { get; set; }
        public bool IsQ { get; set; }
        public bool IsW { get; set; }
        public bool IsY { get; set; }
    }

    /// <summary>The user's notification preferences as the device keeps them (the portfolio value change notice).</summary>
    public sealed class UserNotificationPreferences
    {
        public bool? IsPortfolioValueChange { get; set; }
    }
}
