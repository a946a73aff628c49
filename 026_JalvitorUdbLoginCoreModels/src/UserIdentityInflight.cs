using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// Reduced identity carrying only ids, names and email.
    /// </summary>
    public sealed class UserIdentityInflight
    {
        public int UserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userId = value;
        }
        public string UserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userName = value;
        }
        public string FirstName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _firstName = value;
        }
        public string LastName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _lastName = value;
        }
        public string MiddleName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _middleName = value;
        }
        public string Email
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _email = value;
        }
        #region Privates
        private int _userId;
        private string _userName;
        private string _firstName;
        private string _lastName;
        private string _middleName;
        private string _email;
        #endregion
    }
}
