/*
 * Observable list of MangaCollection objects; the constructor and AddCollections both append each
 * given collection with a separate Add, so observers get one change notification per collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ProtoBuf;

namespace TorraVex.Core.Models
{
    [ProtoContract]
    public class MangaCollectionList : ObservableCollection<MangaCollection>
    {
        public MangaCollectionList()
        {
        }

        public MangaCollectionList(IEnumerable<MangaCollection> data)
        {
            foreach (var collection in data)
            {
                Add(collection);
            }
        }

        public void AddCollections(IEnumerable<MangaCollection> data)
        {
            foreach (var collection in data)
            {
                Add(collection);
            }
        }
    }
}
