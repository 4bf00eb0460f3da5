/*
 * Keeps a set of user data stores that are each read from local storage only when first accessed,
 * and writes them back when the app is about to deactivate or terminate. Each store's lazy factory
 * loads it and adds it to a shared list, so that list holds exactly the stores touched so far, in
 * first-access order. SaveLocal walks that list. Stores never read are never loaded or saved. A
 * subset of stores is also exposed for remote sync, emptiness checks and reset.
 */
using System;
using System.Collections.Generic;
using TorraVex.Core.Services;
using TorraVex.Messenger;

namespace AdCallbacks
{
	class UserPreferenceService : IUserPreferenceService
	{
		Lazy<ReadChaptersData> _readChapters;
		Lazy<ReadingPrefData> _readingPref;
		Lazy<AppSettingsData> _appSettings;
		Lazy<UserAccountData> _userAccountData;
		Lazy<FavoriteData> _favoriteData;
		Lazy<RecentViewData> _recentViewData;
		Lazy<RecentReadData> _recentReadData;
		Lazy<HistoryData> _historyData;
		Lazy<MessageData> _messageData;
		Lazy<PurchasedContentData> purchasedContentData;
		Lazy<PendingPurchasedProducts> _pendingPurchasedProducts;
		Lazy<AdknowledgementData> _adknowledgementData;
		Lazy<DownloadMangaData> _downloadMangaData;
		Lazy<RewardedData> _rewardedData;

		/// <summary>
		/// Filled only by the lazy factories below, so a store appears here once it has been read
		/// through its property.
		/// </summary>
		private List<SyncableData> _fileDataList = new List<SyncableData>();
		private IMessenger _messenger;
		private SubscriptionToken _appSubscriptionToken;

		public UserPreferenceService(IMessenger messenger)
		{
			_messenger = messenger;

			// Only the two shutdown-bound states trigger a save; every other application state is
			// ignored.
			_appSubscriptionToken = messenger.Subscribe<ApplicationStateMessage>((d) =>
			{
				if ((d.State == ApplicationState.WillDeactivate ||
				     d.State == ApplicationState.WillTerminate))
				{
					SaveLocal();
				}
			}, ReferenceType.Weak, null);

			// Every store follows this pattern. Lazy<T> with a factory defaults to
			// ExecutionAndPublication, so each factory runs at most once and each store is added
			// to _fileDataList at most once. If LoadLocal throws, Lazy caches the exception: the
			// store is never added, and every later read of its property rethrows.
			_pendingPurchasedProducts = new Lazy<PendingPurchasedProducts>(() =>
			{
				var pendingPurchasedProducts = SyncableData.LoadLocal<PendingPurchasedProducts>();

				_fileDataList.Add(pendingPurchasedProducts);

				return pendingPurchasedProducts;
			});

			_readChapters = new Lazy<ReadChaptersData>(() =>
			{
				var readChapter = SyncableData.LoadLocal<ReadChaptersData>();

				_fileDataList.Add(readChapter);

				return readChapter;
			});
			_readingPref = new Lazy<ReadingPrefData>(() =>
			{
				var readingPref = SyncableData.LoadLocal<ReadingPrefData>();

				_fileDataList.Add(readingPref);

				return readingPref;
			});
			_appSettings = new Lazy<AppSettingsData>(() =>
			{
				var appSettings = SyncableData.LoadLocal<AppSettingsData>();

				_fileDataList.Add(appSettings);

				return appSettings;
			});
			_userAccountData = new Lazy<UserAccountData>(() =>
			{
				var userAccount = SyncableData.LoadLocal<UserAccountData>();

				_fileDataList.Add(userAccount);

				return userAccount;
			});
			_favoriteData = new Lazy<FavoriteData>(() =>
			{
				var favorite = SyncableData.LoadLocal<FavoriteData>();

				_fileDataList.Add(favorite);

				return favorite;
			});
			_recentViewData = new Lazy<RecentViewData>(() =>
			{
				var recentView = SyncableData.LoadLocal<RecentViewData>();

				_fileDataList.Add(recentView);

				return recentView;
			});
			_recentReadData = new Lazy<RecentReadData>(() =>
			{
				var recentRead = SyncableData.LoadLocal<RecentReadData>();

				_fileDataList.Add(recentRead);

				return recentRead;
			});
			_historyData = new Lazy<HistoryData>(() =>
			{
				var history = SyncableData.LoadLocal<HistoryData>();

				_fileDataList.Add(history);

				return history;
			});
			_messageData = new Lazy<MessageData>(() =>
			{
				var message = SyncableData.LoadLocal<MessageData>();

				_fileDataList.Add(message);

				return message;
			});

			purchasedContentData = new Lazy<PurchasedContentData>(() =>
			{
				var purchasedContent = SyncableData.LoadLocal<PurchasedContentData>();

				_fileDataList.Add(purchasedContent);

				return purchasedContent;
			});
			_adknowledgementData = new Lazy<AdknowledgementData>(() =>
			{
				var adknowledgement = SyncableData.LoadLocal<AdknowledgementData>();

				_fileDataList.Add(adknowledgement);

				return adknowledgement;
			});
			_downloadMangaData = new Lazy<DownloadMangaData>(() =>
			{
				var downloadManga = SyncableData.LoadLocal<DownloadMangaData>();

				_fileDataList.Add(downloadManga);

				return downloadManga;
			});
			_rewardedData = new Lazy<RewardedData>(() =>
			{
				var rewardedData = SyncableData.LoadLocal<RewardedData>();

				_fileDataList.Add(rewardedData);

				return rewardedData;
			});

			InitializeState();
		}

