/*
 * Serializes byte arrays as raw bytes with BinaryWriter and reads them back by pulling as many
 * bytes as the stream's Length. Disposing the writer or reader also closes the stream.
 */
namespace Pelnevel.Persistence.Serializers {
  using System;
  using System.IO;

  public class ByteArraySerializer : SerializerBase<byte[]> {
    public override string Guid {
      get { return "76775e57-93ad-4674-bf45-f2ad50f6d9ff"; }
    }

    protected override void OnWrite(Stream stream, byte[] value, object options) {
      using (var writer = new BinaryWriter(stream)) {
        var localvalue = value;
        writer.Write(localvalue);
      }
    }

    protected override byte[] OnRead(Stream stream, object options) {
      using (var reader = new BinaryReader(stream)) {
        // Needs a stream that reports Length. The stream is expected to be at its start, or fewer
        // bytes come back.
        return reader.ReadBytes((Int32)stream.Length);
      }
    }
  }
}
