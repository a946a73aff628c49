/*
 * Links one user to one restriction as a join record with its own key, Id. UserId and
 * RestrictionId hold the raw ids. The ForeignKey attributes name those ids as the keys behind the
 * User and Restriction navigation properties, so a mapper that reads data annotations can resolve
 * either side from the stored id.
 */
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    /// <summary>
    /// Join row linking one user to one restriction by their ids.
    /// </summary>
    public sealed class UdbUserRestriction
    {
        #region Publics
        /// <summary>
        /// [Key] makes Id the primary key of the join record, so the user and restriction pair is
        /// not the key.
        /// </summary>
        [Key]
        public int Id
        {
            get => _id;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _id = value;
        }
        public int UserId
        {
            get => _userId;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userId = value;
        }
        /// <summary>
        /// Write-only here, yet the stored id is still the key named by the ForeignKey attribute on
        /// Restriction.
        /// </summary>
        public int RestrictionId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _restrictionId = value;
        }

        //Map & Foreign Key
        [ForeignKey("UserId")]
        public UdbUser User
        {
            get => _user;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _user = value;
        }

        //Map & Foreign Key
        [ForeignKey("RestrictionId")]
        public UdbRestriction Restriction
        {
            get => _restriction;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _restriction = value;
        }
        #endregion
        #region Privates
        private int _id;
        private int _userId;
        private int _restrictionId;
        private UdbUser _user;
        private UdbRestriction _restriction;
        #endregion
    }
}
