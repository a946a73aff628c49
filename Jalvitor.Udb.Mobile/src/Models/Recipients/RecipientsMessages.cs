using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A command to the recipients list about the payee last chosen (<see cref="RecipientMessage"/>).
    /// </summary>
    public sealed class RecipientsCommandMessage
    {
        public enum CommandType { OneTimePayment }

        public CommandType Type { get; set; }
    }

    /// <summary>
    /// The payee chosen on the recipients list.
    /// </summary>
    public sealed class RecipientMessage
    {
        public int recipientId { get; set; }
    }

    /// <summary>
    /// The payee a payment is made to.
    /// </summary>
    public sealed class BillPayRecipientModel
    {
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        public string PayeeId { get; set; }
        public string PhoneNumber { get; set; }
    }

    public enum NavigationParameterTypes { RecipientName, PayeeModel }

    /// <summary>
    /// The parameters a navigation hands to the next screen, by name.
    /// </summary>
    public sealed class NavigationModel
    {
        public Dictionary<string, object> NavigationParameter { get; set; }

        private static readonly NavigationModel Instance = new NavigationModel();

        /// <summary>The navigation's shared model, with the loans a payment can go to.</summary>
        public static NavigationModel GetInstance() => Instance;

        public Jalvitor.Udb.Mobile.Models.Borrow.BorrowAccountsFileUseCase BorrowAccountsFileUseCase { get; } = new Jalvitor.Udb.Mobile.Models.Borrow.BorrowAccountsFileUseCase();
    }
}
