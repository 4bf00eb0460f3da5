/*
 * Receives the key and item whenever a storage entry is added, removed or updated.
 */
namespace Pelnevel.Persistence
{
    public interface IStorageListener
    {
        void OnItemAdded(string key, object item);

        void OnItemRemoved(string key, object item);

        void OnItemUpdated(string key, object item);
    }

}
