namespace Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

/// <summary>One of the user's phones: its kind (the primary one, or another) and its number.</summary>
public sealed class UdbUserPhoneNumber
{
    public ContactType ContactType { get; set; }
    public string Value { get; set; }
}

/// <summary>The kind of a user's contact detail.</summary>
public enum ContactType
{
    Primary,
    Other
}
