/*
 * Stores an Int32 as four binary bytes through BinaryWriter, which writes little-endian, and reads
 * them back with ReadInt32. Disposing the writer or reader closes the stream.
 */
namespace Pelnevel.Persistence.Serializers {
  using System;
  using System.IO;

  public class TextIntSerializer : SerializerBase<int> {
    public override string Guid {
      get { return "408cdf0a-d77d-487b-8d14-b77dfc0b0ee5"; }
    }

    protected override void OnWrite(Stream stream, int value, object options) {
      using (var writer = new BinaryWriter(stream)) {
        var localvalue = value;
        writer.Write(localvalue);
      }
    }

    protected override int OnRead(Stream stream, object options) {
      using (var reader = new BinaryReader(stream)) {
        // Throws EndOfStreamException when fewer than four bytes remain.
        return reader.ReadInt32();
      }
    }
  }
}
