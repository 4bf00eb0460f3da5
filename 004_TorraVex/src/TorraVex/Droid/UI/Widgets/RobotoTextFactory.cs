/*
 * Acts as a LayoutInflater factory that builds standard text-bearing widgets itself when their
 * layout XML carries an integer android:typeface attribute, and gives them a bundled Roboto font.
 * OnCreateView reads that id, CreateTextView turns the tag name into a widget instance,
 * GetTypeface fetches the font through a process-wide cache backed by LoadTypeface, and StyleFor
 * picks the bold or italic style applied with it. A tag or id that cannot be handled yields null,
 * which leaves the inflater to create the view in its usual way.
 */
using Android.Views;
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.InputMethodServices;

namespace TorraVex.Droid.UI.Widgets
{
    public class RobotoTextFactory : Java.Lang.Object, LayoutInflater.IFactory
    {
        /// <summary>
        /// Instance state that is reassigned for every styled view; its value only matters between
        /// the assignment in OnCreateView and the SetTypeface call right after it.
        /// </summary>
        private TypefaceStyle _style;

        private const int TV = 0;
        private const int BUTTON = 1;
        private const int CHECKED = 2;
        private const int CHRONO = 3;
        private const int DIGITAL = 4;
        private const int ET = 5;
        private const int AUTOET = 6;
        private const int CHECK = 7;
        private const int CB = 8;
        private const int ETE = 9;
        private const int MAT = 10;
        private const int RB = 11;
        private const int SW = 12;
        private const int TB = 13;
        private const int SLAB_BOLD = 14;
        private const int SLAB_BOLD_ITALIC = 15;


        /// <summary>
        /// Per-factory cache from XML tag name to widget type, filled lazily by CreateTextView;
        /// only the fourteen names listed in its switch are ever added.
        /// </summary>
        private readonly Dictionary<string, Type> _map = new Dictionary<string, Type>();

        public View OnCreateView(string name, Context context, IAttributeSet attrs)
        {

            // The typeface attribute is read as a raw integer with -1 meaning absent, so views
            // without it get null and are left to the inflater.
            var typeFaceId = attrs.GetAttributeIntValue(
                "http://schemas.android.com/apk/res/android",
                "typeface",
                -1
                );
            if (typeFaceId == -1) return null;
            // Any exception from widget construction or font loading is swallowed and becomes a
            // null return, which again defers to the inflater's default view creation.
            try
            {
                var view = CreateTextView(name, context, attrs);
                if (view == null) return null;
                var typeface = GetTypeface(context, typeFaceId);
                // _style is derived from the id for every view, so cached fonts keep their style.
                _style = StyleFor(typeFaceId);
                view.SetTypeface(typeface, _style);
                return view;
            }
            catch (Exception)
            { }

            return null;
        }

        /// <summary>
        /// Resolves a bare tag name such as "Button" to its widget type and creates it through the
        /// (Context, IAttributeSet) constructor, so the view's other XML attributes still apply;
        /// fully qualified or unlisted tag names reach the default case and get null.
        /// </summary>
        TextView CreateTextView(string name, Context context, IAttributeSet attrs)
        {
            if (_map.ContainsKey(name) == false)
            {
                switch (name)
                {
                    case nameof(TextView) :
                        _map.Add(name, typeof(TextView));
                        break;
                    case nameof(Button) :
                        _map.Add(name, typeof(Button));
                        break;
                    case nameof(CheckedTextView) :
                        _map.Add(name, typeof(CheckedTextView));
                        break;
                    case nameof(Chronometer) :
                        _map.Add(name, typeof(Chronometer));
                        break;
                    case nameof(DigitalClock) :
                        _map.Add(name, typeof(DigitalClock));
                        break;
                    case nameof(EditText) :
                        _map.Add(name, typeof(EditText));
                        break;
                    case nameof(AutoCompleteTextView) :
                        _map.Add(name, typeof(AutoCompleteTextView));
                        break;
                    case nameof(CheckBox) :
                        _map.Add(name, typeof(CheckBox));
                        break;
                    case nameof(CompoundButton) :
                        _map.Add(name, typeof(CompoundButton));
                        break;
                    case nameof(ExtractEditText) :
                        _map.Add(name, typeof(ExtractEditText));
                        break;
                    case nameof(MultiAutoCompleteTextView) :
                        _map.Add(name, typeof(MultiAutoCompleteTextView));
                        break;
                    case nameof(RadioButton) :
                        _map.Add(name, typeof(RadioButton));
                        break;
                    case nameof(Switch) :
                        _map.Add(name, typeof(Switch));
                        break;
                    case nameof(ToggleButton) :
                        _map.Add(name, typeof(ToggleButton));
                        break;
                    default:
                        return null;
                }
            }
            var viewClass = _map[name];
            // The instance is created by reflection with the two arguments, and the as-cast gives
            // null if the created object is not a TextView.
            return Activator.CreateInstance(viewClass, context, attrs) as TextView;
        }

