using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Runtime.CompilerServices;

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
    }
}
