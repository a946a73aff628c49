/*
 * Keeps a GetUrlsResponse as the model. Besides the usual refresh fields, it also implements
 * IDataModelExtended and carries an ExpirationDate.
 */
using Jalvitor.Udb.Login.Core.Enums;
using Jalvitor.Udb.Login.Core.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    #region snippet_UrlsDataModelCode
    public sealed class UrlsDataModel : IDataModel<GetUrlsResponse>, IDataModelExtended
    #endregion
    {
        #region snippet_UrlsDataModelCode
        public GetUrlsResponse Model { get; set; }

		public DateTime LastRefreshTimeEnd { get; set; }
		public DateTime LastRefreshTimeStart { get; set; }
		public ModelState ModelState { get; set; }
		public ModelStatus ModelStatus { get; set; }
		public int RefreshWaitTime { get; set; }
		/// <summary>
		/// Independent of the refresh times, and nothing here sets it, so it stays
		/// DateTime.MinValue until assigned.
		/// </summary>
		public DateTime ExpirationDate { get; set; }
		#endregion
	}
}
