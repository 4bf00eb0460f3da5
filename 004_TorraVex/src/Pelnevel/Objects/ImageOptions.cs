/*
 * Holds image-loading options, currently a down-sample size, and builds a cache key from them so
 * that differently sized loads of one image are kept apart.
 */
using System;
using AdCallbacks;
using Pelnevel.Caching;

namespace Pelnevel.Objects
{
	public class ImageOptions : IOptions<Image>
	{
		public Tuple<int, int> DownSampleSize { get; private set; }

		public ImageOptions()
		{
		}

		public string Key
		{
			get
			{
				// When no size has been set, both dimensions contribute 0, so the key matches
				// WithDownSampleSize(0, 0).
				return string.Format(StringTable.GetString(46243), GetType().Name, DownSampleSize?.Item1 ?? 0, DownSampleSize?.Item2 ?? 0);
			}
		}

		/// <summary>
		/// Changes this instance and returns it for chaining rather than making a copy.
		/// </summary>
		public ImageOptions WithDownSampleSize(int width = 0, int height = 0)
        {
			DownSampleSize = Tuple.Create(width, height);
			return this;
		}
	}
}
