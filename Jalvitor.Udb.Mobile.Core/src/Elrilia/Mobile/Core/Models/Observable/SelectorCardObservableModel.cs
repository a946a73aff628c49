/*
 * Holds the display, selection and enabled state of one selectable card for data binding. Each
 * property stores into its own field through SetProperty, which raises PropertyChanged only when
 * the new value differs from the old. Selection, enabling and icon presence are plain flags set
 * from outside. The class derives none of them from the other values.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    public sealed partial class SelectorCardObservableModel : ObservableObject
    {
        string _header;
        public string Header { get => _header; set => SetProperty(ref _header, value); }

        string _subheader;
        public string Subheader { get => _subheader; set => SetProperty(ref _subheader, value); }

        string _leftIconSource;
        public string LeftIconSource { get => _leftIconSource; set => SetProperty(ref _leftIconSource, value); }

        string _ADADescription;
        public string ADADescription { get => _ADADescription; set => SetProperty(ref _ADADescription, value); }
       
        int _headerMaxLines;
        public int HeaderMaxLines { set => SetProperty(ref _headerMaxLines, value); }

        int _subheaderMaxLines;
        public int SubheaderMaxLines { set => SetProperty(ref _subheaderMaxLines, value); }

        public object ObjectRef { set => SetProperty(ref _objectRef, value); }
        object _objectRef;

        /// <summary>
        /// Not derived from LeftIconSource: setting an icon source leaves this false until the
        /// caller sets it too.
        /// </summary>
        public bool HasLeftIcon  { get => _hasLeftIcon; set => SetProperty(ref _hasLeftIcon, value); }
        bool _hasLeftIcon;

        /// <summary>
        /// Starts false. Nothing here clears the selection of other cards, so keeping a single
        /// selected card in a list is up to whoever sets this.
        /// </summary>
        public bool IsItemSelected { get => _isItemSelected; set => SetProperty(ref _isItemSelected, value); }
        bool _isItemSelected;

        /// <summary>
        /// Also starts false, so a newly built card counts as disabled until it is enabled
        /// explicitly.
        /// </summary>
        public bool IsItemEnabled { get => _isItemEnabled; set => SetProperty(ref _isItemEnabled, value); }
        bool _isItemEnabled;

        public bool HasIsItemSelectedIcon { set => SetProperty(ref _hasIsItemSelectedIcon, value); }
        bool _hasIsItemSelectedIcon;

        /// <summary>
        /// The command and its parameter are set separately. Parameters compare with Equals, so a
        /// parameter equal to the old one raises no notice.
        /// </summary>
        public ICommand CardCommand { get => _cardCommand; set => SetProperty(ref _cardCommand, value); }
        ICommand _cardCommand;
        public object CardCommandParameter { get => _cardCommandParameter; set => SetProperty(ref _cardCommandParameter, value); }
        object _cardCommandParameter;
        public string BankAcronym { set => SetProperty(ref _bankAcronym, value); }
        string _bankAcronym;

        string _headerAutomationId;
        public string HeaderAutomationId { get => _headerAutomationId; set => SetProperty(ref _headerAutomationId, value); }

        string _selectorSubheaderAutomationId;
        public string SelectorSubheaderAutomationId { set => SetProperty(ref _selectorSubheaderAutomationId, value); }

        string _numbersAutomationId;
        public string NumbersAutomationId { set => SetProperty(ref _numbersAutomationId, value); }

        string _rightIconAutomationId;
        public string RightIconAutomationId { get => _rightIconAutomationId; set => SetProperty(ref _rightIconAutomationId, value); }

        string _leftIconAutomationId;
        public string LeftIconAutomationId { get => _leftIconAutomationId; set => SetProperty(ref _leftIconAutomationId, value); }
    }
}
