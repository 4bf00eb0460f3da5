/*
 * Builds a three-state drawable from one bitmap resource: a tinted copy when pressed, a faded copy
 * when disabled, and the plain resource otherwise.
 */
using System;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Graphics;
using Android.Content.Res;

namespace TorraVex.Droid.Utilities
{
	public class DrawableUtil 
	{
        public static StateListDrawable GetStateListDrawable(Context context, int imageResource, int desiredColor, byte disableAlpha)
        {
            Bitmap sourceIcon = BitmapFactory.DecodeResource(context.Resources, imageResource);

            //selected
            Bitmap selectedIcon = Bitmap.CreateBitmap(sourceIcon.Width, sourceIcon.Height, Bitmap.Config.Argb8888);
            Canvas selectedCanvas = new Canvas(selectedIcon);

            Paint selectedPaint = new Paint();
            // desiredColor is a color resource id, resolved to a color here; SrcIn keeps the
            // icon's alpha shape and replaces its colors with that color.
            var desiredCol = context.Resources.GetColor(desiredColor);
            selectedPaint.SetColorFilter(new PorterDuffColorFilter(desiredCol, PorterDuff.Mode.SrcIn));
            selectedCanvas.DrawBitmap(sourceIcon, 0, 0, selectedPaint);

            //not selected
            Bitmap notSelectedIcon = BitmapFactory.DecodeResource(context.Resources, imageResource);
            Bitmap disabledIcon = Bitmap.CreateBitmap(notSelectedIcon.Width, notSelectedIcon.Height, Bitmap.Config.Argb8888);
            Canvas disabledCanvas = new Canvas(disabledIcon);

            Paint disabledPaint = new Paint();
            // disableAlpha runs from 0, fully transparent, to 255, unchanged.
            disabledPaint.Alpha = disableAlpha;
            disabledCanvas.DrawBitmap(notSelectedIcon, 0, 0, disabledPaint);

            StateListDrawable res = new StateListDrawable();
            // States are matched in order and the first match wins, so a pressed disabled view
            // shows the tinted icon; the empty set matches anything and must stay last.
            res.AddState(new int[] { Android.Resource.Attribute.StatePressed }, new BitmapDrawable(selectedIcon));
            res.AddState(new int[] { -Android.Resource.Attribute.StateEnabled }, new BitmapDrawable(disabledIcon));
            res.AddState(new int[] { }, context.Resources.GetDrawable(imageResource));

            return res;
        }
    }
}
