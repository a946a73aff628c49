namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// The person's name parts chosen from lists: the suffixes, in the order the list shows them.
    /// </summary>
    public static class Person
    {
        public static class NameSuffix
        {
            public const string None = "None - No Suffix";
            public const string I = "I";
            public const string II = "II";
            public const string III = "III";
            public const string IV = "IV";
            public const string Jr = "Jr";
            public const string MD = "MD";
            public const string Esq = "Esq";
            public const string CPA = "CPA";
            public const string PE = "PE";
            public const string RN = "RN";
            public const string DDS = "DDS";
            public const string DVM = "DVM";
            public const string PhD = "PhD";
            public const string Sr = "Sr";
        }
    }

    /// <summary>
    /// The kinds of template an enrollment's cached state keeps.
    /// </summary>
    public enum EnrollmentTemplateTypes
    {
        Applicant
    }
}
