/*
 * The details ProfileClient.GetUserDetailsAsync reads for a user id, including whether the email
 * and phone are confirmed.
 */
namespace Jalvitor.Identity.Client.Models
{
    public class UserDetail
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsEmailConfirmed { get; set; }
        public bool IsPhoneNumberConfirmed { get; set; }
    }
}
