/*
 * Holds a Dictionary of string keys to string values with refresh timestamps, state, status and a
 * wait value, every property settable publicly but readable only within the class.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation
{
    public sealed class GetAnnualIncomesDictResponseDataModel : IDataModel<Dictionary<string, string>>
    {
        #region Fields



        #endregion Fields



        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        /// <summary>
        /// The dictionary is kept by reference, so entries the caller adds or removes afterwards
        /// are reflected here.
        /// </summary>
        public Dictionary<string, string> Model { set; private get; }

        public System.DateTime LastRefreshTimeEnd { set; private get; }

        public System.DateTime LastRefreshTimeStart { set; private get; }

        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel
    }
}
