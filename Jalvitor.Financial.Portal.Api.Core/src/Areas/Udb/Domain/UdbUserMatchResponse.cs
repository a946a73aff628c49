/*
 * Returns four yes-or-no results of a user match, each false unless set.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;

public sealed class UdbUserMatchResponse
{
    public bool IsUserMatched { get; set; }
    
    public bool HasUsername { get; set; }
    public bool IsRegister { get; set; }
    public bool IsUserIdentityMatch { get; set; }
}
