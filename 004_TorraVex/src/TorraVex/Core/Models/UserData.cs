/*
 * Versioned payload pairing DataVersion with a string Data, for JSON and ProtoBuf.
 */
using System;
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Models
{
	[ProtoContract]
	public class UserData
	{
		[JsonProperty ("data_version")]
		[ProtoMember(1)]
		public int DataVersion{ get; set; }

		[ProtoMember(2)]
		public String Data{ get; set; }
	}
}
