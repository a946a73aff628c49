/*
 * Carries a UdbUser model with refresh timestamps, state, status and a wait value; every property
 * has a public setter and a private getter.
 */
using System;

using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation
{
    /// <summary>
    /// Unlike GetUDBUserResponseDataModel, this type is sealed and has only the IDataModel members,
    /// with no Profile, MemberSince or Login properties.
    /// </summary>
    public sealed class UdbUserResponseDataModel : IDataModel<UdbUser>
    {
        #region Fields



        #endregion Fields


        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        public UdbUser Model { set; private get; }

        public DateTime LastRefreshTimeEnd { set; private get; }

        public DateTime LastRefreshTimeStart { set; private get; }

        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel

    }
}
