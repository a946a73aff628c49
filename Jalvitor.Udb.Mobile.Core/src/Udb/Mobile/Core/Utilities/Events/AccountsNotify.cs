namespace Jalvitor.Udb.Mobile.Core.Utilities.Events
{
    /// <summary>
    /// Sent (MessagingCenter, under its own name) when the accounts changed: Refresh asks the
    /// account views to reload, Notify to tell the user as well.
    /// </summary>
    public sealed class AccountsNotify
    {
        public bool Notify { get; set; }
        public bool Refresh { get; set; }

        /// <summary>
        /// Asks the account views to reload, telling the user nothing (a money movement the back end accepted).
        /// </summary>
        public static void SendRefresh() => Xamarin.Forms.MessagingCenter.Send(new AccountsNotify { Notify = false, Refresh = true }, nameof(AccountsNotify));
    }
}
