/*
 * Two property bags with no behavior: the base class holds four strings (identity status, first
 * name, last name, email), and the sealed subclass inherits them and adds OriginationType.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SAMLBlendRequestViewModel : SAMLRequestViewModel
    {
        public string OriginationType { get; set; } = null;
    }
    
    public class SAMLRequestViewModel
    {
        public string IdentityStatus { get; set; } = null;
        public string FirstName { get; set; } = null;
        public string LastName { get; set; } = null;
        public string Email { get; set; } = null;
        
    }
}
