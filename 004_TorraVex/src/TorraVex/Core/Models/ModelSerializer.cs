/*
 * Writes a model as an identifier header, a version byte and then the payload from a
 * ProtoSerializer. On read, a matching header with version 2 is decoded by that same serializer,
 * and a stream without the header is rewound and read as gzip JSON. If the identifier is N bytes
 * long, the version sits at offset N and the payload starts at N+1.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using AdCallbacks;


namespace TorraVex.Core.Models
{
	public abstract class ModelSerializer<TModel> : Pelnevel.Persistence.Serializers.SerializerBase<TModel>
	where TModel : class
	{
		public const byte FILE_VERSION = 2;

		private ICompressedSerializer compressedSerializer;

		public static readonly byte[] FILE_IDENTIFIER;

		static ModelSerializer()
		{
			ModelSerializer<TModel>.FILE_IDENTIFIER = Encoding.UTF8.GetBytes(StringTable.GetString(17541));
		}

		public ModelSerializer()
		{
			this.compressedSerializer = new ProtoSerializer<TModel>();
		}

		protected override void OnWrite(Stream stream, TModel value, object options)
		{
			stream.Write(ModelSerializer<TModel>.FILE_IDENTIFIER, 0, ModelSerializer<TModel>.FILE_IDENTIFIER.Length);
			// This literal must stay equal to FILE_VERSION and to the version 2 check in OnRead.
			stream.WriteByte(2);
			compressedSerializer.Serialize(stream, value);
		}

		protected override TModel OnRead(Stream stream, object options)
		{
			long start = stream.Position;
			byte[] numArray = new byte[ModelSerializer<TModel>.FILE_IDENTIFIER.Length];
			stream.Read(numArray, 0, numArray.Length);
			int version = stream.ReadByte();
			ICompressedSerializer serializer = null;
			if (!numArray.SequenceEqual<byte>(ModelSerializer<TModel>.FILE_IDENTIFIER))
			{
				// This rewind requires a seekable stream, so that the gzip reader sees the bytes
				// that were taken as a header.
				stream.Seek(start, SeekOrigin.Begin);
				serializer = new GzipJsonSerializer<TModel>();
			}
			else if (version == 2)
			{
				serializer = this.compressedSerializer;
			}
			// A matching header with any version other than 2 produces null rather than an
			// exception.
			if (serializer == null)
			{
				return default(TModel);
			}
			return (TModel)serializer.Deserialize(stream);
		}
	}
}
