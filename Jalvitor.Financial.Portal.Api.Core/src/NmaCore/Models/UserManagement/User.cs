namespace NmaCore.Models.UserManagement
{
    /// <summary>
    /// The user-management user that a portal identity carries.
    /// </summary>
    public class User
    {
        public enum AccountType
        {
            Nma
        }
    }
}
