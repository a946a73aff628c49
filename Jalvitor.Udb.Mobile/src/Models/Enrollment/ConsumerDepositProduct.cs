using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

using Jalvitor.Udb.Mobile.Core.Models.Observable;

using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// Only the two service lists raise PropertyChanged through SetProperty.
    /// </summary>
    public sealed class ConsumerDepositProduct : ObservableObject
    {
        #region | Fields |
        ObservableCollection<JalvitorSelectorCardItem> _accountServicesList;
        ObservableCollection<JalvitorSelectorCardItem> _accountServicesItemSelected;
        string _title;
        bool _isDebitCardVIew;
        #endregion

        #region | Properties |
        /// <summary>
        /// Title and IsDebitCardView are assigned directly and raise no notification.
        /// </summary>
        public string Title { get => _title; set => _title = value; }
        public bool IsDebitCardView { set => _isDebitCardVIew = value; }

        /// <summary>
        /// SetProperty raises PropertyChanged only when the new collection reference differs from
        /// the old one; adding or removing items is reported only through the collection's own
        /// events.
        /// </summary>
        public ObservableCollection<JalvitorSelectorCardItem> AccountServicesList { set => SetProperty(ref _accountServicesList, value); }
        /// <summary>The product's cards (its account services list), as the account services step reads them.</summary>
        public ObservableCollection<JalvitorSelectorCardItem> JalvitorSelectorCardItems => _accountServicesList ?? new ObservableCollection<JalvitorSelectorCardItem>();
        public ObservableCollection<JalvitorSelectorCardItem> AccountServicesItemSelected { get => _accountServicesItemSelected; set => SetProperty(ref _accountServicesItemSelected, value); }

        /// <summary>The product's name (its title), code, applicants and debit card orders.</summary>
        public string Name => Title;
        public int? ProductCode { get; set; }
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Application.ApplicationPerson> ApplicantList { get; set; }
        public DebitCardOrders Debit { get; set; }

        /// <summary>The teen checking products: their codes (none kept by any file) and their card's label, a text of the store.</summary>
        public static class ConsumerTeenChecking
        {
            public static readonly int[] TeenCheckingRange = new int[0];
            public static string TeenCheckingLabel => Jalvitor.Udb.Mobile.Core.Constants.ResourceLoader.GetString(nameof(TeenCheckingLabel));
        }
        #endregion

        #region | Ctors |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConsumerDepositProduct()
        {

        }
        #endregion
    }
}
