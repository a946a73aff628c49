namespace Jalvitor.Udb.Mobile.Core.Models.Authentication
{
    /// <summary>
    /// The signed-in user of the app, shared by the whole process.
    /// </summary>
    public sealed class UserManager
    {
        public static UserManager Shared { get; } = new UserManager();

        public UserEntity DefaultEntity { get; } = new UserEntity();
    }
}
