/*
 * Json.NET converter that stores a DateTime as whole seconds since the Unix epoch, adding seconds
 * on read and subtracting the epoch on write.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TorraVex.Core.Utilities
{
	public class UnixDateTimeConverter : DateTimeConverterBase
	{
		public UnixDateTimeConverter()
		{
		}

		public override object ReadJson(JsonReader reader, Type objectType,
			object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType != JsonToken.Integer)
				throw new Exception(string.Format("Wrong Token Type: {0}", reader.TokenType));
			var seconds = (long)reader.Value;
			// The epoch DateTime has unspecified Kind, and no time zone adjustment is made in
			// either direction.
			var date = new DateTime(1970, 1, 1);
			date = date.AddSeconds(seconds);
			return date;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			long seconds;
			if (value is DateTime)
			{
				var epoch = new DateTime(1970, 1, 1);
				var span = ((DateTime)value) - epoch;
				if (span.TotalSeconds < 0)
					throw new ArgumentOutOfRangeException("Unix epoch starts January 1st, 1970");
				// The cast truncates fractions; e.g. 1.9 seconds after the epoch is written as 1.
				seconds = (long)span.TotalSeconds;
			}
			else
			{
				throw new Exception("Expected date object value.");
			}
			writer.WriteValue(seconds);
		}
	}
}
