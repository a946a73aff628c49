using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Models.SelfDirectedTrading
{
    /// <summary>
    /// Every section list may be null, which is not the same as an empty list. The properties raise
    /// no change notification, so replacing a list is not seen by existing bindings.
    /// </summary>
    public sealed class InvestAccountSettingsModel : ObservableObject
    {
        public string? AccountName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? AccountLabelToDisplay { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public ObservableCollection<FullScreenListItem>? AccountDetailsItems { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public ObservableCollection<FullScreenListItem>? PreferenceItems { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public ObservableCollection<FullScreenListItem>? FinancialInformationItems { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public ObservableCollection<FullScreenListItem>? InvestmenProfileItems { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public ObservableCollection<FullScreenListItem>? CashSweepItems { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public ObservableCollection<FullScreenListItem>? DocumentsAndAgreementItems { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public bool DisplayMoreInvestmentProfileInformation { get; set; }

        /// <summary>
        /// The settings of an investing account start from its name and display label; the section
        /// lists stay unset.
        /// </summary>
        public static explicit operator InvestAccountSettingsModel(SelfDirectedTradingAccount account) =>
            account is null ? null : new InvestAccountSettingsModel { AccountName = account.Name, AccountLabelToDisplay = account.LabelToDisplay };
    }
}
