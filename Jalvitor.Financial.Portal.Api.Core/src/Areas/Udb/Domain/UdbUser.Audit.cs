namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    /// <summary>The user as an audited action names them: their user name and session.</summary>
    public sealed partial class UdbUser
    {
        public string UserName => Username;
        public string SenseId { get; set; }
    }
}
