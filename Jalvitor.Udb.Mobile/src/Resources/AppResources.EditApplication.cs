/*
 * Each property looks its entry up afresh on every read through the class's ResourceManager and
 * Culture, under a key equal to the property's name. Date of birth, citizenship, marital status
 * and dependents each have a button headline, a subtitle, a label and an error entry.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The application's one-field edit screens' texts (EditSingleInputFieldsViewModel: the names, date of
    /// birth, citizenship, marital status, dependents, e-mail and mobile number), read by entry name.
    /// </summary>
    internal static partial class AppResources
    {
        /// <summary>
        /// Property names keep the entries' own mixed prefixes and case (Button_, subtitle_, lbl_,
        /// err) because nameof turns each name into its key. Renaming one to a house style would
        /// make it ask for an entry that does not exist.
        /// </summary>
        internal static string Button_Edit_Surname_Headline => ResourceManager.GetString(nameof(Button_Edit_Surname_Headline), Culture);
        internal static string Button_Edit_Maiden_Name_Headline => ResourceManager.GetString(nameof(Button_Edit_Maiden_Name_Headline), Culture);
        internal static string Button_Edit_PrevSurname_Headline => ResourceManager.GetString(nameof(Button_Edit_PrevSurname_Headline), Culture);
        internal static string subtitle_Edit_Maiden_Name_Headline => ResourceManager.GetString(nameof(subtitle_Edit_Maiden_Name_Headline), Culture);
        internal static string lbl_Edit_Surname_Headline => ResourceManager.GetString(nameof(lbl_Edit_Surname_Headline), Culture);
        /// <summary>
        /// errNamesFailed is the only error entry among the name texts, which cover surname, maiden
        /// name, previous surname, first name and middle name.
        /// </summary>
        internal static string errNamesFailed => ResourceManager.GetString(nameof(errNamesFailed), Culture);
        internal static string subtitle_Edit_First_Name_Headline => ResourceManager.GetString(nameof(subtitle_Edit_First_Name_Headline), Culture);
        internal static string lbl_Edit_First_Name_Headline => ResourceManager.GetString(nameof(lbl_Edit_First_Name_Headline), Culture);
        internal static string subtitle_Edit_Middle_Name_Headline => ResourceManager.GetString(nameof(subtitle_Edit_Middle_Name_Headline), Culture);
        internal static string lbl_Edit_Middle_Name_Headline => ResourceManager.GetString(nameof(lbl_Edit_Middle_Name_Headline), Culture);
        /// <summary>
        /// Suffixes differ between entries (_Headline, _Summary), and each suffix is part of the
        /// key, so a property's suffix must match its entry's.
        /// </summary>
        internal static string Button_Edit_DOB_Headline => ResourceManager.GetString(nameof(Button_Edit_DOB_Headline), Culture);
        internal static string subtitle_Edit_DOB_Summary => ResourceManager.GetString(nameof(subtitle_Edit_DOB_Summary), Culture);
        internal static string lbl_Edit_DOB_Summary => ResourceManager.GetString(nameof(lbl_Edit_DOB_Summary), Culture);
        internal static string errDobFailed => ResourceManager.GetString(nameof(errDobFailed), Culture);
        internal static string Button_Edit_Citizenship_Headline => ResourceManager.GetString(nameof(Button_Edit_Citizenship_Headline), Culture);
        internal static string subtitle_Edit_Citizenship_Headline => ResourceManager.GetString(nameof(subtitle_Edit_Citizenship_Headline), Culture);
        internal static string lbl_Edit_Citizenship_Summary => ResourceManager.GetString(nameof(lbl_Edit_Citizenship_Summary), Culture);
        internal static string errCitizenshipFailed => ResourceManager.GetString(nameof(errCitizenshipFailed), Culture);
        internal static string Button_Edit_Marital_Headline => ResourceManager.GetString(nameof(Button_Edit_Marital_Headline), Culture);
        internal static string subtitle_Edit_Marital_Headline => ResourceManager.GetString(nameof(subtitle_Edit_Marital_Headline), Culture);
        internal static string lbl_Edit_Marital_Summary => ResourceManager.GetString(nameof(lbl_Edit_Marital_Summary), Culture);
        internal static string errMaritalStatus => ResourceManager.GetString(nameof(errMaritalStatus), Culture);
        internal static string Button_Edit_Number_of_Dependents_Headline => ResourceManager.GetString(nameof(Button_Edit_Number_of_Dependents_Headline), Culture);
        internal static string subtitle_Edit_Number_of_Dependents_Headline => ResourceManager.GetString(nameof(subtitle_Edit_Number_of_Dependents_Headline), Culture);
        internal static string lbl_Edit_Number_of_Dependents_Summary => ResourceManager.GetString(nameof(lbl_Edit_Number_of_Dependents_Summary), Culture);
        internal static string errDependantsFailed => ResourceManager.GetString(nameof(errDependantsFailed), Culture);
        /// <summary>
        /// Among these entries, the e-mail field has only this error text.
        /// </summary>
        internal static string errEmailFailed => ResourceManager.GetString(nameof(errEmailFailed), Culture);
        internal static string PrimaryApplicantDetailsVM_PR_Subtitle => ResourceManager.GetString(nameof(PrimaryApplicantDetailsVM_PR_Subtitle), Culture);
        /// <summary>
        /// The mobile number's headline uses the editable_ prefix, which is also matched exactly as
        /// written.
        /// </summary>
        internal static string editable_Mobile_Number_Headline => ResourceManager.GetString(nameof(editable_Mobile_Number_Headline), Culture);
        /// <summary>
        /// As with every property here, a rename must be matched in the .resx, or the lookup finds
        /// no entry.
        /// </summary>
        internal static string errMobileFailed => ResourceManager.GetString(nameof(errMobileFailed), Culture);
    }
}
