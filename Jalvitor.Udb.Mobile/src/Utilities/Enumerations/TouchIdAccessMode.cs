namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// When biometric sign-in is asked for; the stored mode is one of these names.
    /// </summary>
    public static class TouchIdAccessMode
    {
        public const string AccessAfterFreshStartOnly = nameof(AccessAfterFreshStartOnly);
    }
}
