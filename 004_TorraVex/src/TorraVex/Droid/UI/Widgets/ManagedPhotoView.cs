/*
 * Supplies a PhotoView subclass with the same displayed-state tracking for ManagedBitmapDrawable
 * as ManagedImageView, plus a touch listener attached from its XML constructor. SetImageDrawable
 * marks the outgoing drawable hidden and the incoming one shown, recursing through LayerDrawable
 * layers.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Pelnevel.Objects;
using UK.CO.Senab.Photoview;
using Android.Views;
using Java.Lang;
using IOnTouchListener = Android.Views.View.IOnTouchListener;

namespace TorraVex.Droid.UI.Widgets
{
    public class PhotoViewTouchListener : Java.Lang.Object, IOnTouchListener
    {
        private PhotoView _photoView;
        public PhotoViewTouchListener(PhotoView photoView)
        {
            _photoView = photoView;
        }

        /// <summary>
        /// Returning false leaves the event unconsumed, so Android still passes it to the view's
        /// own OnTouchEvent.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            return false;
        }
    }

    [Register("torravex.droid.ui.widgets.ManagedPhotoView")]
    public class ManagedPhotoView : PhotoView {
        public ManagedPhotoView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ManagedPhotoView(Context context) : base(context)
        {
        }

        public ManagedPhotoView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            this.SetWillNotDraw(false);
            // Only this constructor, used when inflating from XML, calls SetWillNotDraw(false) and
            // sets the listener.
            this.SetOnTouchListener(new PhotoViewTouchListener(this));
        }

        public override void SetImageDrawable(Drawable drawable)
        {
            var previousDrawable = Drawable;

            base.SetImageDrawable(drawable);

            // The order matters when the same drawable is set twice: it is first marked hidden,
            // then shown again.
            UpdateManagedDrawableDisplayed(previousDrawable, false);
            UpdateManagedDrawableDisplayed(drawable, true);
        }

        private static void UpdateManagedDrawableDisplayed(Drawable drawable, bool displayed)
        {
            var managedDrawable = drawable as ManagedBitmapDrawable;
            if (managedDrawable != null)
            {
                managedDrawable.SetIsDisplayed(displayed);
            }
            else
            {
                var layerDrawable = drawable as LayerDrawable;
                if (layerDrawable != null)
                {
                    // Nested LayerDrawables are walked depth-first, so a managed bitmap at any
                    // depth is updated.
                    for (var i = 0; i < layerDrawable.NumberOfLayers; i++)
                    {
                        UpdateManagedDrawableDisplayed(layerDrawable.GetDrawable(i), displayed);
                    }
                }
            }
        }
    }
}
