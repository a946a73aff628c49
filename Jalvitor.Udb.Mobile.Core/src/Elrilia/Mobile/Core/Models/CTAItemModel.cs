using Xamarin.CommunityToolkit.ObjectModel;
using System.Windows.Input;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
    /// <summary>
    /// Call-to-action button model with text, command and accessibility description.
    /// </summary>
    public sealed class CTAItemModel: ObservableObject
    {
        private string _title;
        private ICommand _itemClickedCommand;
        private string _aDADescription;
        /// <summary>
        /// This field has no public property, so the command parameter cannot be set or bound from
        /// outside the class.
        /// </summary>
        private object _itemClickedCommandParameter;
        private string _automationId;

        public CTAItemModel() { }

        /// <summary>The add-account call to action under a loan transfer's account list, for the transfer's kinds.</summary>
        public CTAItemModel(Jalvitor.Udb.Mobile.Models.Borrow.RutType rutType, Jalvitor.Udb.Mobile.Models.Borrow.RutType loanRutType)
        {
            AutomationId = $"{rutType}{loanRutType}AddAccount";
        }

        public string Title { get { return _title; } set { _title = value; } }
        /// <summary>
        /// Screen-reader description for the button; it is separate from Title.
        /// </summary>
        public string ADADescription { get { return _aDADescription; } set { _aDADescription = value; } }
        public string AutomationId { get { return _automationId; } set { _automationId = value; } }
        public ICommand ItemClickedCommand { get { return _itemClickedCommand; } set { _itemClickedCommand = value; } }
        /// <summary>The call to action's command under the name the account sheets run it by, and the account it acts on.</summary>
        public ICommand CTACommand { get => ItemClickedCommand; set => ItemClickedCommand = value; }
        public Jalvitor.Udb.Models.Accounts.BankAccount BankAccount { get; set; }

        // The message and link button a sheet shows under its list (the recipients sheet).
        public string Message { get; set; }
        /// <summary>The command the call to action runs (ICommandManager.RunCommand), when it has one.</summary>
        public string DeepLink { get; set; }
        public string ButtonText { get; set; }
        public ICommand ButtonCommand { get; set; }

        // The button stack's call to action: its text is the title, its command the item's.
        public string TextCTA { get => Title; set => Title = value; }
        public ICommand Command { get => ItemClickedCommand; set => ItemClickedCommand = value; }
        public Xamarin.Forms.Style ButtonStyle { get; set; }
        public Xamarin.Forms.ImageSource ButtonIcon { get; set; }

        // The add and manage rows' texts of a sheet of linked accounts (the external accounts sheet).
        public string AddAccount { get; set; }
        public string AddAccountSubtitle { get; set; }
        public string ManageAccount { get; set; }
        public string ManageAccountSubtitle { get; set; }
    }
}
