/*
 * Pairs an HttpResponseMessage with refresh timestamps, a ModelState, a ModelStatus and an int
 * wait value, letting outside code set each one while every getter stays private.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

using System.Net.Http;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation
{
    public sealed class HttpResponseMessageDataModel : IDataModel<HttpResponseMessage>
    {
        #region Fields



        #endregion Fields

        #region Properties

        #endregion Properties

        #region Constructors

        #endregion Constructors

        #region IDataModel

        /// <summary>
        /// This is the same model type as AddEditEmailResponseDataModel but a separate class, and
        /// the held response is not disposed by this type.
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
