/*
 * A protobuf-serializable demographic record of id, url, name and description, with a list
 * subclass so a whole set serializes as one contract.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace TorraVex.Core.Models
{
	[ProtoContract]
	public class Demographic
	{
		private int _id;
		private string _url;
		private string _name;
		private string _description;

		public Demographic ()
		{
		}

		/// <summary>
		/// Field numbers define the stored binary layout, so changing them stops earlier data from
		/// reading back into the same properties.
		/// </summary>
		[ProtoMember(1)]
		public int Id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}

		[ProtoMember(2)]
		public string Url {
			get {
				return _url;
			}
			set {
				_url = value;
			}
		}

		[ProtoMember(3)]
		public string Name {
			get {
				return _name;
			}
			set {
				_name = value;
			}
		}

		[ProtoMember(4)]
		public string Description {
			get {
				return _description;
			}
			set {
				_description = value;
			}
		}
	}

	[ProtoContract]
	public class DemographicCollection: List<Demographic>
	{
		public DemographicCollection ()
		{
		}
	}
}
