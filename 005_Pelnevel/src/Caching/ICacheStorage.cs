/*
 * Extends IStorage so callers can list or delete a given count of LRU keys or items.
 */
using System.Collections.Generic;

using Pelnevel.Persistence;


namespace Pelnevel.Caching
{

    public interface ICacheStorage
        : IStorage
    {


        IEnumerable<string> GetLRUKeys(int count);

        void DeleteLRUItems(int count);


    }

}
