/*
 * Asks for a username and password to be attached to an existing user id. Data annotations mark
 * the id and the password as required.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models.UserRegistration.Request
{
    public sealed class AddCredentialsRequest
    {
        #region Publics
       
        /// <summary>
        /// [Required] on a non-nullable int always passes validation, because an unset UserId is 0,
        /// not null.
        /// </summary>
        [Required]
        public int UserId
        {
            get => _userId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userId = value;
        }

        /// <summary>
        /// Has no [Required] attribute, so a request may leave Username out.
        /// </summary>
        public string Username
        {
            get => _username;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _username = value;
        }

        [Required]
        public string Password
        {
            get => _password;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _password = value;
        }
        #endregion

        #region Privates

        private int _userId;
        private string _username;
        private string _password;
        
        #endregion
    }
}
