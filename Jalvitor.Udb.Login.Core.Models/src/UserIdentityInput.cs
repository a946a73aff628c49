namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// Identity data sent for an in-flight validation: the ids, names and email that
    /// UserIdentityInflight carries back.
    /// </summary>
    public sealed class UserIdentityInput
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string Email { get; set; }
    }
}
