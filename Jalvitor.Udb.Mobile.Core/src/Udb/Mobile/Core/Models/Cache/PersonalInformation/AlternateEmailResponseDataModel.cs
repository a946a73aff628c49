/*
 * Caches a single string model plus two DateTime stamps, a ModelState, a ModelStatus and an int
 * wait value, all write-only to outside code.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation
{
    public sealed class AlternateEmailResponseDataModel : IDataModel<string>
    {
        #region Fields



        #endregion Fields



        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        /// <summary>
        /// Null until assigned; because strings are immutable, the stored text can only be
        /// replaced, not changed in place.
        /// </summary>
        public string Model { set; private get; }

        public System.DateTime LastRefreshTimeEnd { set; private get; }

        public System.DateTime LastRefreshTimeStart { set; private get; }

        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel
    }
}
