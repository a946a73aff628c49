using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Threading;
using System.Threading.Tasks;


namespace Jalvitor.Elrilia.Mobile.Core.Models
{
	/// <summary>
	/// Settings for a cached data load: the delegate that fetches fresh data, the cache key and
	/// cancellation token.
	/// </summary>
	public sealed class ExecuteCommandModel<TDataModel, TModel> where TDataModel: IDataModel<TModel>
	{
		/// <summary>
		/// Called to fetch data when the cached copy cannot be used; the returned TModel fills the
		/// data model.
		/// </summary>
		public Func<Task<TModel>> LoadApiData { get; set; }
		public CommandManagerType Type { get; set; }
		public string CacheKey { get; set; }
		public CancellationToken CancellationToken { get; set; }
		public int Count { get; set; }

		/// <summary>
		/// The command manager's form: the work, its cache key, a flag the model keeps no member for, the token and the kind.
		/// </summary>
		public ExecuteCommandModel(Func<Task<TModel>> loadApiData, string cacheKey, bool enqueued, CancellationToken cancellationToken, CommandManagerType type)
		{
			LoadApiData = loadApiData;
			CacheKey = cacheKey;
			CancellationToken = cancellationToken;
			Type = type;
		}
	}
}
