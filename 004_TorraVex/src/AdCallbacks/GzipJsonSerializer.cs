/*
 * Stores one model as gzip-compressed UTF-8 JSON, leaving out null-valued properties through the
 * shared static JsonSettings. Serialize compresses into the caller's stream, and Deserialize
 * inflates the whole input into memory before parsing it as TModel.
 */
using System.Linq;
using System.Text;
using System.IO;
using Newtonsoft.Json;
using System.IO.Compression;


namespace AdCallbacks
{
	internal class GzipJsonSerializer<TModel> : ICompressedSerializer where TModel : class
	{
		public readonly static JsonSerializerSettings JsonSettings;

		static GzipJsonSerializer()
		{
			GzipJsonSerializer<TModel>.JsonSettings = new JsonSerializerSettings()
			{
				NullValueHandling = NullValueHandling.Ignore
			};
		}

		public GzipJsonSerializer()
		{

		}

		public void Serialize(Stream output, object value)
		{
			Stream stream = output;
			// Disposing the GZipStream writes the gzip trailer and also closes output, so nothing
			// more can be written to that stream.
			using (Stream stream1 = new GZipStream(stream, CompressionMode.Compress))
			{
				string str = JsonConvert.SerializeObject(value, GzipJsonSerializer<TModel>.JsonSettings);
				byte[] bytes = Encoding.UTF8.GetBytes(str);
				int length = bytes.Length;
				stream1.Write(bytes, 0, length);
			}
		}

		public object Deserialize(Stream input)
		{
			MemoryStream memoryStream = new MemoryStream();
			using (GZipStream gZipStream = new GZipStream(input, CompressionMode.Decompress))
			{
				byte[] numArray = new byte[1024];
				// Chunks of up to 1024 bytes are copied until Read returns 0.
				int num = gZipStream.Read(numArray, 0, numArray.Length);
				while (num != 0)
				{
					memoryStream.Write(numArray, 0, num);
					num = gZipStream.Read(numArray, 0, numArray.Length);
				}
				string str = Encoding.UTF8.GetString(memoryStream.ToArray());
				return JsonConvert.DeserializeObject<TModel>(str, GzipJsonSerializer<TModel>.JsonSettings);
			}
		}
	}
}
