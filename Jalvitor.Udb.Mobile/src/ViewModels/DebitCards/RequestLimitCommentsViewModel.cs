/*
 * Backs a screen for editing a comment on a limit request. ApplyQueryAttributes sets the
 * navigation bar type, the editing flag and a starting comment from the query. The starting
 * comment is stored in _commentAux as the baseline. The Comment setter enables Save only while the
 * text differs from that baseline and from a resource text. SaveCommand copies the current comment
 * into the baseline and disables Save. InitializeCommands subscribes a handler that refreshes
 * SaveCommand whenever SaveEnabled changes, so it must run before SaveEnabled is changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    public sealed class RequestLimitCommentsViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IToastService _toastService;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        private readonly ICommandManager _commandManager;
        private string _comment;
        /// <summary>
        /// Baseline against which Comment is compared; it is replaced on save and when a comment
        /// arrives through the query.
        /// </summary>
        private string _commentAux;
        private bool _isEditing;
        private bool _saveEnabled;
        private NavigationBarType _navigationType;
        private ICommand _backCommand;
        private ICommand _saveCommand;

        public bool IsEditing
        {
            get => _isEditing;
            set => _ = NotifyPropertyChanged(ref _isEditing, value);
        }

        public string Comment
        {
            get => _comment;
            set
            {
                // The Save state is recomputed only when NotifyPropertyChanged returns true.
                if (NotifyPropertyChanged(ref _comment, value))
                {
                    // Save is disabled if the text equals the TransferLimitComment resource text
                    // or the baseline. Otherwise non-blank text must also differ from the baseline
                    // after trimming. For example, with baseline "ok", the text "ok " trims to
                    // "ok" and keeps Save disabled. Whitespace-only text with baseline "ok" passes
                    // all three checks and enables Save.
                    SaveEnabled = _comment != _resourceManager.GetContent("TransferLimitComment") && !string.Equals(_comment, _commentAux) && (string.IsNullOrWhiteSpace(_comment) || !string.Equals(_comment.Trim(), _commentAux));
                }
            }
        }

        public bool SaveEnabled
        {
            get => _saveEnabled;
            set => NotifyPropertyChanged(ref _saveEnabled, value);
        }

        public NavigationBarType NavigationType
        {
            get => _navigationType;
            set => NotifyPropertyChanged(ref _navigationType, value);
        }

        public ICommand BackCommand { get => _backCommand; set => NotifyPropertyChanged(ref _backCommand, value); }
        public ICommand SaveCommand { get => _saveCommand; set => NotifyPropertyChanged(ref _saveCommand, value); }

        public RequestLimitCommentsViewModel(
            INavigationService navigationService,
            IToastService toastService,
            IDialogService dialogService,
            IResourceManager resourceManager,
            IErrorService errorService,
            ICommandManager commandManager
        )
        {
            _navigationService = navigationService;
            _toastService = toastService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _errorService = errorService;
            _commandManager = commandManager;
        }

        private async void CommentsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only SaveEnabled changes are forwarded, so the Save button's enabled state follows
            // the flag.
            if (string.Equals(e.PropertyName, nameof(SaveEnabled)))
            {
                // This dereferences SaveCommand, which is assigned only in InitializeCommands.
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        public sealed override void InitializeCommands()
        {
            // Until this subscription exists, SaveEnabled changes do not reach SaveCommand.
            PropertyChanged += CommentsViewModel_PropertyChanged;

            ICommand createCommand(string destination)
            {
                return _commandManager.CreateCommand(async (arg) =>
                {
                    await _navigationService.NavigateToAsync(destination);
                });
            }

            BackCommand = _commandManager.CreateCommand<object>((arg) =>
            {
                // Returns the navigation task, so the command can await going back.
                return _navigationService.GoBack();
            });

            SaveCommand = _commandManager.CreateCommand<object>((arg) =>
            {
                // Saving makes the current text the new baseline; Comment is unchanged, so its
                // setter does not rerun.
                _commentAux = Comment;
                SaveEnabled = false;
                return Task.CompletedTask;
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Resets the text and the baseline together, so a later comparison starts from an
            // empty state.
            Action clearComment = () =>
            {
                Comment = null;
                _commentAux = null;
            };
            if (query.ContainsKey(nameof(NavigationType)))
            {
                NavigationType = query[nameof(NavigationType)].DecodeAndDeserialize<NavigationBarType>();
            }

            if (query.ContainsKey(nameof(IsEditing)))
            {
                IsEditing = query[nameof(IsEditing)].DecodeAndDeserialize<bool>();
            }
            else
            {
                // A query without IsEditing is treated as a fresh entry and clears any previous
                // comment. A Comment in the same query is still applied afterwards.
                clearComment();
            }

            // The setter runs before the baseline is copied, so the comparison in it still uses
            // the old _commentAux. The lines after then reset the baseline to the incoming value
            // and disable Save.
            if (query.ContainsKey(nameof(Comment)))
            {
                Comment = query[nameof(Comment)];
                _commentAux = query[nameof(Comment)];
                SaveEnabled = false;
            }
        }
    }
}
