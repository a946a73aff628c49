/*
 * Holds an HttpResponseMessage and its refresh bookkeeping; outside code may write all six
 * properties but read none.
 */
using System.Net.Http;

using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation
{
    public sealed class MaritalDependantResponseDataModel : IDataModel<HttpResponseMessage>
    {
        #region Fields



        #endregion Fields



        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        /// <summary>
        /// The response is held by reference and never disposed here, so releasing it remains the
        /// job of the code that obtained it.
        /// </summary>
        public HttpResponseMessage Model { set; private get; }

        public System.DateTime LastRefreshTimeEnd { set; private get; }


        public System.DateTime LastRefreshTimeStart { set; private get; }

        public ModelState ModelState { set; private get; }

        public ModelStatus ModelStatus { set; private get; }

        public int RefreshWaitTime { set; private get; }

        #endregion IDataModel

    }
}
