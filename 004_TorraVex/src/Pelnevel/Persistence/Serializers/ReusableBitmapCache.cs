/*
 * Keeps soft references to bitmaps that the bitmap decoder can reuse, through one shared instance
 * created on first access. Callers add bitmaps with CollectReusableBitmap. Before decoding they
 * call GetBitmapFromReusableSet with the decode options, which returns the first live, mutable
 * bitmap that passes CanUseForInBitmap. That bitmap leaves the set, along with any collected or
 * immutable entries found before it. Every access to the set locks on the set itself.
 */
using System;
using System.Collections.Generic;

using Android.Graphics;
using Android.OS;

using Java.Lang.Ref;

namespace Pelnevel.Persistence.Serializers
{
	public class ReusableBitmapCache
	{
		private static ReusableBitmapCache _sharedCache;
		private readonly HashSet<SoftReference> _reusableBitmapsSoftReferences;

		public static ReusableBitmapCache SharedCache {
			get {
				return _sharedCache ??
					       (_sharedCache = new ReusableBitmapCache ());
			}
		}

		private ReusableBitmapCache ()
		{
			// The set is created only on Honeycomb and later, and CollectReusableBitmap checks the
			// same version before touching it.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb)
				_reusableBitmapsSoftReferences =
					new HashSet<SoftReference> ();
		}

		public void Clear ()
		{
			var collectionCleared = false;
			lock (_reusableBitmapsSoftReferences) {
				if (_reusableBitmapsSoftReferences.Count > 0) {
					_reusableBitmapsSoftReferences.Clear ();
					collectionCleared = true;
				}
				// A collection is forced only when entries were actually dropped, so clearing an
				// empty set costs nothing.
				if (collectionCleared)
					GC.Collect ();
			}
		}

		public Bitmap GetBitmapFromReusableSet (BitmapFactory.Options options)
		{
			lock (_reusableBitmapsSoftReferences) {
				Bitmap bitmap = null;
				var removedSoftReferences = new List<SoftReference> ();
				if (_reusableBitmapsSoftReferences.Count > 0)
					foreach (var softReference in _reusableBitmapsSoftReferences) {
						var temp = softReference.Get () as Bitmap;
						// Entries whose bitmap was collected, or is not mutable, are queued for
						// removal because they can never be reused.
						if (temp != null && temp.IsMutable) {
							if (CanUseForInBitmap (temp, options)) {

								bitmap = temp;
								// The chosen entry is removed as well, so the same bitmap is not
								// handed out twice.
								removedSoftReferences.Add (softReference);

								break;
							}
						} else
							removedSoftReferences.Add (softReference);
					}

				// Removal happens after the loop because a HashSet cannot be changed while it is
				// being enumerated.
				if (removedSoftReferences.Count > 0)
					foreach (var softReference in removedSoftReferences)
						_reusableBitmapsSoftReferences.Remove (softReference);

				return bitmap;
			}
		}

		public void CollectReusableBitmap (Bitmap bitmap)
		{
			if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb) {
				if (bitmap.IsRecycled)
					return;
				lock (_reusableBitmapsSoftReferences)
					_reusableBitmapsSoftReferences.Add (new SoftReference (bitmap));
			}
		}

		private static int GetBytesPerPixel (Bitmap.Config config)
		{
			if (config == Bitmap.Config.Argb8888)
				return 4;
			if (config == Bitmap.Config.Rgb565)
				return 2;
			if (config == Bitmap.Config.Argb4444)
				return 2;
			if (config == Bitmap.Config.Alpha8)
				return 1;
			// Any other config falls back to one byte per pixel.
			return 1;
		}

		private bool CanUseForInBitmap (Bitmap candidate, BitmapFactory.Options targetOptions)
		{
			// Before KitKat a candidate must match the decoded size exactly, and the decode must
			// not be subsampled.
			if (Build.VERSION.SdkInt < BuildVersionCodes.Kitkat) {
				return candidate.Width == targetOptions.OutWidth
				&& candidate.Height == targetOptions.OutHeight
				&& targetOptions.InSampleSize == 1;
			}

			// A sample size of 0 is treated as 1 and written back into the options, which keeps
			// the divisions below from dividing by zero.
			if (targetOptions.InSampleSize == 0)
				targetOptions.InSampleSize = 1;
			var width = targetOptions.OutWidth / targetOptions.InSampleSize;
			var height = targetOptions.OutHeight / targetOptions.InSampleSize;
			// For example, a 1000x800 image at sample size 2 with an Argb8888 candidate needs
			// 500*400*4 = 800000 bytes, so the candidate's allocation must be at least that large.
			var byteCount = width * height * GetBytesPerPixel (candidate.GetConfig ());

			return byteCount <= candidate.AllocationByteCount;
		}
	}
}
