namespace Jalvitor.Udb.Models.Settings
{
    /// <summary>
    /// A signed-in user's password change (udb/profile/changePassword): the current password must match.
    /// </summary>
    public sealed class PasswordChangeRequest
    {
        public string OldPassword { get; set; }

        public string NewPassword { get; set; }
    }
}
