/*
 * Carries a reduced view of a user: the numeric id, the user name, the first, middle and last
 * names, and the email. Each is a plain read-write property that only stores the value it is
 * given.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// Reduced identity carrying only ids, names and email.
    /// </summary>
    public sealed class UserIdentityInflight
    {
        /// <summary>
        /// Holds zero until it is assigned, because an int cannot be null.
        /// </summary>
        public int UserId
        {
            get => _userId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userId = value;
        }
        public string UserName
        {
            get => _userName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userName = value;
        }
        public string FirstName
        {
            get => _firstName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _firstName = value;
        }
        public string LastName
        {
            get => _lastName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _lastName = value;
        }
        /// <summary>
        /// Like the other strings, stays null until it is set. No member fills in empty text or
        /// joins the name parts together.
        /// </summary>
        public string MiddleName
        {
            get => _middleName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _middleName = value;
        }
        /// <summary>
        /// Stored exactly as given, since no format check runs when it is assigned.
        /// </summary>
        public string Email
        {
            get => _email;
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
