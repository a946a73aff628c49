namespace Jalvitor.Elrilia.Mobile.Core.Constants
{
    /// <summary>The Elrilia sign-in's secure-store key of the user's PIN.</summary>
    public static class PrefsConstants
    {
        public const string ELRILIA_PIN = nameof(ELRILIA_PIN);
    }

    /// <summary>The secure-store keys of the signed-in customer's role and customer id.</summary>
    public static class StringConstants
    {
        public const string Role = nameof(Role);
        public const string BrivodorId = nameof(BrivodorId);
    }
}

namespace Jalvitor.Elrilia.Mobile.Helpers
{
    /// <summary>What the support page's links tell it: identify the user, call the bank, call the bank's number.</summary>
    public enum ElriliaErrorEnums
    {
        Identifier,
        CallJalvitor,
        CallJalvitorNumber
    }
}
