/*
 * Defines a named restriction with an optional description. Data annotations mark Id as its key
 * and Name as required. It also links to the user associations that carry the restriction.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class UdbRestriction
    {
        #region Publics
        /// <summary>
        /// Tools that read data annotations, such as Entity Framework, treat Id as the primary key.
        /// </summary>
        [Key]
        public int Id
        {
            get => _id;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _id = value;
        }

        /// <summary>
        /// Validation that honors [Required] rejects a null, empty or whitespace-only Name, but the
        /// setter itself accepts any value.
        /// </summary>
        [Required]
        public string Name
        {
            get => _name;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _name = value;
        }

        public string Description
        {
            get => _description;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _description = value;
        }

        //Map
        public ICollection<UdbUserRestriction> UsersAssociations
        {
            // Stores into _userRestrictions, whose name differs from the property's.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userRestrictions = value;
        }
        #endregion

        #region Privates
        private int _id;
        private string _name;
        private string _description;
        private ICollection<UdbUserRestriction> _userRestrictions;
        #endregion
    }
}
