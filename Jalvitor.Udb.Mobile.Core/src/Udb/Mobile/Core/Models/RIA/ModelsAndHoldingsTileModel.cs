/*
 * Holds the models and holdings tile's state: the holdings and models as lists, the RIA type, the
 * empty-state text and flag, the expand and sort commands, and the organisation. It also holds
 * observable full and filtered copies of the lists with their totals. SetProperty backs the first
 * group, so replacing one of those raises PropertyChanged; the totals and the four observable
 * collections are plain auto-properties that do not. Nothing here fills the filtered collections
 * from the full ones or computes MarketValue and ModelSum, so the code that assigns them must keep
 * them consistent.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;

namespace Jalvitor.Udb.Mobile.Core.Models.RIA
{
    using Jalvitor.Udb.Models.IXDEZO;

    /// <summary>
    /// Models And Holdings Tile Model
    /// </summary>
    public sealed class ModelsAndHoldingsTileModel : BaseTileViewModel<object>
    {
        List<Holdings> _holdings = null!;
        public List<Holdings> Holdings
        {
            get { return _holdings; }
            set { SetProperty(ref _holdings, value); }
        }

        RiaEnum _riaType;
        public RiaEnum RiaType
        {
            get { return _riaType; }
            set { SetProperty(ref _riaType, value); }
        }

        /// <summary>
        /// Models binds to a type because the using for Jalvitor.Udb.Models.IXDEZO sits inside the
        /// namespace. There it is searched before the enclosing Jalvitor.Udb.Mobile.Core.Models
        /// namespace. If that using were moved to the top of the file, the name would reach that
        /// namespace first.
        /// </summary>
        List<Models> _models = null!;
        public List<Models> Models
        {
            get { return _models; }
            set { SetProperty(ref _models, value); }
        }

        string _emptyStateText = null!;
        public string EmptyStateText
        {
            get { return _emptyStateText; }
            set { SetProperty(ref _emptyStateText, value); }
        }

        /// <summary>
        /// The null-forgiving operator in the getter only silences the compiler. ExpandCommand and
        /// SortedCommand return null until a command is assigned.
        /// </summary>
        ICommand _expandCommand = null!;
        public ICommand ExpandCommand
        {
            get { return _expandCommand!; }
            set { SetProperty(ref _expandCommand, value); }
        }

        bool _isEmptyStateVisible;
        public bool IsEmptyStateVisible
        {
            get { return _isEmptyStateVisible; }
            set { SetProperty(ref _isEmptyStateVisible, value); }
        }

        bool _isExpandButton;
        public bool IsExpandButton
        {
            get { return _isExpandButton; }
            set { SetProperty(ref _isExpandButton, value); }
        }

        ICommand _sortedCommand = null!;
        public ICommand SortedCommand
        {
            get { return _sortedCommand!; }
            set { SetProperty(ref _sortedCommand, value); }
        }

        Organization _organization = null!;
        public Organization Organization
        {
            get => _organization;
            set => SetProperty(ref _organization, value);
        }

        /// <summary>
        /// The tile's lists: every holding and model, the ones a collapsed tile shows, and their totals.
        /// </summary>
        public decimal MarketValue { get; set; }
        public decimal ModelSum { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<Holdings> HoldingList { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<Holdings> FilteredHoldingList { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<Models> AUMList { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<Models> FilteredAUMList { get; set; }
    }
}
