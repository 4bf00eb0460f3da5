/*
 * Favorites list: a MangaListData capped at 1000 manga ids, exposing the id list under the JSON
 * name favorite_mangas and protobuf field 1, and stored locally and remotely as favorite.json.
 */
using System.Collections.Generic;
using ProtoBuf;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using Newtonsoft.Json;

namespace TorraVex.Core.Services {
	[ProtoContract]
	public class FavoriteData : MangaListData {

		public const int LIMIT = 1000;

		public FavoriteData () : base(LIMIT) {
		}

        [JsonProperty("favorite_mangas")]
		[ProtoMember (1)]
		public List<int> Mangas {
            get { return _mangas; }
			set { _mangas = value; }
		}

		public override string LocalName {
			get { 
				return "favorite.json";
			}
		}

		public override string RemoteName {
			get { 
				return "favorite.json";
			}
		}
	}
}
