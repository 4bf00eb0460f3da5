/*
 * Deep-copies a Manga by writing it to a protobuf buffer and reading it back; any failure is
 * printed to the console and yields null.
 */
using System;
using System.IO;
using Cirrious.CrossCore;

namespace TorraVex.Core.Models
{
    public static class MangaExtensions
    {
        public static Manga Clone(this Manga self)
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                ProtoBuf.Serializer.Serialize(stream, self);

                // GetBuffer can be longer than the written data, so the read is limited to
                // stream.Length bytes.
                return ProtoBuf.Serializer.Deserialize<Manga>(new MemoryStream(stream.GetBuffer(), 0, ((int)stream.Length)));
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }
    }
}
