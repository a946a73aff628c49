/*
 * Holds a full-screen modal's content, button texts, button visibility flags and button commands,
 * all supplied by the caller through properties. OnInitialize ignores its arguments and does
 * nothing, so the modal shows only what callers assign. Nothing in the class reads the fields
 * itself.
 */
using Jalvitor.Udb.Mobile.Core.Models.Modals;
using System.Security.Cryptography;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    /// <summary>
    /// Full-screen modal whose content, buttons and commands are all set through write-only
    /// properties. Nothing is read from the navigation arguments.
    /// </summary>
    public sealed class FullScreenModalViewModel : BaseViewModel
    {
        /// <summary>
        /// The Lottie property has only a setter, so this class offers no way to read this value
        /// back.
        /// </summary>
        private string _lottie;
        private string _title;
        private string _description;
        private string _primaryButtonText;
        private string _secondaryButtonText;

        /// <summary>
        /// These three display flags are likewise set through write-only properties, and nothing in
        /// this class reads them.
        /// </summary>
        private bool _displayCloseButton;
        private bool _displayPrimaryButton;
        private bool _displaySecondaryButton;

        /// <summary>
        /// The commands are stored exactly as given, including null; the class neither checks nor
        /// wraps them.
        /// </summary>
        private System.Windows.Input.ICommand _closeCommand;
        private System.Windows.Input.ICommand _primaryButtonCommand;
        private System.Windows.Input.ICommand _secondaryButtonCommand;

        // ------ PUBLIC PROPERTIES ------
        public string Lottie { set => _lottie = value; }
        /// <summary>
        /// Every setter here assigns its field directly and raises no property-changed
        /// notification.
        /// </summary>
        public string Title { get => this._title; set => this._title = value; }
        public string Description { get => _description; set => _description = value; }
        public string PrimaryButtonText { get => _primaryButtonText; set => _primaryButtonText = value; }
        public string SecondaryButtonText { get => _secondaryButtonText; set => _secondaryButtonText = value; }
        public bool DisplayCloseButton { set => _displayCloseButton = value; }
        public bool DisplayPrimaryButton { set => _displayPrimaryButton = value; }
        public bool DisplaySecondaryButton { set => _displaySecondaryButton = value; }
        public System.Windows.Input.ICommand CloseCommand { get => _closeCommand; set => _closeCommand = value; }
        public System.Windows.Input.ICommand PrimaryButtonCommand { get => _primaryButtonCommand; set => _primaryButtonCommand = value; }
        public System.Windows.Input.ICommand SecondaryButtonCommand { get => _secondaryButtonCommand; set => _secondaryButtonCommand = value; }


        // ------ CONSTRUCTOR ------
        public FullScreenModalViewModel(){

        }

        // ------ PUBLIC METHODS ------
        public sealed override void OnInitialize(params object[] args)
        {

        }
    }
}
