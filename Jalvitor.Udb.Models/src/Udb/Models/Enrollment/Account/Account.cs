namespace Jalvitor.Udb.Models.Enrollment.Account
{
    /// <summary>
    /// An account opened by an enrollment application (api/Account/...); no caller reads a field of
    /// it yet.
    /// </summary>
    public sealed partial class Account
    {
    }
}