		/// <summary>
		/// Each property getter forces its store's factory on first read, which loads the store and
		/// registers it for saving.
		/// </summary>
		public ReadChaptersData ReadChapters
		{
			get { return _readChapters.Value; }
		}
		public ReadingPrefData ReadingPref
		{
			get { return _readingPref.Value; }
		}
		public AppSettingsData AppSettings
		{
			get { return _appSettings.Value; }
		}
		public UserAccountData UserAccount
		{
			get { return _userAccountData.Value; }
		}
		public FavoriteData FavoriteData
		{
			get { return _favoriteData.Value; }
		}
		public RecentViewData RecentViewData
		{
			get { return _recentViewData.Value; }
		}
		public RecentReadData RecentReadData
		{
			get { return _recentReadData.Value; }
		}
		public HistoryData History
		{
			get { return _historyData.Value; }
		}
		public TorraVex.Core.Services.MessageData MessageData
		{
			get { return _messageData.Value; }
		}
		public PurchasedContentData PurchasedContent
		{
			get { return purchasedContentData.Value; }
		}
		public PendingPurchasedProducts PendingPurchasedProducts
		{
			get { return _pendingPurchasedProducts.Value; }
		}
		public AdknowledgementData Adknowledgement
		{
			get { return _adknowledgementData.Value; }
		}
		public DownloadMangaData DownloadManga
		{
			get { return _downloadMangaData.Value; }
		}
		public RewardedData RewardedData
		{
			get { return _rewardedData.Value; }
		}
		public void InitializeState()
		{
		}
		/// <summary>
		/// Reading these three properties loads any of them not yet loaded, which also enrolls them
		/// in the next SaveLocal. A new array is built on each call.
		/// </summary>
		public IEnumerable<SyncableData> GetRemoteSyncData()
		{
			return new SyncableData[]
			{
				ReadChapters,
				FavoriteData,
				DownloadManga
			};
		}
		/// <summary>
		/// Saves only stores already loaded. For example, if only FavoriteData has been read since
		/// startup, one store is written.
		/// </summary>
		public void SaveLocal()
		{
			foreach (SyncableData fileData in _fileDataList)
				fileData.SaveLocal();
		}
		public void LoadLocal()
		{
		}
		/// <summary>
		/// The || short-circuits. When ReadChapters is not empty, FavoriteData is not read, so it
		/// stays unloaded if it had not been accessed before.
		/// </summary>
		public bool HasLocalData()
		{
			return !ReadChapters.IsEmpty || !FavoriteData.IsEmpty;
		}
		/// <summary>
		/// Resetting loads any of the three stores not yet loaded. This method calls no save
		/// itself, so the reset state reaches local storage through a later SaveLocal, such as the
		/// one run on deactivation.
		/// </summary>
		public void ClearLocalData()
		{
			ReadChapters.Reset();
			FavoriteData.Reset();
			DownloadManga.Reset();
		}
	}
}
