namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The signed-in customer's profile as the products pages greet them.
    /// </summary>
    public sealed class AuthUserProfile
    {
        public string FirstName { get; set; }
    }
}
