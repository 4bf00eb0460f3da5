/*
 * Writes a string as text with StreamWriter's default UTF-8 encoding and reads back everything
 * remaining with ReadToEnd. Disposing the writer or reader closes the stream.
 */
namespace Pelnevel.Persistence.Serializers {
  using System;
  using System.IO;

  public class TextStringSerializer : SerializerBase<String> {
    public override string Guid {
      get { return "fdf81cee-b3a6-4512-8fcc-8b6c70eb4299"; }
    }

    protected override void OnWrite(Stream stream, string value, object options) {
      using (var writer = new StreamWriter(stream)) {
        var localvalue = value;
        // The writer buffers characters; disposing it at the end of the using block flushes them.
        writer.Write(localvalue);
      }
    }

    protected override string OnRead(Stream stream, object options) {
      using (var reader = new StreamReader(stream)) {
        return reader.ReadToEnd();
      }
    }
  }
}
