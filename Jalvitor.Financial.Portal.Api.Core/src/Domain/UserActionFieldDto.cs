namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// A changed field as callers hand it to the logging service; it becomes a UserActionField of
    /// the action being logged.
    /// </summary>
    public sealed class UserActionFieldDto
    {
        public string FieldName { get; set; }
        public string OldValue { get; set; }
        public string Value { get; set; }
    }
}
