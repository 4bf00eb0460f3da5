/*
 * Keeps an integer in memory only as an XOR with a random mask, plus a copy used to detect outside
 * changes, and serializes it through PublicValue as three dash-separated numbers.
 */
using System;
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Utilities
{
	[ProtoContract]
	public class SecureInt
	{
		private int value;
		private int    ran;
		[Newtonsoft.Json.JsonIgnore]
		public int Value
		{
			get
			{
				// If the masked value no longer matches its copy, both reset to the mask, so the
				// getter then returns 0, since any number XORed with itself is zero.
				if (value != check) {
					check = this.value = ran;
				}
				return this.value ^ ran;
			}
			set{
				this.value = value^ran;
				this.check = this.value;
			}
		}
		private int check;

		public SecureInt ()
		{
			this.ran = new Random ().Next (1, Int32.MaxValue);
			this.check = this.value = this.ran;
		}

		private bool TryValueParse(string publicValue)
		{
			if (publicValue == null || publicValue.Trim ().Length == 0) {
				return false;
			}

			string[] items = publicValue.Split (new[ ]{ "-" },StringSplitOptions.None);
			if (items.Length!=3) {
				return false;
			}

			// The fields are read in the order PublicValue writes them; after unmasking, a string
			// that PublicValue produced gives check equal to value.
			if (!Int32.TryParse (items[0], out this.value) || !Int32.TryParse (items[1], out this.ran) || !Int32.TryParse (items[2], out this.check)) {
				return false;
			}

			int passwd = 12091988;
			this.ran ^= passwd;
			this.check ^= passwd;
			if (this.check != this.value) {
				return false;
			}
			return true;
		}

		[JsonProperty("public_value")]
		[ProtoMember(1)]
		public string PublicValue
		{
			get{ 
				int passwd =  12091988;
				int v = this.value ^ passwd;
				int r = this.ran ^ passwd;
				return this.value.ToString () + "-" + r.ToString () + "-" + v.ToString ();
			}
			set{ 
				// Malformed or inconsistent input replaces the state with a fresh mask, leaving
				// Value at 0.
				if (TryValueParse (value) == false) {
					this.ran = new Random ().Next (1, Int32.MaxValue);
					this.check = this.value = this.ran;
				}
			}
		}
	}
}
