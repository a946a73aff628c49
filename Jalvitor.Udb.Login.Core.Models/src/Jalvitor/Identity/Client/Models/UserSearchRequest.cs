namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A page of the identity server's users that match the given login name and/or UDB user id
    /// (or only the number of matches).
    /// </summary>
    public class UserSearchRequest
    {
        public UserSearchRequest(int page, int pageSize)
        {
            Page = page;
            PageSize = pageSize;
        }

        public int Page { get; set; }
        public int PageSize { get; set; }
        public string UserName { get; set; }
        public string UdbUserId { get; set; }
        public bool ReturnTotalMatchesOnly { get; set; }
    }
}
