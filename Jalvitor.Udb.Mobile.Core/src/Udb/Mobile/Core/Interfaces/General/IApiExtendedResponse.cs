namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Response for the Extended Api
	/// </summary>
	public interface IApiExtendedResponse
	{
		/// <summary>
		/// bool that indicates if the api has failed.
		/// </summary>
		public bool ApiFails { get; set; }		
	}
}
