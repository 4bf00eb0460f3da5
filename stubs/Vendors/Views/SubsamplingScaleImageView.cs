// Stand-in for the Com.Davemorrissey.Labs.Subscaleview binding: a view for very large images,
// decoded in tiles. There is no drawing here: the view keeps the image source it shows.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Com.Davemorrissey.Labs.Subscaleview
{
    [Register("com/davemorrissey/labs/subscaleview/ImageSource", DoNotGenerateAcw = true)]
    public sealed class ImageSource : Java.Lang.Object
    {
        ImageSource(byte[] data)
        {
            Data = data;
        }

        /// <summary>The encoded image in memory.</summary>
        public static ImageSource RawData(byte[] data) => new ImageSource(data ?? throw new ArgumentNullException(nameof(data)));

        internal byte[] Data { get; }
    }

    [Register("com/davemorrissey/labs/subscaleview/SubsamplingScaleImageView", DoNotGenerateAcw = true)]
    public class SubsamplingScaleImageView : Android.Views.View
    {
        public SubsamplingScaleImageView(Context context) : base(context) { }

        public SubsamplingScaleImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected SubsamplingScaleImageView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The image shown, or null after Recycle.</summary>
        internal ImageSource Image { get; private set; }

        internal bool Debug { get; private set; }

        public void SetImage(ImageSource imageSource) => Image = imageSource ?? throw new ArgumentNullException(nameof(imageSource));

        public void Recycle() => Image = null;

        public void SetDebug(bool debug) => Debug = debug;
    }
}
