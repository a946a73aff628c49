/*
 * Logout request in which only Username is readable by other code, and the other values are
 * set-only.
 */
namespace Jalvitor.Udb.Models.Authentication
{
    public sealed class LogoutRequest
    {        
        public string CurrentLocation { private get; set; }        
        public bool IsWebBrowser { private get; set; }
        public string Username { get; set; }
    }
}
