using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Settings
{
    public sealed partial class SecurityQuesViewModel
    {
        private bool _isFailed;
        private bool _isRetryExceeded;
        private bool _isSheetVisible;
        private string _sheetTitle;

        /// <summary>
        /// The page hides its content once a failure has used up the retries.
        /// </summary>
        public bool IsFailed { get => _isFailed; set => SetProperty(ref _isFailed, value); }
        public bool IsRetryExceeded { get => _isRetryExceeded; set => SetProperty(ref _isRetryExceeded, value); }

        /// <summary>
        /// The question sheet: shown with its title while a slot's questions are offered.
        /// </summary>
        public bool IsSheetVisible { get => _isSheetVisible; set => SetProperty(ref _isSheetVisible, value); }
        public string SheetTitle { get => _sheetTitle; set => SetProperty(ref _sheetTitle, value); }

        /// <summary>
        /// The screen's load: the questions into the three slots.
        /// </summary>
        private new Task RefreshCommand()
        {
            LoadQuestionsToSetFirstTime();
            return Task.CompletedTask;
        }

        /// <summary>
        /// The three slots start on the click-here prompt.
        /// </summary>
        private Task LoadSecurityQuestionsArry()
        {
            SecurityQuesArray = Enumerable.Repeat(MultiLanguageResources.Security_Question_Click_Here, 3).ToArray();
            return Task.CompletedTask;
        }

        /// <summary>
        /// A sheet item picked puts its question into the slot of the sheet it came from.
        /// </summary>
        private void ManageCommand()
        {
            // An answer typed is checked as a question picked is.
            PropertyChanged -= OnAnswerChanged;
            PropertyChanged += OnAnswerChanged;
            ItemSelectedFirst = new Command<ActionSheetItem>(item => SelectQuestion(0, item));
            ItemSelectedSecond = new Command<ActionSheetItem>(item => SelectQuestion(1, item));
            ItemSelectedThird = new Command<ActionSheetItem>(item => SelectQuestion(2, item));
        }

        private void OnAnswerChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Answer1) || e.PropertyName == nameof(Answer2) || e.PropertyName == nameof(Answer3))
                EnableDisableSaveCommand();
        }

        private void SelectQuestion(int slot, ActionSheetItem item)
        {
            var questions = (string[])_securityQuesArray.Clone();
            questions[slot] = item?.Description;
            SecurityQuesArray = questions;
            _sheetItems.Clear();
            IsSheetVisible = false;
            EnableDisableSaveCommand();
        }

        private void DisplaySheetItemSelectedList(ObservableCollection<ActionSheetItem> items, string title, string subtitle)
        {
            SheetItems = items;
            SheetTitle = title;
            IsSheetVisible = true;
        }

        private void BackToPreviousPage() => _navigationService.GoBackAsync();

        /// <summary>
        /// Tells the screens that listen (the settings list) that the questions were saved.
        /// </summary>
        private void QuestionsSet() => OnSaveClicked?.Invoke(this, new SecurityQuesEventArgs(_toastService, MultiLanguageResources.Securtiy_Question_Sucessfully_Updated, null, false));

        private static T Args<T>(object parameter) where T : class, new() => parameter as T ?? new T();
    }
}
