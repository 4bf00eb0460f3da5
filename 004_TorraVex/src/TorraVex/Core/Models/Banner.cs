/*
 * Defines banner models for protobuf serialization. A Banner holds a name, URL, type and a nested
 * BannerInfo, and re-exposes that info's link, description and title. BannerCollection is a plain
 * serializable list of banners.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace TorraVex.Core.Models
{
	[ProtoContract]
	public class BannerInfo
	{
		[ProtoMember(1)]
		public string Link { get; set; }

		[ProtoMember(2)]
		public string Description { get; set; }

		[ProtoMember(3)]
		public string Title { get; set; }
	}

	[ProtoContract]
	public class Banner
	{
		[ProtoMember(1)]
		public string Name { get; set; }

		[ProtoMember(2)]
		public string Url { get; set; }

		[ProtoMember(3)]
		public BannerType Type { get; set; }

		[ProtoMember(4)]
		public BannerInfo Info { get; set; }

		/// <summary>
		/// These pass-through getters dereference Info, so they throw when Info is null.
		/// </summary>
		public string Link { get { return Info.Link; } }

		public string Description { get { return Info.Description; } }

		public string Title { get { return Info.Title; } }
	}

	[ProtoContract]
	public class BannerCollection : List<Banner>
	{
	}
}
