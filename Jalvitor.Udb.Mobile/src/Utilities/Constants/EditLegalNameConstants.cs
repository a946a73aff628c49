namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// The keys the enrollment screens read from the cache and the resource store, and the
    /// analytics names of the legal name fields.
    /// </summary>
    public static class JalvitorStatic
    {
        public const string UserStateModel = nameof(UserStateModel);
        public const string Individual = nameof(Individual);
        /// <summary>The app's one resource store, which every dictionary name reads.</summary>
        public const string ResourceDictionaryName = "TextResources";
        public const string Nameconstant = "Name - Save Button";
        public const string PopupTitle = "EditNamePopupTitle";
        public const string BbConfirmationConstantMessage = "EditERBackConfirmationContent";
        public const string Cancel = nameof(Cancel);
        public const string Save = nameof(Save);
        public const string LegalFirstName = nameof(LegalFirstName);
        public const string LegalInitialName = nameof(LegalInitialName);
        public const string LegalLastName = nameof(LegalLastName);
    }

    /// <summary>
    /// The legal name screen's analytics action names and flags, as its other actions spell them.
    /// </summary>
    public static class EditLegalNameFlag
    {
        public const string FlagTrue = "- Flag = True";
        public const string FlagFalse = "- Flag = False";
        public const string EditMiddleEntry = "Edit Legal Name -Middle Name Entry";
        public const string EditMiddleEnable = "Edit Legal Name -Middle Name +Enable";
        public const string InitialNameUnfocused = "Edit Legal Name View Updates Special- Name Legal Middle Name";
        public const string LastNameFocused = "Edit Legal Name View Updates Current- Name Legal Last Name";
        public const string EditLastnamFocused = "Edit Legal Name View Updates Special- Name Legal Last Name";
        public const string Backform = "Edit Legal Name Back";
        /// <summary>The suffix list's entry of no suffix.</summary>
        public const string BbNameSuffixItemsConstants = "None - No Suffix";
    }

    /// <summary>
    /// The patterns the name fields are checked against.
    /// </summary>
    public static class RegexFormats
    {
        /// <summary>A character other than a letter: the first and last names' error condition matches it.</summary>
        public const string LettersNameFormat = "[^a-zA-Z]";
        /// <summary>Letters and spaces only: the middle name's error condition is a mismatch.</summary>
        public const string LettersAndSpaceNameFormat = "^[a-zA-Z ]+$";
    }
}
