/*
 * Holds one account tab's name and description, plus three lists of full-screen items: profile,
 * contributions and required minimum distribution. Each setter goes through SetProperty, so
 * replacing a list raises PropertyChanged. Items added to or removed from an existing list are
 * reported only by that collection's own events. The three lists are null until assigned.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.RIA
{
    /// <summary>
    /// Account Tab Model
    /// </summary>
    public sealed class AccountTabModel : ObservableObject
    {
        /// <summary>
        /// Unlike the list fields, these two have no null! initialiser; both are null until set.
        /// </summary>
        string _accountName;
        public string AccountName
        {
            get { return _accountName; }
            set { SetProperty(ref _accountName, value); }
        }

        string _accountDescription;
        public string AccountDescription
        {
            get { return _accountDescription; }
            set { SetProperty(ref _accountDescription, value); }
        }

        ObservableCollection<FullScreenListItem> _profile = null!;
        public ObservableCollection<FullScreenListItem> Profile
        {
            get { return _profile; }
            set { SetProperty(ref _profile, value); }
        }

        ObservableCollection<FullScreenListItem> _contributions = null!;
        public ObservableCollection<FullScreenListItem> Contributions
        {
            get { return _contributions; }
            set { SetProperty(ref _contributions, value); }
        }

        ObservableCollection<FullScreenListItem> _requiredMinimumDistribution = null!;
        public ObservableCollection<FullScreenListItem> RequiredMinimumDistribution
        {
            get { return _requiredMinimumDistribution; }
            set { SetProperty(ref _requiredMinimumDistribution, value); }
        }
    }
}
