/*
 * A button that, on devices older than API 22, replaces its background tint with a ColorStateList
 * built from theme and style colors; on newer devices the tint is left untouched here. The shorter
 * constructors chain down to the three-argument one, which defaults the style to
 * buttonStyleColored.
 */
using System;

using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Support.V7.Internal.Widget;
using Android.Content.Res;
using Android.Support.V4.Graphics;
using Java.Lang;
using AdCallbacks;

namespace TorraVex.Droid.UI.Widgets
{
	[global::Android.Runtime.Register ("torravex.droid.ui.widgets.AppCompatColorButton")]
	public class AppCompatColorButton : AppCompatButton
	{
		public AppCompatColorButton (Context context) : this (context, null)
		{
		}

		public AppCompatColorButton (Context context, IAttributeSet attrs) : 
			this (context, attrs, Resource.Attribute.buttonStyleColored)
		{
		}
			
		public AppCompatColorButton (Context context, IAttributeSet attrs, int defStyleAttr): 
			base (context, attrs, defStyleAttr)
		{
			if (!DeviceUtils.IsAtLeastApi22 ()) {
				SupportBackgroundTintList = CreateColorStateList (Context, attrs, defStyleAttr);
			}
		}

		private static int[] DISABLED_STATE_SET = new int[] {-16842910};
		private static int[] FOCUSED_STATE_SET = new int[] {16842908};
		private static int[] PRESSED_STATE_SET = new int[] {16842919};
		private static int[] EMPTY_STATE_SET = {};

		private ColorStateList CreateColorStateList (Context context, IAttributeSet attrs, int defStyleAttr)
		{
			int[][] states = new int[4][];
			int[] colors = new int[4];
			int i = 0;

			// Get the color of the buttons' background. This allows us to modify the default value it we
			// need to.
			int baseColor = ThemeUtils.GetThemeAttrColor (context, Resource.Attribute.colorButtonNormal);

			var a = context.ObtainStyledAttributes (attrs, Resource.Styleable.ViewBackgroundHelper,
				defStyleAttr, 0);
			// Index 1 of the styleable is read, with colorButtonNormal as the fallback, and the
			// typed array is recycled right after reading.
			int backgroundColor = (int)a.GetColor (1, baseColor);
			a.Recycle ();

			var themeColor = ThemeUtils.GetThemeAttrColor (context, 2130772159);

			// Order matters: ColorStateList returns the color of the first entry whose state set
			// matches. Disabled therefore wins over pressed and focused, and the empty set in last
			// place is the default for any other state.
			states [i] = DISABLED_STATE_SET;
			colors [i] = ThemeUtils.GetDisabledThemeAttrColor (context, Resource.Attribute.colorButtonNormal);
			i++;

			states [i] = PRESSED_STATE_SET;
			// Pressed and focused share one color: the theme color composited over the background
			// color.
			colors [i] = ColorUtils.CompositeColors (themeColor, backgroundColor);
			i++;

			states [i] = FOCUSED_STATE_SET;
			colors [i] = ColorUtils.CompositeColors (themeColor, backgroundColor);
			i++;

			states [i] = EMPTY_STATE_SET;
			colors [i] = backgroundColor;
			i++;

			return new ColorStateList (states, colors);
		}

	}

}
