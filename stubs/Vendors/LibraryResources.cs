// Stand-in for the Resource classes of the libraries the app's resource designer updates
// (TorraVex.Droid.Resource.UpdateIdValues): ViewPagerIndicator, Xamarin Insights, InAppBilling,
// MvvmCross FullFragging and the Settings plugin. Each holds the ids the app writes into it, as
// mutable statics (the app's values replace these at start).
namespace DK.Ostebaronen.Droid.ViewPagerIndicator
{
    public partial class Resource
    {
        public partial class Attribute
        {
            /// <summary>
            /// Every id here starts at zero until the app writes its own; the library's class
            /// starts out holding the ids it was built with.
            /// </summary>
            public static int centered, clipPadding, fadeDelay, fadeLength, fades, fillColor, footerColor,
                footerIndicatorHeight, footerIndicatorStyle, footerIndicatorUnderlinePadding, footerLineHeight,
                footerPadding, gapWidth, linePosition, lineWidth, pageColor, radius, selectedBold, selectedColor,
                snap, strokeColor, strokeWidth, titlePadding, topPadding, unselectedColor,
                vpiCirclePageIndicatorStyle, vpiIconPageIndicatorStyle, vpiLinePageIndicatorStyle,
                vpiTabPageIndicatorStyle, vpiTitlePageIndicatorStyle, vpiUnderlinePageIndicatorStyle;
        }

        public partial class Boolean
        {
            public static int default_circle_indicator_centered, default_circle_indicator_snap,
                default_line_indicator_centered, default_title_indicator_selected_bold,
                default_underline_indicator_fades;
        }

        public partial class Color
        {
            public static int default_circle_indicator_fill_color, default_circle_indicator_page_color,
                default_circle_indicator_stroke_color, default_line_indicator_selected_color,
                default_line_indicator_unselected_color, default_title_indicator_footer_color,
                default_title_indicator_selected_color, default_title_indicator_text_color,
                default_underline_indicator_selected_color, vpi__background_holo_dark, vpi__background_holo_light,
                vpi__bright_foreground_disabled_holo_dark, vpi__bright_foreground_disabled_holo_light,
                vpi__bright_foreground_holo_dark, vpi__bright_foreground_holo_light,
                vpi__bright_foreground_inverse_holo_dark, vpi__bright_foreground_inverse_holo_light,
                vpi__dark_theme, vpi__light_theme;
        }

        public partial class Dimension
        {
            public static int default_circle_indicator_radius, default_circle_indicator_stroke_width,
                default_line_indicator_gap_width, default_line_indicator_line_width,
                default_line_indicator_stroke_width, default_title_indicator_clip_padding,
                default_title_indicator_footer_indicator_height,
                default_title_indicator_footer_indicator_underline_padding,
                default_title_indicator_footer_line_height, default_title_indicator_footer_padding,
                default_title_indicator_text_size, default_title_indicator_title_padding,
                default_title_indicator_top_padding;
        }

        public partial class Drawable
        {
            public static int vpi__tab_indicator, vpi__tab_selected_focused_holo, vpi__tab_selected_holo,
                vpi__tab_selected_pressed_holo, vpi__tab_unselected_focused_holo, vpi__tab_unselected_holo,
                vpi__tab_unselected_pressed_holo;
        }

        public partial class Id
        {
            public static int bottom, none, top, triangle, underline;
        }

        public partial class Integer
        {
            public static int default_circle_indicator_orientation, default_title_indicator_footer_indicator_style,
                default_title_indicator_line_position, default_underline_indicator_fade_delay,
                default_underline_indicator_fade_length;
        }

        public partial class Style
        {
            public static int TextAppearance_TabPageIndicator, Theme_PageIndicatorDefaults, Widget,
                Widget_IconPageIndicator, Widget_TabPageIndicator;
        }

        public partial class Styleable
        {
            /// <summary>
            /// These arrays stay null until the app assigns them, while the library's class starts
            /// them as filled arrays.
            /// </summary>
            public static int[] CirclePageIndicator, LinePageIndicator, TitlePageIndicator, UnderlinePageIndicator,
                ViewPagerIndicator;

            public static int CirclePageIndicator_android_background, CirclePageIndicator_android_orientation,
                CirclePageIndicator_centered, CirclePageIndicator_fillColor, CirclePageIndicator_pageColor,
                CirclePageIndicator_radius, CirclePageIndicator_snap, CirclePageIndicator_strokeColor,
                CirclePageIndicator_strokeWidth,
                LinePageIndicator_android_background, LinePageIndicator_centered, LinePageIndicator_gapWidth,
                LinePageIndicator_lineWidth, LinePageIndicator_selectedColor, LinePageIndicator_strokeWidth,
                LinePageIndicator_unselectedColor,
                TitlePageIndicator_android_background, TitlePageIndicator_android_textColor,
                TitlePageIndicator_android_textSize, TitlePageIndicator_clipPadding, TitlePageIndicator_footerColor,
                TitlePageIndicator_footerIndicatorHeight, TitlePageIndicator_footerIndicatorStyle,
                TitlePageIndicator_footerIndicatorUnderlinePadding, TitlePageIndicator_footerLineHeight,
                TitlePageIndicator_footerPadding, TitlePageIndicator_linePosition, TitlePageIndicator_selectedBold,
                TitlePageIndicator_selectedColor, TitlePageIndicator_titlePadding, TitlePageIndicator_topPadding,
                UnderlinePageIndicator_android_background, UnderlinePageIndicator_fadeDelay,
                UnderlinePageIndicator_fadeLength, UnderlinePageIndicator_fades, UnderlinePageIndicator_selectedColor,
                ViewPagerIndicator_vpiCirclePageIndicatorStyle, ViewPagerIndicator_vpiIconPageIndicatorStyle,
                ViewPagerIndicator_vpiLinePageIndicatorStyle, ViewPagerIndicator_vpiTabPageIndicatorStyle,
                ViewPagerIndicator_vpiTitlePageIndicatorStyle, ViewPagerIndicator_vpiUnderlinePageIndicatorStyle;
        }
    }
}

namespace Xamarin.InsightsCore
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName, Hello;
        }
    }
}

namespace Xamarin.InAppBilling
{
    public partial class Resource
    {
        public partial class String
        {
            public static int library_name;
        }
    }
}

namespace Cirrious.MvvmCross.Droid.FullFragging
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName, Hello;
        }
    }
}

namespace Refractored.MvxPlugins.Settings.Droid
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName, Hello;
        }
    }
}
