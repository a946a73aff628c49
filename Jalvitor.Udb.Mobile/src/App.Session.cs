namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App
    {
        /// <summary>The session's token in memory, as the inactivity timer renews it.</summary>
        public static string JWT { get; set; }

        /// <summary>Whether a biometric sign-in holds the session (the inactivity time is then not counted).</summary>
        public static bool IsBiometricGranted { get; set; }
    }
}
