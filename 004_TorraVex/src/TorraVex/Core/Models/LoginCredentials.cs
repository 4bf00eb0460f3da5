/*
 * Holds a token response. Its fields map to snake_case JSON keys and to ProtoBuf fields 1 to 6,
 * and it adds a derived authorization value.
 */
using System;
using Newtonsoft.Json;
using ProtoBuf;
using TorraVex.Core.Properties;

namespace TorraVex.Core.Models
{
	[ProtoContract]
	public class LoginCredentials
	{
		[JsonProperty("access_token")]
		[ProtoMember(1)]
		public string AccessToken{ get; set; }

		[JsonProperty ("token_type")]
		[ProtoMember(2)]
		public string TokenType{ get; set; }

		[JsonProperty ("expires_in")]
		[ProtoMember(3)]
		public string ExpiresIn {
			get;
			set;
		}

		[JsonProperty ("refresh_token")]
		[ProtoMember(4)]
		public string RefreshToken {
			get;
			set;
		}

		/// <summary>
		/// Has no JsonProperty, so JSON matches this property by its own name.
		/// </summary>
		[ProtoMember(5)]
		public string Scope {
			get;
			set;
		}

		[JsonProperty ("is_create_new")]
		[ProtoMember(6)]
		public bool IsCreateNew {
			get;
			set;
		}

		/// <summary>
		/// Built from AccessToken with a resource format string. JsonIgnore keeps it out of JSON,
		/// and it has no ProtoMember, so it is not in ProtoBuf data either.
		/// </summary>
		[JsonIgnore]
		public string AuthorizationToken {
			get {
				return String.Format (Resources.Strings.MangaFoxAccessTokenAuthorizationFormat, AccessToken);
			}
		}
	}
}
