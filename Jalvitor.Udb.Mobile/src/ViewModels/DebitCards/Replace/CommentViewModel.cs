/*
 * Lets the user edit a free-text comment for a debit card replacement and sends it back to the
 * previous screen. ApplyQueryAttributes fills the text, a second stored comment and the navigation
 * bar style from the query. Each assignment to CommentText runs OnCommentTextChanged, which sets
 * MaxLengthError and SaveButtonEnabled. SaveCommand goes back with the comment, the stored second
 * value and a fixed "ScreenCame" marker. SaveCommand stays null until InitializeCommands runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.DebitCards;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards.Replace
{
    public sealed class CommentViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private string _commentText;
        /// <summary>
        /// Filled only from the DebitCardComment2 query key and returned unchanged as the
        /// CancelComment parameter on save; this screen never edits it.
        /// </summary>
        private string _commentAux;
        private NavigationBarType _navigationBarType;
        private bool _maxLengthError;
        private bool _saveButtonEnabled;

        #region public properties
        public string CommentText
        {
            get => _commentText;
            set
            {
                _commentText = value;
                OnPropertyChanged();
                OnCommentTextChanged();
            }
        }

        public NavigationBarType NavigationBarType
        {
            get => _navigationBarType;
            set
            {
                _navigationBarType = value;
                OnPropertyChanged();
            }
        }
        public bool MaxLengthError
        {
            get => _maxLengthError;
            set
            {
                _maxLengthError = value;
                OnPropertyChanged();
            }
        }
        public bool SaveButtonEnabled
        {
            get => _saveButtonEnabled;
            set
            {
                _saveButtonEnabled = value;
                OnPropertyChanged();
            }
        }


        public ICommand SaveCommand { get; private set; }
        #endregion
        public CommentViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        #region init commands
        public override void InitializeCommands()
        {
            async Task SaveCommandHandler()
            {
                // Only the length error stops saving here; an empty comment passes this check.
                if (MaxLengthError) return;

                await _navigationService.GoBackWithParametersAsync(
                    new Dictionary<string, object>
                    {
                        {DebitCardCommentKeys.Comment, CommentText},
                        {DebitCardCommentKeys.CancelComment,_commentAux},
                        {"ScreenCame","UpdateCommentLenghtCounter"}
                    });
            }
                SaveCommand = new AsyncCommand(SaveCommandHandler);
        }
        #endregion

        #region apply query attributes
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(DebitCardUpdateKeys.DebitCardComment))
                CommentText = query[DebitCardUpdateKeys.DebitCardComment];
            if (query.ContainsKey(DebitCardUpdateKeys.DebitCardComment2))
                _commentAux = query[DebitCardUpdateKeys.DebitCardComment2];
            if (query.ContainsKey(DebitCardUpdateKeys.ReplacementCardCommentsType))
            {
                // Enum.Parse throws if the text matches no NavigationBarType name or number, and
                // nothing here catches it.
                NavigationBarType = (NavigationBarType)Enum.Parse(typeof(NavigationBarType), query[DebitCardUpdateKeys.ReplacementCardCommentsType]);

            }

        } 
        #endregion

        #region onTextChanged event
        /// <summary>
        /// Resets both flags, then works them out again. Blank text disables save and is replaced
        /// with an empty string. Text over 100 characters sets the error. For example, 101
        /// characters gives MaxLengthError true and SaveButtonEnabled false, while exactly 100
        /// leaves saving enabled.
        /// </summary>
        private async void OnCommentTextChanged()
        {
            MaxLengthError = false;
            SaveButtonEnabled = true;
            if (string.IsNullOrWhiteSpace(CommentText))
            {
                SaveButtonEnabled = false;
                // Assigning CommentText re-enters this method through the setter. On that second
                // pass the text is already empty, so this check ends the recursion. For example, "
                // " or null is set to empty once and then stops.
                if (CommentText != string.Empty)
                    CommentText = string.Empty;
            }
            else if (CommentText.Length > 100)
            {
                MaxLengthError = true;
                SaveButtonEnabled = false;
            }

        }
        #endregion
    }
}
