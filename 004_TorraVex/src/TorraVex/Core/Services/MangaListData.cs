/*
 * Base for manga id lists with a fixed maximum size, newest ids first; FavoriteData is its
 * protobuf subtype under tag 101. Add, Remove and Reset edit the id list and call MarkAsChanged.
 * Export and Import exchange the object as JSON, and Import appends the other copy's ids as a set
 * union.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using System.Linq;
using Newtonsoft.Json;

namespace TorraVex.Core.Services
{
    [ProtoContract]
    [ProtoInclude (101, typeof(FavoriteData))]
    public abstract class MangaListData : SyncableData
    {
        protected System.Collections.Generic.List<int> _mangas = new System.Collections.Generic.List<int> ();
        int _limit;

        public MangaListData (int limit)
        {
            Limit = limit;
        }      

        public int Limit {
            get { return _limit; }
            private set { _limit = value; }
        }

        public override void Reset ()
        {
            this.Version = 0;

            _mangas.Clear ();
            this.MarkAsChanged ();
        }

        public override bool IsEmpty {
            get {
				return _mangas.Count == 0;
            }
        }

        public override string Export()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Union keeps our order, appends their ids we lack and drops duplicates: ours [3, 1] with
        /// theirs [1, 7] gives [3, 1, 7].
        /// </summary>
        public override void Import(string data)
        {
            var others = JsonConvert.DeserializeObject<FavoriteData>(data);
            _mangas = _mangas.Union(others._mangas).ToList();
        }

        /// <summary>
        /// Once the list holds Limit ids, this reports false and changes nothing, even for a manga
        /// already present. Otherwise it inserts a new id at the front and reports true, including
        /// when the id was already there.
        /// </summary>
        public void Add (Manga manga, Action<bool> complete)
        {
            if (_mangas.Count >= Limit) {
                if (complete != null)
                    complete (false);
                return;
            }

            if(!_mangas.Contains(manga.Id))
            {
                _mangas.Insert(0, manga.Id);
            }

            this.MarkAsChanged();

            if (complete != null)
                complete (true);
        }

        public void Remove (Manga manga)
        {
            if (_mangas == null)
                return;

            _mangas.Remove (manga.Id);
            this.MarkAsChanged ();
        }

        public bool Contains(Manga manga)
        {
            return _mangas.Contains(manga.Id);
        }
    }
}
