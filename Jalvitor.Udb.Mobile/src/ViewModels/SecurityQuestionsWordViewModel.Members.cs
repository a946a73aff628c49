using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The questions the screen picks from (their ids, the second form of each being the one kept),
    /// the answers it saves (each with its question and place), the questions picked so far, and the
    /// screen's own members its code calls.
    /// </summary>
    public sealed partial class SecurityQuestionsWordViewModel
    {
        public enum QuestionType
        {
            None,
            WhatCityOrTownWereYouBornIn,
            WhatIsTheNameOfYourOldestSibling,
            WhatIsTheFirstNameOfYourBestFriend,
            WhatWasYourHighSchoolMascot,
            WhatStateWereYouBornIn,
            AtWhatCityLocationDidYouFirstMeetYourSpouse,
            WhatIsYourPaternalGrandmothersFirstName,
            WhatWasTheModelOfYourFirstCar,
            WhatIsYourMothersBirthplace,
            WhatWasYourChildhoodNickname,
            WhatWasTheNameOfYourFirstWorkplace,
            WhatCityOrTownWasYourFirstJobLocatedIn,
            WhatIsTheNameOfTheStreetYouGrewUpOn,
            WhatIsTheNameOfTheStreetTheSchoolYourAreLocatedOn,
            WhatCityOrTownWereYouBornIn2,
            WhatIsTheNameOfYourOldestSibling2,
            WhatIsTheFirstNameOfYourBestFriend2,
            WhatWasYourHighSchoolMascot2,
            WhatStateWereYouBornIn2,
            AtWhatCityLocationDidYouFirstMeetYourSpouse2,
            WhatIsYourPaternalGrandmothersFirstName2,
            WhatWasTheModelOfYourFirstCar2,
            WhatIsYourMothersBirthplace2,
            WhatWasYourChildhoodNickname2,
            WhatWasTheNameOfYourFirstWorkplace2,
            WhatCityOrTownWasYourFirstJobLocatedIn2,
            WhatIsTheNameOfTheStreetYouGrewUpOn2,
            WhatIsTheNameOfTheStreetTheSchoolYourAreLocatedOn2
        }

        public enum QuestionTypeV2
        {
            WhatCityOrTownWereYouBornIn,
            WhatIsTheNameOfYourOldestSibling,
            WhatIsTheFirstNameOfYourBestFriend,
            WhatWasYourHighSchoolMascot,
            WhatStateWereYouBornIn,
            AtWhatCityLocationDidYouFirstMeetYourSpouse,
            WhatIsYourPaternalGrandmothersFirstName,
            WhatWasTheModelOfYourFirstCar,
            WhatIsYourMothersBirthplace,
            WhatWasYourChildhoodNickname,
            WhatWasTheNameOfYourFirstWorkplace,
            WhatCityOrTownWasYourFirstJobLocatedIn,
            WhatIsTheNameOfTheStreetYouGrewUpOn,
            WhatIsTheNameOfTheStreetTheSchoolYourAreLocatedOn
        }

        public sealed class AnswerViewModel
        {
            public QuestionTypeV2 QuestionId { get; set; }
            public string Answer { get; set; }
            public int OrderPriority { get; set; }
        }

        private List<QuestionType> _questionTypeReferenceList;
        private bool _loadingComplete;

        public ICommand BackCommand { get; set; }

        public bool LoadingComplete
        {
            get => _loadingComplete;
            set => SetProperty(ref _loadingComplete, value);
        }

        /// <summary>The device's preferences.</summary>
        private IPreferencesService Preferences => _preferencesService;

        /// <summary>A word (and its hint) that passed their checks.</summary>
        private bool IsSecurityWordValid() => SecurityWordIsValid && SecurityWordHintIsValid;

        /// <summary>
        /// The dropdowns show their questions again (picked, or the placeholder).
        /// </summary>
        private void ToggleSelectStyles()
        {
            OnPropertyChanged(nameof(PlaceHolderText1));
            OnPropertyChanged(nameof(PlaceHolderText2));
            OnPropertyChanged(nameof(PlaceHolderText3));
        }

        /// <summary>
        /// The dropdowns show the questions picked before, in their places (each question's text,
        /// lower-cased as a pick is shown, or its name while the store holds no text).
        /// </summary>
        private void AssignQuestions()
        {
            string Text(int place)
            {
                if (_questionTypeReferenceList.Count <= place)
                    return null;
                var name = _questionTypeReferenceList[place].ToString().TrimEnd('2');
                return (_resourceManager.ResourceManager.GetString(name + "Text") ?? name).ToLower();
            }
            PlaceHolderText1 = Text(0);
            PlaceHolderText2 = Text(1);
            PlaceHolderText3 = Text(2);
        }

        /// <summary>
        /// When the user's data is to be synced after the save (the flag the registration sets), the
        /// user's questions are read again from the bank.
        /// </summary>
        private async Task SetupDataFromUdbAsync(bool status, string username, string token)
        {
            if (status)
                await _securityQuestionsApiHandler.GetUserSecurityQuestions(username);
        }

        /// <summary>
        /// The response an error gives the screen: its message.
        /// </summary>
        private static class ExceptionManager
        {
            public static (string Code, string Message) GenerateResponse(Exception exception) => (exception?.GetType().Name, exception?.Message);
        }

        /// <summary>
        /// Whether the app was closed while the screen was shown (nothing sets it here).
        /// </summary>
        private static class GlobalSettings
        {
            public static bool ForceClosed { get; set; }
        }
    }
}
