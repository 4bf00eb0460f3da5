/*
 * Text view that swaps in a Roboto font from the app's assets, picked by an integer font_face
 * attribute in the layout XML. Init reads the attribute, GetRoboto looks the font up in a static
 * cache shared by every instance, and GetTypeface loads the matching .ttf on a cache miss and
 * records the bold or italic style to pass to SetTypeface. Any exception along this path leaves
 * the stock TextView font in place.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace TorraVex.Droid.UI.Widgets
{
	public class RobotoTextView : TextView
	{
		/// <summary>
		/// Views created in code with only a context skip Init and keep the default typeface.
		/// </summary>
		public RobotoTextView(Android.Content.Context context) : base(context){}
		protected RobotoTextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer){}
		public RobotoTextView(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs) { Init(context, attrs); }
		public RobotoTextView(Android.Content.Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { Init(context, attrs); }
		// roboto see http://developer.android.com/design/style/typography.html
		// light, thin, regular, bold, black (same as holo_light), condensed, condensed_bold
		const int RobotoLight = 0;
		const int RobotoLightItalic = 1;
		const int RobotoThin = 2;
		const int RobotoThinItalic = 3;
		const int RobotoRegular = 4;
		const int RobotoItalic = 5;
		const int RobotoMedium = 6;
		const int RobotoMediumItalic = 7;
		const int RobotoBold = 8;
		const int RobotoBoldItalic = 9;
		const int RobotoBlack = 10;
		const int RobotoBlackItalic = 11;
		const int RobotoCondensed = 12;
		const int RobotoCondensedItalic = 13;
		const int RobotoCondensedBold = 14;
		const int RobotoCondensedBoldItalic = 15;

		/// <summary>
		/// Keyed by the font_face value and static, so once a font has loaded every RobotoTextView
		/// reuses it.
		/// </summary>
		static readonly Dictionary<int, Typeface> mTypefaces = new Dictionary<int, Typeface>(16);

		/// <summary>
		/// Style passed alongside the typeface; GetTypeface sets it only when it loads an italic or
		/// bold file, otherwise it keeps its default of Normal.
		/// </summary>
		TypefaceStyle Style_attr_value;

		void Init(Android.Content.Context context, IAttributeSet attrs)
		{
			try
			{
				// font_face defaults to 0 (Light) when the layout omits it, and the TypedArray is
				// recycled before any font work starts.
				var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.RobotoTextView); var font_face = a.GetInt(Resource.Styleable.RobotoTextView_font_face, 0); a.Recycle();

				var tf = GetRoboto(context, font_face);
				SetTypeface(tf, Style_attr_value); 
			}
			catch (Exception e)
			{
				return; // failsafe, if the custom atts result in exception, simply use the default TextView behavior
			}
		}


		/// <summary>
		/// Checks the static cache first and calls GetTypeface only on a miss, storing the result
		/// under the same key; any exception is written to the console and the method returns null.
		/// </summary>
		Typeface GetRoboto(Android.Content.Context context, int typefaceValue)
		{
			try
			{
				Typeface typeface = null;
				if (mTypefaces.ContainsKey(typefaceValue))
				{
					typeface = mTypefaces[typefaceValue];
				}
				if (typeface == null)
				{
					typeface = GetTypeface(context, typefaceValue);
					mTypefaces.Add(typefaceValue, typeface);
				}
				return typeface;
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}

			return null;
		}



		/// <summary>
		/// Maps font_face values 0 to 15 to their asset files and sets Style_attr_value to Italic,
		/// Bold or BoldItalic for the styled variants; for example, 9 loads Roboto-BoldItalic.ttf
		/// with BoldItalic, while 10 loads Roboto-Black.ttf and leaves the style unchanged.
		/// </summary>
		Typeface GetTypeface(Android.Content.Context context, int tfValue)
		{
			try
			{
				Typeface typeface = null;
				switch (tfValue)
				{
					case RobotoLight: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-Light.ttf"); break;
					case RobotoLightItalic: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-LightItalic.ttf"); Style_attr_value = TypefaceStyle.Italic; break;
					case RobotoThin: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-Thin.ttf"); break;
					case RobotoThinItalic: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-ThinItalic.ttf"); Style_attr_value = TypefaceStyle.Italic; break;
					case RobotoRegular: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-Regular.ttf"); break;
					case RobotoItalic: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-Italic.ttf"); Style_attr_value = TypefaceStyle.Italic; break;
					case RobotoMedium: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-Medium.ttf"); break;
					case RobotoMediumItalic: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-MediumItalic.ttf"); Style_attr_value = TypefaceStyle.Italic; break;
					case RobotoBold: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-Bold.ttf"); Style_attr_value = TypefaceStyle.Bold; break;
					case RobotoBoldItalic: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-BoldItalic.ttf"); Style_attr_value = TypefaceStyle.BoldItalic; break;
					case RobotoBlack: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-Black.ttf"); break;
					case RobotoBlackItalic: typeface = Typeface.CreateFromAsset(context.Assets, "Roboto-BlackItalic.ttf"); Style_attr_value = TypefaceStyle.Italic; break;
					case RobotoCondensed: typeface = Typeface.CreateFromAsset(context.Assets, "RobotoCondensed-Regular.ttf"); break;
					case RobotoCondensedItalic: typeface = Typeface.CreateFromAsset(context.Assets, "RobotoCondensed-Italic.ttf"); Style_attr_value = TypefaceStyle.Italic; break;
					case RobotoCondensedBold: typeface = Typeface.CreateFromAsset(context.Assets, "RobotoCondensed-Bold.ttf"); Style_attr_value = TypefaceStyle.Bold; break;
					case RobotoCondensedBoldItalic: typeface = Typeface.CreateFromAsset(context.Assets, "RobotoCondensed-BoldItalic.ttf"); Style_attr_value = TypefaceStyle.BoldItalic; break;
					// Any other value throws here, but the catch below turns that, like a missing
					// asset, into a null return.
					default: throw new ArgumentException("Invalid typeface value: " + tfValue);
				}
				return typeface;
			}
			catch (Exception e)
			{
				return null;
			}
		}
	}
}
