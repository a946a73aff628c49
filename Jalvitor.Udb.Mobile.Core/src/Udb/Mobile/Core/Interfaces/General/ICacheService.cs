using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Cache contract. lifeSpan null means no expiry is passed; every call accepts cancellation.
	/// </summary>
	public partial interface ICacheService
	{
		/// <summary>
		/// Stores under the key the value last fetched of the type (the fetches keep their answer under
		/// the type's name); nothing is written when none was fetched.
		/// </summary>
		async Task WriteToCachedStorage<T>(string key)
		{
			var value = await GetAsync<T>(typeof(T).FullName);
			if (value != null) await SetAsync(key, value);
		}

		/// <summary>Tells the screens that show cached data to read it again.</summary>
		void InvokeRefreshScreenNotification() => Xamarin.Forms.MessagingCenter.Send<object>(this, nameof(InvokeRefreshScreenNotification));

		/// <summary>
		/// The entry of the key as it is stored, or null when there is none.
		/// </summary>
		object Get(string key) => GetValue<object>(key);

		/// <summary>Keeps the value under the key.</summary>
		Task SetObject<T>(string key, T value) => SetAsync(key, value);

		/// <summary>A claim of the sign-on to the bank's site, with its value.</summary>
		Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu.SingleSignOnClaim GetSingleSignOnRequestClaim(string name, string value, bool isEncrypted, bool isRequired)
			=> new Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu.SingleSignOnClaim { Name = name, Value = value, IsEncrypted = isEncrypted, IsRequired = isRequired };

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task SetAsync<T>(string key, T value, TimeSpan? lifeSpan = null,
			CancellationToken cancellationToken = default(CancellationToken));

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<T> GetAsync<T>(string key, CancellationToken cancellationToken = default(CancellationToken));

		/// <summary>A screen's content kept in the cache under its key (null when none is).</summary>
		Task<T> ReadContentAsync<T>(string key) => GetAsync<T>(key);

		/// <summary>The id of the application the enrollment works on (null while none is kept).</summary>
		Task<string> GetApplicationId() => GetAsync<string>(Utilities.Constants.CacheKeys.ApplicationIdKey);
		/// <summary>A choice the user made on a screen (a tile left expanded), kept under its name; the default when none is kept.</summary>
		async Task<string> GetUserPreferencies(string key, string defaultValue) => await GetAsync<string>(key) ?? defaultValue;
		Task SetUserPreferencies(string key, string value) => SetAsync(key, value);

		/// <summary>
		/// The factory is the source used to fill the cache for the key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<T> GetAsync<T>(string key, Func<Task<T>> factory, TimeSpan? lifeSpan = null,
			CancellationToken cancellationToken = default(CancellationToken));

		/// <summary>
		/// The bool reports the removal result rather than throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<bool> RemoveAsync(string key, CancellationToken cancellationToken = default(CancellationToken));

		/// <summary>
		/// The entry kept under the cache type's name (the default when there is none).
		/// </summary>
		Task<T> GetCacheAsync<T>(Utilities.Enumerations.CacheType cacheType) => GetAsync<T>(cacheType.ToString());
		/// <summary>The message centre's inbox as it was last read (kept under the model's name).</summary>
		Task<Models.Cache.MessageDataModel> GetMessageDataModelAsync() => GetAsync<Models.Cache.MessageDataModel>(nameof(Models.Cache.MessageDataModel));
		/// <summary>The value kept under the key, fetched by the factory when none is.</summary>
		Task<T> Get<T>(string key, Func<Task<T>> factory) => GetAsync(key, factory);
		/// <summary>The value kept under the key; fetched by the factory, and kept for the life span, when none is.</summary>
		Task<T> Get<T>(string key, Func<Task<T>> factory, CancellationToken? cancellationToken, TimeSpan? lifeSpan)
			=> GetAsync(key, factory, lifeSpan, cancellationToken ?? CancellationToken.None);
		Task<T> Get<T>(string key, Func<T> factory, CancellationToken? cancellationToken, TimeSpan? lifeSpan)
			=> GetAsync(key, () => Task.FromResult(factory()), lifeSpan, cancellationToken ?? CancellationToken.None);
		/// <summary>Keeps the value under the key.</summary>
		Task Set<T>(string key, T value) => SetAsync(key, value);

		/// <summary>
		/// Clears every entry, not a single key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task ClearAsync(CancellationToken cancellationToken = default(CancellationToken));

		/// <summary>
		/// Whether an entry is kept under the key.
		/// </summary>
		bool KeyExists(string key);

		/// <summary>The value kept under the key (the type's default when none is).</summary>
		void GetObject<T>(string key, out T value) => TryGetData(key, out value);

		/// <summary>The value kept under the key, read at once; false when none is kept.</summary>
		bool TryGetData<T>(string key, out T data)
		{
			data = KeyExists(key) ? GetAsync<T>(key).GetAwaiter().GetResult() : default(T);
			return data != null;
		}

		/// <summary>Keeps the value under its key for the time given.</summary>
		void StoreData(System.Collections.Generic.KeyValuePair<string, dynamic> item, TimeSpan lifeSpan) => _ = SetAsync<object>(item.Key, (object)item.Value, lifeSpan);

		Task<T> RetrieveAsync<T>(string key, CancellationToken cancellationToken = default(CancellationToken));

		/// <summary>
		/// Removes every entry whose key starts with the prefix.
		/// </summary>
		void RemoveStartingWith(string keyPrefix);

		/// <summary>
		/// Keeps one item under the key, with no lifespan.
		/// </summary>
		Task SetSingleItemAsync<T>(string key, T value) => SetAsync(key, value);

		/// <summary>
		/// Drops the item kept under the key.
		/// </summary>
		void DeleteFromMemoryCache(string key) => RemoveAsync(key);
		/// <summary>
		/// The value kept under the key (the default of T when there is none), read synchronously.
		/// </summary>
		T GetValue<T>(string key);
		/// <summary>The value kept under the key (the default of T when there is none), read synchronously.</summary>
		T Get<T>(string key) => GetValue<T>(key);
		/// <summary>The bank's banking values kept in the cache (the cash sweep program's rate, fee and range); null when none are kept.</summary>
		Models.Cache.BankingModel BankingModel => GetValue<Models.Cache.BankingModel>(nameof(Models.Cache.BankingModel));
		/// <summary>The enrollment being edited (a new one while none is kept), its banking choices, and whether the flow is going back.</summary>
		Models.EnrollmentDataModel EnrollmentData => GetValue<Models.EnrollmentDataModel>(nameof(Models.EnrollmentDataModel)) ?? new Models.EnrollmentDataModel();
		Models.EnrollmentBankingData BankingData => EnrollmentData.BankingData;
		bool IsGoingBack { get => GetValue<bool>(nameof(IsGoingBack)); set => _ = SetAsync(nameof(IsGoingBack), value); }
		/// <summary>The value kept under the key (the default of T when there is none).</summary>
		T GetData<T>(string key) => GetValue<T>(key);
		/// <summary>The enrollment's current page and its chosen workflow, each kept under its type's name; UpdateItem keeps one again.</summary>
		Models.Cache.Enrollment.EnrollCurrentPageDataModel EnrollCurrentPageData { get => GetValue<Models.Cache.Enrollment.EnrollCurrentPageDataModel>(nameof(Models.Cache.Enrollment.EnrollCurrentPageDataModel)); set => _ = SetAsync(nameof(Models.Cache.Enrollment.EnrollCurrentPageDataModel), value); }
		Models.Cache.Enrollment.EnrollCurrentWorkFlowDataModel EnrollCurrentWorkFlowData { get => GetValue<Models.Cache.Enrollment.EnrollCurrentWorkFlowDataModel>(nameof(Models.Cache.Enrollment.EnrollCurrentWorkFlowDataModel)); set => _ = SetAsync(nameof(Models.Cache.Enrollment.EnrollCurrentWorkFlowDataModel), value); }
		Task UpdateItem<T>(T item) => SetAsync(typeof(T).Name, item);
		/// <summary>
		/// Drops the kept list of the user's applications and reads it again (the applications handler's list),
		/// keeping the new one.
		/// </summary>
		async Task<Models.Cache.Enrollment.AllEnrollmentsResponseDataModel> ClearAndFetchCachedAllEnrollmentsResponse()
		{
			await RemoveAsync(nameof(Models.Cache.Enrollment.AllEnrollmentsResponseDataModel));
			var userId = Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Interfaces.Helpers.IApplicationProperties>().UdbUserId;
			var applications = await Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Interfaces.Helpers.Api.IYourApplicationApiHandler>().GetAllApplicationsByUserId(int.TryParse(userId, out var id) ? id : 0);
			var response = new Models.Cache.Enrollment.AllEnrollmentsResponseDataModel(applications);
			await SetAsync(nameof(Models.Cache.Enrollment.AllEnrollmentsResponseDataModel), response);
			return response;
		}
		/// <summary>Keeps the application an enrollment fills, where its next step reads it.</summary>
		Task KeepApplicationDetail(Jalvitor.Udb.Models.Enrollment.Application.ApplicationInformation application) => SetAsync(nameof(Jalvitor.Udb.Models.Enrollment.Application.ApplicationInformation), application);
		/// <summary>The UDB users as the last read from the server kept them.</summary>
		Task<Models.Cache.PersonalInformation.UDBResponseDataModel> GetUDBFromCacheAsync() => GetAsync<Models.Cache.PersonalInformation.UDBResponseDataModel>(nameof(Models.Cache.PersonalInformation.UDBResponseDataModel));

		/// <summary>An account's details as cached under its key, and cached under its account's number.</summary>
		Task<T> GetCachedResponseAsync<T>(string key) => GetAsync<T>(key);
		Task CacheAsync<T>(T value, string accountNumber, object account = null) => SetAsync(Utilities.CacheConstants.ACCOUNT_DETAIL_CACHE_CONSTANT + accountNumber, value);

		/// <summary>
		/// The key of the time the accounts were last refreshed, and a value kept in memory under a key.
		/// </summary>
		string LastRefresh => nameof(LastRefresh);
		void AddMemoryCache<T>(string key, T value) => SetAsync(key, value).GetAwaiter().GetResult();

		/// <summary>
		/// Whether an entry is kept under the key (a screen then takes it in place of its own list).
		/// </summary>
		bool HasChanged(string key) => KeyExists(key);

		/// <summary>
		/// The value kept under the key, read synchronously.
		/// </summary>
		T GetItem<T>(string key) => GetValue<T>(key);

		/// <summary>
		/// Records the screen that reads the cache, kept as the last tracker entry.
		/// </summary>
		void PushTrackerName(string name) => SetAsync(nameof(PushTrackerName), name);

		// A stock's price kept for the stock page (under IndividualStockKey and its symbol): whether one
		// is kept, the one kept, and the page's later refresh of it (one run of the device's timer).
		bool IsAvailable(string symbol) => KeyExists(Utilities.Constants.CacheKeys.IndividualStockKey + symbol);
		Task<Jalvitor.Udb.Models.JalvitorClearing.Equity> GetCompanyPrice(string symbol, bool delayed, bool isMutualFund)
			=> GetAsync<Jalvitor.Udb.Models.JalvitorClearing.Equity>(Utilities.Constants.CacheKeys.IndividualStockKey + symbol);
		Func<bool> UpdateTileDebounced(string symbol, bool delayed, bool isMutualFund)
			=> () => { _ = RemoveAsync(Utilities.Constants.CacheKeys.IndividualStockKey + symbol); return false; };

		/// <summary>
		/// The signed-in session's tokens: its bearer token, and the refresh token kept in the cache.
		/// </summary>
		string AccessToken => Jalvitor.Udb.Mobile.Core.Models.Authentication.UserManager.Shared.DefaultEntity.Token.BearerToken;
		string RefreshToken => GetValue<string>(nameof(RefreshToken));

		/// <summary>
		/// The managed portfolio's call forms: a value read, and a value kept for its life span (the
		/// flag asks for it to be kept on the device, as every entry here is).
		/// </summary>
		T GetValue<T>(string key, bool isPersistent) => GetValue<T>(key);
		void Add<T>(string key, T value, TimeSpan lifeSpan, bool isPersistent) => SetAsync(key, value, lifeSpan).GetAwaiter().GetResult();
		/// <summary>The managed portfolios kept by the feature they are offered for (none while none are kept).</summary>
		async Task<System.Collections.Generic.Dictionary<Utilities.Enumerations.HomeMenuItem, Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AssetAllocationCollection>> GetAssetsAllocationCollection()
			=> await GetAsync<System.Collections.Generic.Dictionary<Utilities.Enumerations.HomeMenuItem, Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AssetAllocationCollection>>(nameof(GetAssetsAllocationCollection))
			   ?? new System.Collections.Generic.Dictionary<Utilities.Enumerations.HomeMenuItem, Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AssetAllocationCollection>();

		/// <summary>The new user ID's form as the user left it (its name, password and the name's error), whether the
		/// password is being edited in the sign-up, and a value kept under its key.</summary>
		string UserName { get => GetValue<string>(nameof(UserName)); set => _ = SetAsync(nameof(UserName), value); }
		string UserPass { get => GetValue<string>(nameof(UserPass)); set => _ = SetAsync(nameof(UserPass), value); }
		string UserNameError { get => GetValue<string>(nameof(UserNameError)); set => _ = SetAsync(nameof(UserNameError), value); }
		bool EditPasswordEnrollment { get => GetValue<bool>(nameof(EditPasswordEnrollment)); set => _ = SetAsync(nameof(EditPasswordEnrollment), value); }
		void SetValue<T>(string key, T value) => SetAsync(key, value).GetAwaiter().GetResult();
		/// <summary>Keeps the value under the key (replacing the one kept), under the names the enrollment's steps call.</summary>
		void UpdateValueCache<T>(string key, T value) => SetValue(key, value);
		void AddValueCache<T>(string key, T value) => SetValue(key, value);

		/// <summary>The value the cache holds under the key (null when none).</summary>
		object GetDataFromCacheBasedOnKey(string key) => GetValue<object>(key);

		/// <summary>The layout of the page shown, as the cache keeps it.</summary>
		Models.Cache.SitecoreRouteOutputPageLayoutModel CurrentPageLayout
		{
			get => GetValue<Models.Cache.SitecoreRouteOutputPageLayoutModel>(nameof(CurrentPageLayout));
			set => SetValue(nameof(CurrentPageLayout), value);
		}

		/// <summary>The route model of the page shown, as the cache keeps it.</summary>
		Jalvitor.Elrilia.Mobile.Core.Models.Cache.SiteCoreRouteOutputDataModel CurrentPageLayoutV2
		{
			get => GetValue<Jalvitor.Elrilia.Mobile.Core.Models.Cache.SiteCoreRouteOutputDataModel>(nameof(CurrentPageLayoutV2));
			set => SetValue(nameof(CurrentPageLayoutV2), value);
		}

		/// <summary>The page's layout: the route model the cache keeps (none fetched: null).</summary>
		Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.SiteCoreRouteOutputDataModel> GetPageLayoutAsync(bool cache) => Task.FromResult(CurrentPageLayoutV2);

		/// <summary>Keeps the data under its key.</summary>
		void AddData(Jalvitor.Enums.CacheDataKeyEnum key, object value) => SetValue(key.ToString(), value);

		/// <summary>Keeps the item under its key.</summary>
		Task SetCacheItem(string key, object value) => SetAsync(key, value);
	}
}
