namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    /// <summary>
    /// The UDB enrollment of a user being given an identity: whether it was completed.
    /// </summary>
    public sealed class UdbUserEnrollment
    {
        public bool IsCompleted { get; set; }
    }
}
