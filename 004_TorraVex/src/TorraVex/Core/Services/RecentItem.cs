/*
 * Protobuf-serializable pair of a manga and a timestamp, as fields 1 and 2, with plain get/set
 * properties and no change tracking.
 */
using System;
using ProtoBuf;
using TorraVex.Core.Models;

namespace TorraVex.Core.Services
{
    [ProtoContract]
    public class RecentItem
    {
        private Manga _manga;
        private DateTime _time;

        public RecentItem()
        {
        }

        [ProtoMember(1)]
        public Manga Manga
        {
            get
            {
                return _manga;
            }
            set
            {
                _manga = value;
            }
        }
        [ProtoMember(2)]
        public DateTime Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }
    }
}
