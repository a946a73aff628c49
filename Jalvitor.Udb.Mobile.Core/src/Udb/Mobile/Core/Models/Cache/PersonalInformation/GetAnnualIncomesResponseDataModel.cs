/*
 * Stores a ReadOnlyDictionary of string to string with refresh bookkeeping; outside code may
 * assign each of the six properties but cannot read any of them back.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation
{
    public sealed class GetAnnualIncomesResponseDataModel : IDataModel<ReadOnlyDictionary<string, string>>
    {
        #region Fields



        #endregion Fields



        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        /// <summary>
        /// The wrapper blocks edits made through itself, but changes to the dictionary it wraps
        /// still appear through it.
        /// </summary>
        public ReadOnlyDictionary<string, string> Model { set; private get; }

        public System.DateTime LastRefreshTimeEnd { set; private get; }

        public System.DateTime LastRefreshTimeStart { set; private get; }

        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel
    }
}
