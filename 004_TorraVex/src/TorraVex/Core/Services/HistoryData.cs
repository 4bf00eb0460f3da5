/*
 * Keeps recent search keywords as a SyncableData saved locally as history.json, newest first and
 * capped at ten. AddSearchRecent, ClearAllSearchRecents, Reset and the SearchRecents setter call
 * MarkAsChanged after changing the list.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using TorraVex.Core.Models;
using Newtonsoft.Json;

namespace TorraVex.Core.Services
{
    [ProtoContract]
    public class HistoryData : SyncableData
    {
        const int LIMIT_RECENT_SEARCH_COUNT = 10;
        List<SearchRecent> _searchRecents;

        public HistoryData ()
        {
        }

        public override string LocalName {
            get { return "history.json"; }
        }

        [JsonProperty("search_recents")]
        [ProtoMember (1)]
        public List<SearchRecent> SearchRecents { 
            get { return _searchRecents; }
            set { 
                if (_searchRecents == value)
                    return;
                 
                _searchRecents = value;
                MarkAsChanged();
            }
        }

        /// <summary>
        /// Trims the keyword, then ignores it if the same trimmed keyword is already stored,
        /// leaving its old position and nothing marked changed. Otherwise it goes to the front and
        /// anything past ten is cut from the end: an eleventh entry makes RemoveRange(10, 1) drop
        /// the oldest.
        /// </summary>
        public void AddSearchRecent(string value)
        {
            if (_searchRecents == null) {
                _searchRecents = new List<SearchRecent>();
            }

            value = value.Trim ();

            if (_searchRecents.FindIndex (obj => obj.Keyword == value) >= 0) {
                return;
            }

            _searchRecents.Insert(0, new SearchRecent(){
                Keyword = value
            });

            if (_searchRecents.Count > LIMIT_RECENT_SEARCH_COUNT) {
                _searchRecents.RemoveRange (LIMIT_RECENT_SEARCH_COUNT, _searchRecents.Count - LIMIT_RECENT_SEARCH_COUNT);
            }

            MarkAsChanged();
        }

        public void ClearAllSearchRecents()
        {
            if (_searchRecents == null)
                return;

            _searchRecents.Clear ();
            MarkAsChanged ();
        }

        /// <summary>
        /// Unlike ClearAllSearchRecents, this marks changed even when no list exists yet.
        /// </summary>
        public override void Reset ()
        {
            if (_searchRecents != null)
                _searchRecents.Clear ();
            MarkAsChanged ();
        }
    }
}
