#pragma warning disable 1591

namespace TorraVex.Droid
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource
    {
        static Resource()
        {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public partial class Animation
        {
            // aapt resource value: 0x7f040000
            public const int abc_fade_in = 2130968576;
            
            // aapt resource value: 0x7f040001
            public const int abc_fade_out = 2130968577;
            
            // aapt resource value: 0x7f040002
            public const int abc_grow_fade_in_from_bottom = 2130968578;
            
            // aapt resource value: 0x7f040003
            public const int abc_popup_enter = 2130968579;
            
            // aapt resource value: 0x7f040004
            public const int abc_popup_exit = 2130968580;
            
            // aapt resource value: 0x7f040005
            public const int abc_shrink_fade_out_from_bottom = 2130968581;
            
            // aapt resource value: 0x7f040006
            public const int abc_slide_in_bottom = 2130968582;
            
            // aapt resource value: 0x7f040007
            public const int abc_slide_in_top = 2130968583;
            
            // aapt resource value: 0x7f040008
            public const int abc_slide_out_bottom = 2130968584;
            
            // aapt resource value: 0x7f040009
            public const int abc_slide_out_top = 2130968585;
            
            // aapt resource value: 0x7f04000a
            public const int cycle = 2130968586;
            
            // aapt resource value: 0x7f04000b
            public const int design_fab_in = 2130968587;
            
            // aapt resource value: 0x7f04000c
            public const int design_fab_out = 2130968588;
            
            // aapt resource value: 0x7f04000d
            public const int design_snackbar_in = 2130968589;
            
            // aapt resource value: 0x7f04000e
            public const int design_snackbar_out = 2130968590;
            
            // aapt resource value: 0x7f04000f
            public const int fade_in = 2130968591;
            
            // aapt resource value: 0x7f040010
            public const int fade_out = 2130968592;
            
            // aapt resource value: 0x7f040011
            public const int free_button_anim_1 = 2130968593;
            
            // aapt resource value: 0x7f040012
            public const int free_button_anim_2 = 2130968594;
            
            // aapt resource value: 0x7f040013
            public const int free_button_anim_3 = 2130968595;
            
            // aapt resource value: 0x7f040014
            public const int hyperspace_in = 2130968596;
            
            // aapt resource value: 0x7f040015
            public const int hyperspace_out = 2130968597;
            
            // aapt resource value: 0x7f040016
            public const int push_left_in = 2130968598;
            
            // aapt resource value: 0x7f040017
            public const int push_left_out = 2130968599;
            
            // aapt resource value: 0x7f040018
            public const int push_up_in = 2130968600;
            
            // aapt resource value: 0x7f040019
            public const int push_up_out = 2130968601;
            
            // aapt resource value: 0x7f04001a
            public const int shake = 2130968602;
            
            // aapt resource value: 0x7f04001b
            public const int slide_in_top = 2130968603;
            
            // aapt resource value: 0x7f04001c
            public const int slide_top_to_bottom = 2130968604;
            
            // aapt resource value: 0x7f04001d
            public const int wave_scale = 2130968605;
            
            static Animation()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Animation()
            {
            }
        }
        
        public partial class Array
        {
            // aapt resource value: 0x7f0e0000
            public const int busy_idc_colors = 2131623936;
            
            static Array()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Array()
            {
            }
        }

        public static void UpdateIdValues()
        {
            global::Cirrious.MvvmCross.Droid.FullFragging.Resource.String.ApplicationName = global::TorraVex.Droid.Resource.String.ApplicationName;
            global::Cirrious.MvvmCross.Droid.FullFragging.Resource.String.Hello = global::TorraVex.Droid.Resource.String.Hello;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.centered = global::TorraVex.Droid.Resource.Attribute.centered;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.clipPadding = global::TorraVex.Droid.Resource.Attribute.clipPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.fadeDelay = global::TorraVex.Droid.Resource.Attribute.fadeDelay;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.fadeLength = global::TorraVex.Droid.Resource.Attribute.fadeLength;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.fades = global::TorraVex.Droid.Resource.Attribute.fades;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.fillColor = global::TorraVex.Droid.Resource.Attribute.fillColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerColor = global::TorraVex.Droid.Resource.Attribute.footerColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerIndicatorHeight = global::TorraVex.Droid.Resource.Attribute.footerIndicatorHeight;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerIndicatorStyle = global::TorraVex.Droid.Resource.Attribute.footerIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerIndicatorUnderlinePadding = global::TorraVex.Droid.Resource.Attribute.footerIndicatorUnderlinePadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerLineHeight = global::TorraVex.Droid.Resource.Attribute.footerLineHeight;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerPadding = global::TorraVex.Droid.Resource.Attribute.footerPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.gapWidth = global::TorraVex.Droid.Resource.Attribute.gapWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.linePosition = global::TorraVex.Droid.Resource.Attribute.linePosition;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.lineWidth = global::TorraVex.Droid.Resource.Attribute.lineWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.pageColor = global::TorraVex.Droid.Resource.Attribute.pageColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.radius = global::TorraVex.Droid.Resource.Attribute.radius;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.selectedBold = global::TorraVex.Droid.Resource.Attribute.selectedBold;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.selectedColor = global::TorraVex.Droid.Resource.Attribute.selectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.snap = global::TorraVex.Droid.Resource.Attribute.snap;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.strokeColor = global::TorraVex.Droid.Resource.Attribute.strokeColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.strokeWidth = global::TorraVex.Droid.Resource.Attribute.strokeWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.titlePadding = global::TorraVex.Droid.Resource.Attribute.titlePadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.topPadding = global::TorraVex.Droid.Resource.Attribute.topPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.unselectedColor = global::TorraVex.Droid.Resource.Attribute.unselectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiCirclePageIndicatorStyle = global::TorraVex.Droid.Resource.Attribute.vpiCirclePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiIconPageIndicatorStyle = global::TorraVex.Droid.Resource.Attribute.vpiIconPageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiLinePageIndicatorStyle = global::TorraVex.Droid.Resource.Attribute.vpiLinePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiTabPageIndicatorStyle = global::TorraVex.Droid.Resource.Attribute.vpiTabPageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiTitlePageIndicatorStyle = global::TorraVex.Droid.Resource.Attribute.vpiTitlePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiUnderlinePageIndicatorStyle = global::TorraVex.Droid.Resource.Attribute.vpiUnderlinePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Boolean.default_circle_indicator_centered = global::TorraVex.Droid.Resource.Boolean.default_circle_indicator_centered;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Boolean.default_circle_indicator_snap = global::TorraVex.Droid.Resource.Boolean.default_circle_indicator_snap;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Boolean.default_line_indicator_centered = global::TorraVex.Droid.Resource.Boolean.default_line_indicator_centered;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Boolean.default_title_indicator_selected_bold = global::TorraVex.Droid.Resource.Boolean.default_title_indicator_selected_bold;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Boolean.default_underline_indicator_fades = global::TorraVex.Droid.Resource.Boolean.default_underline_indicator_fades;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_circle_indicator_fill_color = global::TorraVex.Droid.Resource.Color.default_circle_indicator_fill_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_circle_indicator_page_color = global::TorraVex.Droid.Resource.Color.default_circle_indicator_page_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_circle_indicator_stroke_color = global::TorraVex.Droid.Resource.Color.default_circle_indicator_stroke_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_line_indicator_selected_color = global::TorraVex.Droid.Resource.Color.default_line_indicator_selected_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_line_indicator_unselected_color = global::TorraVex.Droid.Resource.Color.default_line_indicator_unselected_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_title_indicator_footer_color = global::TorraVex.Droid.Resource.Color.default_title_indicator_footer_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_title_indicator_selected_color = global::TorraVex.Droid.Resource.Color.default_title_indicator_selected_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_title_indicator_text_color = global::TorraVex.Droid.Resource.Color.default_title_indicator_text_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_underline_indicator_selected_color = global::TorraVex.Droid.Resource.Color.default_underline_indicator_selected_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__background_holo_dark = global::TorraVex.Droid.Resource.Color.vpi__background_holo_dark;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__background_holo_light = global::TorraVex.Droid.Resource.Color.vpi__background_holo_light;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_disabled_holo_dark = global::TorraVex.Droid.Resource.Color.vpi__bright_foreground_disabled_holo_dark;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_disabled_holo_light = global::TorraVex.Droid.Resource.Color.vpi__bright_foreground_disabled_holo_light;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_holo_dark = global::TorraVex.Droid.Resource.Color.vpi__bright_foreground_holo_dark;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_holo_light = global::TorraVex.Droid.Resource.Color.vpi__bright_foreground_holo_light;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_inverse_holo_dark = global::TorraVex.Droid.Resource.Color.vpi__bright_foreground_inverse_holo_dark;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_inverse_holo_light = global::TorraVex.Droid.Resource.Color.vpi__bright_foreground_inverse_holo_light;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__dark_theme = global::TorraVex.Droid.Resource.Color.vpi__dark_theme;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__light_theme = global::TorraVex.Droid.Resource.Color.vpi__light_theme;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_circle_indicator_radius = global::TorraVex.Droid.Resource.Dimension.default_circle_indicator_radius;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_circle_indicator_stroke_width = global::TorraVex.Droid.Resource.Dimension.default_circle_indicator_stroke_width;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_line_indicator_gap_width = global::TorraVex.Droid.Resource.Dimension.default_line_indicator_gap_width;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_line_indicator_line_width = global::TorraVex.Droid.Resource.Dimension.default_line_indicator_line_width;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_line_indicator_stroke_width = global::TorraVex.Droid.Resource.Dimension.default_line_indicator_stroke_width;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_clip_padding = global::TorraVex.Droid.Resource.Dimension.default_title_indicator_clip_padding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_indicator_height = global::TorraVex.Droid.Resource.Dimension.default_title_indicator_footer_indicator_height;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_indicator_underline_padding = global::TorraVex.Droid.Resource.Dimension.default_title_indicator_footer_indicator_underline_padding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_line_height = global::TorraVex.Droid.Resource.Dimension.default_title_indicator_footer_line_height;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_padding = global::TorraVex.Droid.Resource.Dimension.default_title_indicator_footer_padding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_text_size = global::TorraVex.Droid.Resource.Dimension.default_title_indicator_text_size;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_title_padding = global::TorraVex.Droid.Resource.Dimension.default_title_indicator_title_padding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_top_padding = global::TorraVex.Droid.Resource.Dimension.default_title_indicator_top_padding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_indicator = global::TorraVex.Droid.Resource.Drawable.vpi__tab_indicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_focused_holo = global::TorraVex.Droid.Resource.Drawable.vpi__tab_selected_focused_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_holo = global::TorraVex.Droid.Resource.Drawable.vpi__tab_selected_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_pressed_holo = global::TorraVex.Droid.Resource.Drawable.vpi__tab_selected_pressed_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_focused_holo = global::TorraVex.Droid.Resource.Drawable.vpi__tab_unselected_focused_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_holo = global::TorraVex.Droid.Resource.Drawable.vpi__tab_unselected_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_pressed_holo = global::TorraVex.Droid.Resource.Drawable.vpi__tab_unselected_pressed_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Id.bottom = global::TorraVex.Droid.Resource.Id.bottom;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Id.none = global::TorraVex.Droid.Resource.Id.none;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Id.top = global::TorraVex.Droid.Resource.Id.top;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Id.triangle = global::TorraVex.Droid.Resource.Id.triangle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Id.underline = global::TorraVex.Droid.Resource.Id.underline;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Integer.default_circle_indicator_orientation = global::TorraVex.Droid.Resource.Integer.default_circle_indicator_orientation;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Integer.default_title_indicator_footer_indicator_style = global::TorraVex.Droid.Resource.Integer.default_title_indicator_footer_indicator_style;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Integer.default_title_indicator_line_position = global::TorraVex.Droid.Resource.Integer.default_title_indicator_line_position;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Integer.default_underline_indicator_fade_delay = global::TorraVex.Droid.Resource.Integer.default_underline_indicator_fade_delay;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Integer.default_underline_indicator_fade_length = global::TorraVex.Droid.Resource.Integer.default_underline_indicator_fade_length;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Style.TextAppearance_TabPageIndicator = global::TorraVex.Droid.Resource.Style.TextAppearance_TabPageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Style.Theme_PageIndicatorDefaults = global::TorraVex.Droid.Resource.Style.Theme_PageIndicatorDefaults;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Style.Widget = global::TorraVex.Droid.Resource.Style.Widget;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Style.Widget_IconPageIndicator = global::TorraVex.Droid.Resource.Style.Widget_IconPageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Style.Widget_TabPageIndicator = global::TorraVex.Droid.Resource.Style.Widget_TabPageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator = global::TorraVex.Droid.Resource.Styleable.CirclePageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_android_background = global::TorraVex.Droid.Resource.Styleable.CirclePageIndicator_android_background;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_android_orientation = global::TorraVex.Droid.Resource.Styleable.CirclePageIndicator_android_orientation;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_centered = global::TorraVex.Droid.Resource.Styleable.CirclePageIndicator_centered;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_fillColor = global::TorraVex.Droid.Resource.Styleable.CirclePageIndicator_fillColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_pageColor = global::TorraVex.Droid.Resource.Styleable.CirclePageIndicator_pageColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_radius = global::TorraVex.Droid.Resource.Styleable.CirclePageIndicator_radius;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_snap = global::TorraVex.Droid.Resource.Styleable.CirclePageIndicator_snap;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_strokeColor = global::TorraVex.Droid.Resource.Styleable.CirclePageIndicator_strokeColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_strokeWidth = global::TorraVex.Droid.Resource.Styleable.CirclePageIndicator_strokeWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator = global::TorraVex.Droid.Resource.Styleable.LinePageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_android_background = global::TorraVex.Droid.Resource.Styleable.LinePageIndicator_android_background;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_centered = global::TorraVex.Droid.Resource.Styleable.LinePageIndicator_centered;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_gapWidth = global::TorraVex.Droid.Resource.Styleable.LinePageIndicator_gapWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_lineWidth = global::TorraVex.Droid.Resource.Styleable.LinePageIndicator_lineWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_selectedColor = global::TorraVex.Droid.Resource.Styleable.LinePageIndicator_selectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_strokeWidth = global::TorraVex.Droid.Resource.Styleable.LinePageIndicator_strokeWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_unselectedColor = global::TorraVex.Droid.Resource.Styleable.LinePageIndicator_unselectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_android_background = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_android_background;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_android_textColor = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_android_textColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_android_textSize = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_android_textSize;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_clipPadding = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_clipPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerColor = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_footerColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorHeight = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_footerIndicatorHeight;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorStyle = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_footerIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorUnderlinePadding = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_footerIndicatorUnderlinePadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerLineHeight = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_footerLineHeight;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerPadding = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_footerPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_linePosition = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_linePosition;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_selectedBold = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_selectedBold;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_selectedColor = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_selectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_titlePadding = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_titlePadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_topPadding = global::TorraVex.Droid.Resource.Styleable.TitlePageIndicator_topPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator = global::TorraVex.Droid.Resource.Styleable.UnderlinePageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_android_background = global::TorraVex.Droid.Resource.Styleable.UnderlinePageIndicator_android_background;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_fadeDelay = global::TorraVex.Droid.Resource.Styleable.UnderlinePageIndicator_fadeDelay;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_fadeLength = global::TorraVex.Droid.Resource.Styleable.UnderlinePageIndicator_fadeLength;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_fades = global::TorraVex.Droid.Resource.Styleable.UnderlinePageIndicator_fades;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_selectedColor = global::TorraVex.Droid.Resource.Styleable.UnderlinePageIndicator_selectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator = global::TorraVex.Droid.Resource.Styleable.ViewPagerIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiCirclePageIndicatorStyle = global::TorraVex.Droid.Resource.Styleable.ViewPagerIndicator_vpiCirclePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiIconPageIndicatorStyle = global::TorraVex.Droid.Resource.Styleable.ViewPagerIndicator_vpiIconPageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiLinePageIndicatorStyle = global::TorraVex.Droid.Resource.Styleable.ViewPagerIndicator_vpiLinePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiTabPageIndicatorStyle = global::TorraVex.Droid.Resource.Styleable.ViewPagerIndicator_vpiTabPageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiTitlePageIndicatorStyle = global::TorraVex.Droid.Resource.Styleable.ViewPagerIndicator_vpiTitlePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiUnderlinePageIndicatorStyle = global::TorraVex.Droid.Resource.Styleable.ViewPagerIndicator_vpiUnderlinePageIndicatorStyle;
            global::Refractored.MvxPlugins.Settings.Droid.Resource.String.ApplicationName = global::TorraVex.Droid.Resource.String.ApplicationName;
            global::Refractored.MvxPlugins.Settings.Droid.Resource.String.Hello = global::TorraVex.Droid.Resource.String.Hello;
            global::Xamarin.InAppBilling.Resource.String.library_name = global::TorraVex.Droid.Resource.String.library_name;
            global::Xamarin.InsightsCore.Resource.String.ApplicationName = global::TorraVex.Droid.Resource.String.ApplicationName;
            global::Xamarin.InsightsCore.Resource.String.Hello = global::TorraVex.Droid.Resource.String.Hello;
        }
    }
}
#pragma warning restore 1591
