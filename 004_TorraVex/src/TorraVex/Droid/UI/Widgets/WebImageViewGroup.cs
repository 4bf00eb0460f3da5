/*
 * A RelativeLayout that reads image settings from its XML attributes and hands the actual loading
 * to a WebImageLoader. The constructor caches the URL, downsample size and image transformations
 * in fields. OnFinishInflate then finds the child views by id, gives them and the cached settings
 * to the loader, and marks the layout as inflated. After that point, the ImageUrl, DownSampleSize
 * and Transformations setters forward new values to the loader at once; before it, they only
 * update the fields. Most other members pass straight through to the loader.
 */
using System;
using System.Collections.Generic;

using Android.Widget;
using Android.Graphics;

using TorraVex.Core.Utilities;

using Pelnevel.Objects;
using Pelnevel.Transformations;

using Com.Davemorrissey.Labs.Subscaleview;

using ImageView = Android.Widget.ImageView;
using ImageViewScaleType = Android.Widget.ImageView.ScaleType;

namespace TorraVex.Droid.UI.Widgets
{
	[Android.Runtime.Register ("torravex.droid.ui.widgets.WebImageViewGroup")]
	public class WebImageViewGroup : RelativeLayout
	{
		/// <summary>
		/// Becomes true only at the end of OnFinishInflate. Until then, setters only cache values,
		/// because the loader has no views yet.
		/// </summary>
		private bool _IsLayoutInflated = false;

		private WebImageLoader _ImageLoader;
		private string _ImageUrl;

		private Tuple<int, int> _DownSampleSize;
		private ITransformation<Pelnevel.Objects.Image>[] _Transformations;

		public WebImageViewGroup (Android.Content.Context context) : this (context, null) { }
		public WebImageViewGroup (Android.Content.Context context, Android.Util.IAttributeSet attrs) : this (context, attrs, 0) { }
		public WebImageViewGroup (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
			// The indices 0 to 8 used below are positions in this styleable array, so they must
			// match the attribute order in the WebImageViewGroup styleable.
			var attributesArray = context.ObtainStyledAttributes (attrs, Resource.Styleable.WebImageViewGroup);

			if (attributesArray.HasValue (0)) {

				string imageUrl = attributesArray.GetString (0);
				// This runs before inflation, so the value is only cached here and reaches the
				// loader in OnFinishInflate.
				this.ImageUrl = imageUrl;
			}


			// If only one dimension is set, the other falls back to 0; for example, a width of 200
			// with no height gives (200, 0).
			if (attributesArray.HasValue (1) || attributesArray.HasValue (2)) {

				int downSampleWidth = (int)attributesArray.GetDimension (1, 0);
				int downSampleHeight = (int)attributesArray.GetDimension (2, 0);

				this.DownSampleSize = Tuple.Create (downSampleWidth, downSampleHeight);
			}

			// The list is created lazily, so when no effect attribute is present, Transformations
			// stays null rather than becoming an empty array.
			List<ITransformation<Pelnevel.Objects.Image>> transformationsCollection = null;

			// The crop circle excludes rounded corners: if both are set, only the circle is added
			// and the corner radii are not read.
			bool cropCircleEffect = attributesArray.HasValue (3) && attributesArray.GetBoolean (3, false);

			if (cropCircleEffect) {

				transformationsCollection = transformationsCollection ?? new List<ITransformation<Pelnevel.Objects.Image>> ();
				transformationsCollection.Add (new CropCircleTransformation ());

			} else if (attributesArray.HasValue (7) || attributesArray.HasValue (8)) {

				transformationsCollection = transformationsCollection ?? new List<ITransformation<Pelnevel.Objects.Image>> ();

				int topRadius = (int)attributesArray.GetDimension (7, 0);
				int bottomRadius = (int)attributesArray.GetDimension (8, 0);

				transformationsCollection.Add (new RoundedCornersTransformation (topRadius, bottomRadius));
			}

			// A colour filter excludes grayscale: if both attributes exist, the grayscale flag is
			// never read.
			if (attributesArray.HasValue (5)) {

				transformationsCollection = transformationsCollection ?? new List<ITransformation<Pelnevel.Objects.Image>> ();

				var filterColor = attributesArray.GetColor (5, (int)Color.White);
				transformationsCollection.Add (new ColorFilterTransformation (filterColor));

			} else if (attributesArray.HasValue (6)) {

				// A grayscale attribute that is present but false adds nothing.
				bool grayScaleEffect = attributesArray.GetBoolean (6, false);

				if (grayScaleEffect) {
					transformationsCollection = transformationsCollection ?? new List<ITransformation<Pelnevel.Objects.Image>> ();
					transformationsCollection.Add (new GrayscaleTransformation ());
				}
			}

			// Blur is appended last, so with every effect chosen the array order is shape, then
			// colour, then blur.
			if (attributesArray.HasValue (4)) {

				transformationsCollection = transformationsCollection ?? new List<ITransformation<Pelnevel.Objects.Image>> ();

				int radius = attributesArray.GetInteger (4, 0);
				transformationsCollection.Add (new BlurTransformation (context, radius));
			}

			if (transformationsCollection != null) {
				this.Transformations = transformationsCollection.ToArray ();
			}

			// Every attribute read must come before this call, since the array is returned to the
			// framework here.
			attributesArray.Recycle ();
			_ImageLoader = new WebImageLoader (this);
		}


