/*
 * Models one group in a grouped account list: an advisor and amount, a principal account, normal
 * and associated account tiles and a command for the associated accounts card. It also holds the
 * group's account, balance description, balance alert texts and automation ids. Every property
 * here is a plain field or auto property, so replacing a value raises no PropertyChanged.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public sealed class GroupVariantListItem : ObservableObject
    {
        private string _advisor;
        private string _advisorAmount;
        private string _sumAssociatedAmountValue;
        private string _associatedAccountsCardTitle;
        private string _associatedAccountImage;
        private string _associatedAccountIcon;
        private bool _hasAssociatedAccounts;
        private bool _showSingleList;
        /// <summary>
        /// ObservableRangeCollection raises its own collection-change notices. Tiles added to or
        /// removed from it therefore reach a bound list, though assigning a new collection through
        /// the property does not.
        /// </summary>
        private ObservableRangeCollection<UberTileItemObservableModel> _normalAccounts;
        private ObservableRangeCollection<UberTileItemObservableModel> _associatedAccounts;
        private UberTileItemObservableModel _principalAccount;
        private ICommand _associatedAccountCommand;
        private string _advisorAutomationId;
        private string _advisorAmountAutomationId;

        #region Properties

        public string Advisor { set => _advisor = value; }
        public string AdvisorAmount { set => _advisorAmount = value; }

        public ObservableRangeCollection<UberTileItemObservableModel> NormalAccounts { set => _normalAccounts = value; }
        /// <summary>
        /// Set on its own, apart from AssociatedAccounts; nothing here keeps this flag in step with
        /// how many associated tiles the collection holds.
        /// </summary>
        public bool HasAssociatedAccounts { get => _hasAssociatedAccounts; set => _hasAssociatedAccounts = value; }
        public string SumAssociatedAmountValue { set => _sumAssociatedAmountValue = value; }
        public string AssociatedAccountsCardTitle { set => _associatedAccountsCardTitle = value; }
        public string AssociatedAccountImage { set => _associatedAccountImage = value; }
        public string AssociatedAccountIcon { set => _associatedAccountIcon = value; }

        public UberTileItemObservableModel PrincipalAccount { set => _principalAccount = value; }

        public ObservableRangeCollection<UberTileItemObservableModel> AssociatedAccounts { set => _associatedAccounts = value; }
        public bool ShowSingleList { set => _showSingleList = value; }
        public ICommand AssociatedAccountCommand { set => _associatedAccountCommand = value; }
        public string AdvisorAutomationId { set => _advisorAutomationId = value; }
        public string AdvisorAmountAutomationId { set => _advisorAmountAutomationId = value; }

        /// <summary>The group's account (GroupVariantList's header: its name and masked number).</summary>
        public Jalvitor.Udb.Models.Accounts.Account AccountInfo { get; set; }
        /// <summary>The account's balance as described to the user; the row's icon tint follows it.</summary>
        public string BalanceDescription { get; set; }
        /// <summary>The balance alert's heading, description, icon (a file or an address) and icon's automation id.</summary>
        public string AlertBalanceCustomHeading { get; set; }
        public string AlertBalanceDescription { get; set; }
        public string AlertBalanceIconSource { get; set; }
        /// <summary>
        /// Kept apart from AlertBalanceIconSource; neither value is derived from the other here, so
        /// each must be set by whoever builds the item.
        /// </summary>
        public string AlertBalanceIconUrl { get; set; }
        public string AlertBalanceIconAutomationId { get; set; }
        /// <summary>
        /// Automation ids for the nickname and account number labels, letting UI tests find those
        /// labels by id.
        /// </summary>
        public string NicknameAutomationId { get; set; }
        public string AccountNumberAutomationId { get; set; }

        #endregion
    }
}
