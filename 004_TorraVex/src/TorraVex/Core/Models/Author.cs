/*
 * Defines author models for protobuf serialization, where Author pairs an AuthorInfo with a role
 * and re-exposes its id, name and description. AuthorCollection joins the names of the authors
 * that hold one given role.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Models
{
	[ProtoContract]
	public class AuthorInfo
	{
		[ProtoMember(1)]
		public int Id { get; set; }

		[ProtoMember(2)]
		public string Name { get; set; }

		[ProtoMember(3)]
		public string Description { get; set; }
	}

	[ProtoContract]
	public class Author
	{
		[JsonProperty("author")]
		[ProtoMember(1)]
		public AuthorInfo AuthorInfo { get; set; }

		[ProtoMember(2)]
		public AuthorRole Role { get; set; }

		/// <summary>
		/// These getters read through AuthorInfo and throw if it was never set.
		/// </summary>
		public int Id { get { return AuthorInfo.Id; } }

		public string Name { get { return AuthorInfo.Name; } }

		public string Description { get { return AuthorInfo.Description; } }
	}

	[ProtoContract]
	public class AuthorCollection : List<Author>
	{
		/// <summary>
		/// Keeps the matching authors in list order and joins their names with commas and no
		/// spaces, as in "A,B". If no author has the role, the result is an empty string.
		/// </summary>
		public string ToString(AuthorRole role)
		{
			var sk = ",";
			return string.Join(sk, this.Where(author => author.Role == role).Select(author => author.Name));
		}
	}
}