		protected override void OnFinishInflate ()
		{
			base.OnFinishInflate ();

			// A plain ImageView takes priority. The subsampling view is looked up only when no
			// ImageView child exists, so the loader receives at most one of the two.
			_ImageLoader.ImageView = FindViewById<ImageView> (Resource.Id.widget_imageview);

			if (_ImageLoader.ImageView == null) {

				_ImageLoader.SubsamplingImageView = FindViewById<SubsamplingScaleImageView> (Resource.Id.widget_subsampling_imageview);

				if (_ImageLoader.SubsamplingImageView != null) {
					_ImageLoader.SubsamplingImageView.SetDebug (false);
				}
			}

			_ImageLoader.EmptyIndicatorView = FindViewById (Resource.Id.widget_image_empty_indicator);
			_ImageLoader.ErrorIndicatorView = FindViewById (Resource.Id.widget_image_error_indicator);
			_ImageLoader.ProgressIndicator = FindViewById<ProgressBar> (Resource.Id.widget_image_progress_indicator);

			if (_ImageLoader.ProgressIndicator != null) {
				_ImageLoader.ProgressIndicator.Max = 100;
			}

			// A subclass that implements IStatusUpdate becomes its own status receiver.
			if (this is IStatusUpdate) {
				this.StatusUpdate = this as IStatusUpdate;
			}

			_ImageLoader.DownSampleSize = _DownSampleSize;
			_ImageLoader.Transformations = _Transformations;

			// The URL is handed over last, so the loader already holds its views, downsample size
			// and transformations when it receives it.
			_ImageLoader.ImageUrl = _ImageUrl;

			_IsLayoutInflated = true;
		}

		public Exception Error
		{
			get {
				return _ImageLoader.Error;
			}
			set {
				_ImageLoader.Error = value;
			}
		}

		/// <summary>
		/// This property and ClipToOutline require an ImageView child. Before inflation, or when
		/// only the subsampling view is present, ImageView is null and these accessors throw.
		/// </summary>
		public ImageViewScaleType ContentMode
		{
			get {
				return this.ImageView.GetScaleType ();
			}
			set {
				this.ImageView.SetScaleType (value);
			}
		}

		public bool ClipToOutline
		{
			get {
				return this.ImageView.ClipToOutline;
			}
			set {
				this.ImageView.ClipToOutline = value;
			}
		}

		public ImageView ImageView
		{
			get {
				return _ImageLoader.ImageView;
			}
		}

		public SubsamplingScaleImageView SubsamplingImageView
		{
			get {
				return _ImageLoader.SubsamplingImageView;
			}
		}

		public WebImageLoader ImageLoader
		{
			get {
				return _ImageLoader;
			}
		}
			
		public Android.Views.View EmptyIndicatorView
		{
			get {
				return _ImageLoader.EmptyIndicatorView;
			}
		}

		public Android.Views.View ErrorIndicatorView
		{
			get {
				return _ImageLoader.ErrorIndicatorView;
			}
		}

		public string ImageUrl
		{
			get {
				return _ImageUrl;
			}
			set {
				_ImageUrl = value;

				if (_IsLayoutInflated) {
					_ImageLoader.ImageUrl = value;
				}
			}
		}

		/// <summary>
		/// Subscriptions are stored on the loader's Loaded event, so handlers fire whenever the
		/// loader raises it.
		/// </summary>
		public event EventHandler Complete
		{
			add {
				_ImageLoader.Loaded += value;
			}
			remove {
				_ImageLoader.Loaded -= value;
			}
		}

		public IStatusUpdate StatusUpdate
		{
			get {
				return _ImageLoader.StatusUpdate;
			}
			set {
				_ImageLoader.StatusUpdate = value;
			}
		}

		/// <summary>
		/// With no progress bar this returns 0 and ignores writes. OnFinishInflate sets the bar's
		/// maximum to 100, so values are read against that scale.
		/// </summary>
		public int Progress
		{
			get {

				if (_ImageLoader.ProgressIndicator == null) {
					return 0;
				}

				return _ImageLoader.ProgressIndicator.Progress;
			}
			set {

				if (_ImageLoader.ProgressIndicator != null) {
					_ImageLoader.ProgressIndicator.Progress = value;
				}
			}
		}

		public float TransitionDuration
		{
			get {
				return _ImageLoader.TransitionDuration ;
			}
			set {
				_ImageLoader.TransitionDuration = value;
			}
		}

		public WebImageTrasitionType TransitionType
		{
			get {
				return _ImageLoader.TransitionType;
			}
			set {
				_ImageLoader.TransitionType = value;
			}
		}

		public int MaxValueOfImageMinDimension
		{
			get {
				return _ImageLoader.MaxValueOfImageMinDimension;
			}
			set {
				_ImageLoader.MaxValueOfImageMinDimension = value;
			}
		}

		/// <summary>
		/// Like ImageUrl, this only reaches the loader once inflation is done; earlier values are
		/// passed on in OnFinishInflate.
		/// </summary>
		public Tuple<int, int> DownSampleSize
		{
			get {
				return _DownSampleSize;
			}
			set {

				_DownSampleSize = value;

				if (_IsLayoutInflated) {
					_ImageLoader.DownSampleSize = value;
				}
			}
		}

		public ITransformation<Pelnevel.Objects.Image>[] Transformations
		{
			get {
				return _Transformations;
			}
			set {

				_Transformations = value;

				if (_IsLayoutInflated) {
					_ImageLoader.Transformations = value;
				}
			}
		}


		/// <summary>
		/// Delegates entirely to the loader; the group keeps no reload state of its own.
		/// </summary>
		public void Refresh()
		{
			_ImageLoader.Refresh ();
		}
	}
}
