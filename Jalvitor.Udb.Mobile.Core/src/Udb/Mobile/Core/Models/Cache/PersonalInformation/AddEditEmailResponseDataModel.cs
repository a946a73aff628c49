/*
 * Keeps an HttpResponseMessage along with refresh timestamps, state, status and a wait value, each
 * assignable from outside and readable only inside.
 */
using System.Net.Http;

using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation
{
    public sealed class AddEditEmailResponseDataModel : IDataModel<HttpResponseMessage>
    {
        #region Fields



        #endregion Fields



        #region Properties



        #endregion Properties



        #region Constructors

        #endregion Constructors

        #region IDataModel

        /// <summary>
        /// Only the reference is held and nothing here disposes it, so disposing the response stays
        /// with the code that obtained it.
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
