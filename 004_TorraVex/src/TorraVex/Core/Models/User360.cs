/*
 * User profile serialised to JSON and ProtoBuf, where the JSON key "user" maps to Id.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Models
{
	[ProtoContract]
	public class User360
	{
		[JsonProperty ("user")]
		[ProtoMember(1)]
		public int Id{ get; set; }

		[JsonProperty ("picture")]
		[ProtoMember(2)]
		public string Picture{ get; set; }

		[JsonProperty ("display_name")]
		[ProtoMember(3)]
		public string DisplayName{ get; set; }

		[JsonProperty ("is_guest")]
		[ProtoMember(4)]
		public bool IsGuest{ get; set; }

		/// <summary>
		/// Email and Cover have no JsonProperty, so JSON matches them by property name.
		/// </summary>
		[ProtoMember(5)]
		public string Email{ get; set; }

		[ProtoMember(6)]
		public string Cover{ get; set; }

		/// <summary>
		/// Has no ProtoMember, so it is left out of ProtoBuf data.
		/// </summary>
		public string Provider{ get; set; }
	}
}
