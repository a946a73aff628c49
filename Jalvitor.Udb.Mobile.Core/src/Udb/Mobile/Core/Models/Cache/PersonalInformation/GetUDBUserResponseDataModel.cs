/*
 * Combines three public read-write properties, a UdbUser profile and two strings, with the
 * write-only IDataModel members for a UdbUser; unlike its sealed siblings, the class can be
 * subclassed.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation
{
    public class GetUDBUserResponseDataModel : IDataModel<UdbUser>
    {
        #region Fields



        #endregion Fields



        #region Properties

        /// <summary>The user as the personal information intercept read it, the member's start and login.</summary>
        public UdbUser Profile { get; set; }
        /// <summary>
        /// Plain strings with no validation; each is null unless set.
        /// </summary>
        public string MemberSince { get; set; }
        public string Login { get; set; }



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        /// <summary>
        /// This has separate storage from Profile, so assigning Model leaves Profile unchanged, and
        /// only Profile can be read from outside.
        /// </summary>
        public UdbUser Model { set; private get; }

        public System.DateTime LastRefreshTimeEnd { set; private get; }

        public System.DateTime LastRefreshTimeStart { set; private get; }

        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel
    }
}
