/*
 * The body ProfileClient.UpdateUserEmailAsync puts to change a user's email.
 */
namespace Jalvitor.Identity.Client.Models
{
    public class UpdateEmailRequest
    {
        public string Email { get; set; }
    }
}
