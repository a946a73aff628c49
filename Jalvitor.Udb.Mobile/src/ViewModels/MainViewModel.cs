namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The main screen's state other screens read: the account it shows (set by nothing yet).
    /// </summary>
    public static class MainViewModel
    {
        public static CurrentAccountOptions CurrentAccount { get; set; }
    }

    /// <summary>The account the main screen shows: its options (the third names its external linking).</summary>
    public sealed class CurrentAccountOptions
    {
        public string Option3 { get; set; }
    }
}
