namespace Jalvitor.Udb.Models.AccountAggregation.Enums
{
    /// <summary>
    /// The state of an external account's link: none to tell, the sign-in refused, or the
    /// password changed at the institution.
    /// </summary>
    public enum AggregationStatusEnum
    {
        None,
        LoginDataInvalid,
        PasswordInvalid
    }
}
