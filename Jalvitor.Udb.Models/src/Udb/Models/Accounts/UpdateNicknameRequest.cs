namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// A bank account's new nickname, as the rename screen sends it (the account by its number).
    /// </summary>
    public sealed class UpdateNicknameRequest
    {
        public string AccountNumber { get; set; }
        public string Nickname { get; set; }
        public string AccountType { get; set; }
    }

    /// <summary>
    /// The answer to a rename: whether the back end took it, and its message.
    /// </summary>
    public sealed class UpdateNicknameResponse
    {
        public Jalvitor.Udb.Models.Enums.StatusType StatusType { get; set; }
        public string Message { get; set; }
    }
}
