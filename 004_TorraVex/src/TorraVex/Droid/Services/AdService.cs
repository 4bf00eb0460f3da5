/*
 * Creates ad objects for named placements and chooses the ad network from each placement's
 * Provider string. A dictionary from placement name to AdItem starts with defaults taken from app
 * settings. RefeshAdItems can overwrite those defaults with items fetched from the portal. Each
 * Create method looks up the name, compares Provider case-insensitively against the known
 * providers and builds the matching wrapper. An unknown name, a null item, an unmatched provider
 * or any thrown exception gives null. Only CreateBannerAd keeps its result, in BannerAd.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Timers;

using Cirrious.CrossCore;
using TorraVex.Core;
using TorraVex.Core.Services;
using TorraVex.Core.Models;
using TorraVex.Core.Portal;
using TorraVex.Core.Helpers;

using Android;
using Android.App;
using Activity = Android.App.Activity;
using Android.Views;
using Android.Gms.Ads;
using Android.Net;

using AdCallbacks;


namespace TorraVex.Droid.Services
{
    public class AdService : IAdService
    {
        IUserPreferenceService _pref;
        IPortalClient _portalClient;
        /// <summary>
        /// Keys are placement names, matched exactly with the default case-sensitive comparer.
        /// Values can be replaced, but no code here removes a key.
        /// </summary>
        Dictionary<string, AdItem> _adItemsLookup = new Dictionary<string, AdItem>();

        public AdService(IUserPreferenceService userPref, IPortalClient client)
        {
            // The 600-second default is ten minutes; both defaults can be changed through the
            // setters.
            TimerIntervalSeconds = 600;
            Strategy = AdStrategy.ReadInterstitialOnly;

            _pref = userPref;
            _portalClient = client;

            LoadDefaultAdItems();
        }

        public IBannerAd BannerAd { get; private set; }

        public AdStrategy Strategy { get; set; }

        public float TimerIntervalSeconds { get; set; }

        #region "IAdService"

        /// <summary>
        /// A null adItemName makes TryGetValue throw ArgumentNullException, which the catch turns
        /// into null. Each path reads only the id field of its own provider: Admob_UnitId for Admob
        /// and Facebook_AdPlacementId for Audience.
        /// </summary>
        public IInterstitialAd CreateInterstitialAd(string adItemName, Android.Content.Context context)
        {
            try
            {
                AdItem adItem = null;
                if (_adItemsLookup.TryGetValue(adItemName, out adItem))
                {
                    // The null case covers entries stored as null, for example a null default
                    // setting or a null portal item. Such an entry falls through to return null.
                    switch (adItem)
                    {
                        case null:
                            break;
                        default:
                            if (adItem.Provider.Equals(IProvider.Admob, StringComparison.OrdinalIgnoreCase))
                            {
                                return new AdMobInterstitial(adItem.Info.Admob_UnitId, context);
                            }
                            else if (adItem.Provider.Equals(IProvider.Audience, StringComparison.OrdinalIgnoreCase))
                            {
                                return new AudienceInterstitial(adItem.Info.Facebook_AdPlacementId, context);
                            }

                            break;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        public IBannerAd CreateBannerAd(string adItemName, Android.Content.Context context, ViewGroup parent)
        {
            // Cleared first so that a missing or unmatched placement leaves BannerAd null instead
            // of the previous banner. Exceptions from the banner constructors also end in null.
            BannerAd = null;
            try
            {
                AdItem adItem = null;
                if (_adItemsLookup.TryGetValue(adItemName, out adItem))
                {
                    switch (adItem)
                    {
                        case null:
                            break;
                        default:
                            if (adItem.Provider.Equals(IProvider.Admob, StringComparison.OrdinalIgnoreCase))
                            {
                                BannerAd = new AdMobBanner(adItem.Info.Admob_UnitId, context, parent);
                            }
                            else if (adItem.Provider.Equals(IProvider.Audience, StringComparison.OrdinalIgnoreCase))
                            {
                                BannerAd = new AudienceBanner(adItem.Info.Facebook_AdPlacementId, context, parent);
                            }

                            break;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return BannerAd;
        }


        public IRewardedVideoAd CreateRewardedVideoAd(string adItemName, Android.Content.Context context)
        {
            try
            {
                AdItem adItem = null;
                // The stored item must be a RewardedAdItem, so a plain AdItem with a
                // rewarded-video provider gives null. The wrappers receive only the context cast
                // with as; a context that is not an Activity arrives as null.
                if (_adItemsLookup.TryGetValue(adItemName, out adItem) && adItem is RewardedAdItem)
                {
                    switch (adItem)
                    {
                        case null:
                            break;
                        default:
                            if (adItem.Provider.Equals(IProvider.Renratec, StringComparison.OrdinalIgnoreCase))
                            {
                                return new RenratecRewardedVideo(context as Activity);
                            }
                            else if (adItem.Provider.Equals(IProvider.DalmeNex, StringComparison.OrdinalIgnoreCase))
                            {
                                return new DalmeNexRewardedVideo(context as Activity);
                            }
                            else if (adItem.Provider.Equals(IProvider.Zenteza, StringComparison.OrdinalIgnoreCase))
                            {
                                return new ZentezaRewardedVideo(context as Activity);
                            }
                            else if (adItem.Provider.Equals(IProvider.AldeRa, StringComparison.OrdinalIgnoreCase))
                            {
                                return new AldeRaRewardedVideo(context as Activity);
                            }

                            break;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        public void StartTimer()
        {
        }

        public void StopTimer()
        {
        }

        public bool CheckTimer(Action handler)
        {
            return false;
        }

        /// <summary>
        /// Adds only the keys that are missing, so entries already present survive, including
        /// portal items. The ContainsKey guards also stop Dictionary.Add from throwing on a
        /// duplicate key.
        /// </summary>
        void LoadDefaultAdItems()
        {
            if (!_adItemsLookup.ContainsKey(AdItem.ADITEM_NATIVE))
            {
                _adItemsLookup.Add(AdItem.ADITEM_NATIVE, AppSettings2.AdPlacements.ReadingBannerAd);
            }
            if (!_adItemsLookup.ContainsKey(AdItem.ADITEM_BANNER))
            {
                _adItemsLookup.Add(AdItem.ADITEM_BANNER, AppSettings2.AdPlacements.ReadingInterstitialAd);
            }
            if (!_adItemsLookup.ContainsKey(AdItem.ADITEM_FEATURED))
            {
                _adItemsLookup.Add(AdItem.ADITEM_FEATURED, AppSettings2.AdPlacements.DetailBannerAd);
            }
            if (!_adItemsLookup.ContainsKey(AdItem.ADITEM_INTERSTITIAL))
            {
                _adItemsLookup.Add(AdItem.ADITEM_INTERSTITIAL, AppSettings2.AdPlacements.ReadingRewardedVideoAd);
            }
        }

        /// <summary>
        /// On failure, existing entries stay and any missing defaults are restored; on success,
        /// only the returned names are added or overwritten. complete runs in both cases, after the
        /// lookup has been updated.
        /// </summary>
        public void RefeshAdItems(Action complete)
        {
            _portalClient.GetAdItems(delegate(List<AdItem> items, Exception exception)
            {
                if (exception != null)
                {
                    LoadDefaultAdItems();
                }
                else
                {
                    foreach (AdItem i in items)
                    {
                        // The indexer is used instead of Add, so a repeated name never throws. If
                        // two returned items share a name, the second one overwrites the first.
                        _adItemsLookup[i.Name] = i;
                    }
                }

                if (complete != null)
                {
                    complete();
                }
            });
        }

        #endregion
    }
}
