namespace Jalvitor.Udb.Models.Profile
{
    /// <summary>
    /// The answer to a profile picture upload: the user with the new picture.
    /// </summary>
    public sealed class ProfilePictureResponse
    {
        public Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser UdbUser { get; set; }
    }
}
