/*
 * Keeps each Image's cached flag in step with storage: the flag is set when the Image is added and
 * cleared when it is removed, while updates and items that are not Images are ignored.
 */
using Pelnevel.Objects;
using Pelnevel.Persistence;

namespace Pelnevel.Persistence
{
	public class MemoryStorageListener : IStorageListener
	{
		public MemoryStorageListener()
		{
		}

		public void OnItemAdded(string key, object item)
		{
			if (item is Image) {
				Image image = item as Image;
				image.SetIsCached(true);
			}
		}

		public void OnItemRemoved(string key, object item)
		{
			if (item is Image) {
				Image image = item as Image;
				image.SetIsCached(false);
			}
		}

		public void OnItemUpdated(string key, object item)
		{
		}
	}
}
