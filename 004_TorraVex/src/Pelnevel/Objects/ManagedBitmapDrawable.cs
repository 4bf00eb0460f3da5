using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Pelnevel.Persistence.Serializers;

namespace Pelnevel.Objects
{
	/// <summary>
	/// A bitmap drawable that counts where it is held: the memory cache (SetIsCached) and the
	/// image views that display it (SetIsDisplayed). Once it is neither cached nor displayed, its
	/// bitmap is handed to the reusable bitmap set, so a later decode can take over its memory.
	/// </summary>
	public class ManagedBitmapDrawable : BitmapDrawable
	{
		private readonly object _sync = new object();
		private int _cacheRefCount;
		private int _displayRefCount;
		private bool _hasBeenDisplayed;

		public ManagedBitmapDrawable(Resources resources, Bitmap bitmap) : base(resources, bitmap)
		{
		}

		public void SetIsCached(bool isCached)
		{
			lock (_sync)
			{
				_cacheRefCount += isCached ? 1 : -1;
			}
			CheckState();
		}

		public void SetIsDisplayed(bool isDisplayed)
		{
			lock (_sync)
			{
				if (isDisplayed)
				{
					_displayRefCount++;
					_hasBeenDisplayed = true;
				}
				else
				{
					_displayRefCount--;
				}
			}
			CheckState();
		}

		/// <summary>
		/// A drawable that was never displayed is kept while it waits in the cache for its first
		/// view.
		/// </summary>
		private void CheckState()
		{
			lock (_sync)
			{
				if (_cacheRefCount <= 0 && _displayRefCount <= 0 && _hasBeenDisplayed && HasValidBitmap())
					ReusableBitmapCache.SharedCache.CollectReusableBitmap(Bitmap);
			}
		}

		private bool HasValidBitmap()
		{
			return Bitmap != null && !Bitmap.IsRecycled;
		}
	}
}
