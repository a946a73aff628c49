/*
 * A smaller sign-in result: access and refresh tokens, expiry, user id, user name and brand id.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbAuthenticationInfoLite
{
    public string AccessToken { get; set; }
    
    public string RefreshToken { get; set; }

    public int UserId { get; set; }
    
    public long TokenExpires { get; set; }
    
    public string UserName { get; set; }
    
    public int BrandId { get; set; }
}
