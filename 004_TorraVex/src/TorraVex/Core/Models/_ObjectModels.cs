/*
 * Data contracts for manga sites, per-manga statistics and manga types. Each can be serialized by
 * protobuf-net through numbered ProtoMember tags and by Json.NET through explicit or default
 * property names. The collection types are List subclasses marked as contracts so that whole lists
 * serialize as one object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;
using Cirrious.MvvmCross.ViewModels;
using System.Windows;



namespace TorraVex.Core.Models
{
	[ProtoContract]
	public class MangaSite
	{
		#region ProtoMember

		/// <summary>
		/// Tag numbers identify fields in the binary data, so changing or reusing one makes earlier
		/// stored data load into the wrong property.
		/// </summary>
		[ProtoMember(1)]
		public int Id { get; set; }

		[ProtoMember(2)]
		public string Url { get; set; }

		[ProtoMember(3)]
		public string Name { get; set; }

		[ProtoMember(4)]
		[JsonProperty("homepage")]
		public string HomePage { get; set; }

		[ProtoMember(5)]
		public string Description { get; set; }

		[ProtoMember(6)]
		public string Language { get; set; }

		#endregion

		#region ignored

		[JsonIgnore]
		public string NameWithLanguageCode
		{
			// Joins two string-table entries with Language and Name in the order entry, Language,
			// entry, Name. JsonIgnore and the absence of a ProtoMember tag keep this value out of
			// both formats.
			get { return AdCallbacks.StringTable.GetString(17533) + Language + AdCallbacks.StringTable.GetString(17536) + Name; }
		}

		#endregion
	}

	[ProtoContract]
	public class MangaSiteCollection : List<MangaSite>
	{
	}

	[ProtoContract]
	public class MangaStats
	{
		[ProtoMember(1)]
		[JsonProperty("manga")]
		public int MangaId { get; set; }

		[ProtoMember(2)]
		[JsonProperty("manga_url")]
		public string MangaUrl { get; set; }

		[ProtoMember(3)]
		[JsonProperty("num_views")]
		public int NumViews { get; set; }

		[ProtoMember(4)]
		[JsonProperty("num_reads")]
		public int NumRead { get; set; }

		[ProtoMember(5)]
		[JsonProperty("recommendations")]
		public MangaCollection Recommendations { get; set; }
	}

	[ProtoContract]
	public class MangaType
	{
		[ProtoMember(1)]
		public int Id { get; set; }

		[ProtoMember(2)]
		public string Url { get; set; }

		[ProtoMember(3)]
		public string Name { get; set; }
	}

	[ProtoContract]
	public class MangaTypeCollection : List<MangaType>
	{
	}
}
