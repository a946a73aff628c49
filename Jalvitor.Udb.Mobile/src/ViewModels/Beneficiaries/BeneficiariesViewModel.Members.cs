namespace Jalvitor.Udb.Mobile.ViewModels.Beneficiaries
{
    using Jalvitor.Udb.Mobile.Resources;

    /// <summary>
    /// The names the beneficiaries screen reads: its title, its texts by entry name from the app's
    /// text store (an entry the store has not reads as null) and the account's settings it goes back to.
    /// </summary>
    public sealed partial class BeneficiariesViewModel
    {
        private string _titleText;

        public string TitleText { get => _titleText; set => SetProperty(ref _titleText, value); }

        private static class PageNames
        {
            /// <summary>The account's settings page, the beneficiaries' screen was opened from.</summary>
            public const string AccountPage = "AccountSettingsPage";
        }

        private static class Translations
        {
            private static string Get(string key) => TextResources.ResourceManager.GetString(key, TextResources.Culture);

            public static class Beneficiaries
            {
                public static string AddBeneficiary => Get(nameof(AddBeneficiary));
                public static string ManageBeneficiaries => Get(nameof(ManageBeneficiaries));
                public static string Beneficiary_Validation => Get(nameof(Beneficiary_Validation));
                public static string FirstBeneficiary => Get(nameof(FirstBeneficiary));
                public static string SecondBeneficiary => Get(nameof(SecondBeneficiary));
                public static string ThirdBeneficiary => Get(nameof(ThirdBeneficiary));
                public static string FourthBeneficiary => Get(nameof(FourthBeneficiary));
                public static string FifthBeneficiary => Get(nameof(FifthBeneficiary));
                public static string BeneficiarySave => Get(nameof(BeneficiarySave));
                public static string BeneficiaryEmptyMessage => Get(nameof(BeneficiaryEmptyMessage));
                public static string BeneficiaryError_Title => Get(nameof(BeneficiaryError_Title));
                public static string BeneficiaryError_SubTitle => Get(nameof(BeneficiaryError_SubTitle));
                public static string BeneficiarySuccess => Get(nameof(BeneficiarySuccess));
                public static string BenefitiariesInfo => Get(nameof(BenefitiariesInfo));
                public static string WhatIsBenefitiariesDes => Get(nameof(WhatIsBenefitiariesDes));
            }

            public static class Common
            {
                public static string OkText => Get(nameof(OkText));
            }
        }
    }
}