        /// <summary>
        /// Static, so fonts loaded by one factory are reused by every instance; it is keyed by
        /// typeface id and sized for the sixteen ids LoadTypeface knows.
        /// </summary>
        private static readonly SparseArray<Typeface> _typeFaceCache = new SparseArray<Typeface>(16);

        /// <summary>
        /// Returns the cached font for the id, or loads and stores it; a failed load stores null,
        /// which Get also reports as missing, so a later view with that id tries loading again.
        /// </summary>
        private Typeface GetTypeface(Context context, int type)
        {
            try
            {
                var typeface = _typeFaceCache.Get(type);

                if (typeface == null)
                {
                    typeface = LoadTypeface(context, type);
                    _typeFaceCache.Put(type, typeface);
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
        /// Ids 8 and 14 are bold, 9 and 15 bold italic, and any other id is italic when odd and
        /// normal when even; for example 13 gives 13 % 2 == 1, Italic, 10 gives Normal, and 9
        /// matches the second case before the parity test and gives BoldItalic.
        /// </summary>
        private static TypefaceStyle StyleFor(int type)
        {
            switch (type)
            {
                case 8: case 14: return TypefaceStyle.Bold;
                case 9: case 15: return TypefaceStyle.BoldItalic;
                default: return type % 2 == 1 ? TypefaceStyle.Italic : TypefaceStyle.Normal;
            }
        }

        /// <summary>
        /// Maps ids 0 to 15 to font files under the app's assets/fonts folder, where each even id
        /// and the odd id after it share a file, except 6 to 9, which all use Roboto-Condensed. Ids
        /// outside that range throw, and that exception or any asset error is caught here and gives
        /// null.
        /// </summary>
        private Typeface LoadTypeface(Context context, int type)
        {
            try
            {
                Typeface typeface;
                switch (type)
                {
                    case 0: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/Roboto-Regular.ttf"); break;
                    case 1: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/Roboto-Regular.ttf"); _style = TypefaceStyle.Italic; break;
                    case 2: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/Roboto-Light.ttf"); break;
                    case 3: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/Roboto-Light.ttf"); _style = TypefaceStyle.Italic; break;
                    case 4: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/Roboto-Thin.ttf"); break;
                    case 5: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/Roboto-Thin.ttf"); _style = TypefaceStyle.Italic; break;
                    case 6: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/Roboto-Condensed.ttf"); break;
                    case 7: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/Roboto-Condensed.ttf"); _style = TypefaceStyle.Italic; break;
                    case 8: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/Roboto-Condensed.ttf"); _style = TypefaceStyle.Bold; break;
                    case 9: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/Roboto-Condensed.ttf"); _style = TypefaceStyle.BoldItalic; break;
                    case 10: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/RobotoSlab-Regular.ttf"); break;
                    case 11: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/RobotoSlab-Regular.ttf"); _style = TypefaceStyle.Italic; break;
                    case 12: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/RobotoSlab-Thin.ttf"); break;
                    case 13: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/RobotoSlab-Thin.ttf"); _style = TypefaceStyle.Italic; break;
                    case 14: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/RobotoSlab-Bold.ttf"); _style = TypefaceStyle.Bold; break;
                    case 15: typeface = Typeface.CreateFromAsset(context.Assets, "fonts/RobotoSlab-Bold.ttf"); _style = TypefaceStyle.BoldItalic; break;
                    default:
                        throw new ArgumentException("Roboto text view factory not know typeFaceId:" + type);
                }
                return typeface;
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
