/*
 * Models a genre and a list of genres whose ToString gives a readable, comma-separated summary of
 * their names.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class Genre
    {
        [ProtoMember(1)]
        public int Id { get; set; }

        [ProtoMember(2)]
        public string Name { get; set; }

        [ProtoMember(3)]
        public string Url { get; set; }

        [ProtoMember(4)]
        public string Description { get; set; }
    }

    [ProtoContract]
    public class GenreCollection : List<Genre>
    {
        public override string ToString()
        {
            // Two genres named Action and Drama give "Action, Drama", and an empty list gives an
            // empty string.
            return string.Join(", ", this.Select(a => a.Name));
        }
    }
}
