#pragma warning disable 1591

namespace TorraVex.Droid
{
	public partial class Resource
	{
		
		public partial class Color
		{
			
			/// <summary>
			/// Constants are listed in name order, not value order. This one is 2131231170, while
			/// abc_input_method_navigation_guard two entries below is 2131230734, so no code may
			/// rely on the declaration order to find an id. An id only has meaning when passed to
			/// an Android resource lookup, and it is never a colour value itself.
			/// </summary>
			public const int abc_background_cache_hint_selector_material_dark = 2131231170;
			
			public const int abc_background_cache_hint_selector_material_light = 2131231171;
			
			/// <summary>
			/// Ids in this class do not come in one run per name prefix: abc_ names alone span
			/// values from 2131230734 up to 2131231178. Range checks over a prefix such as "every
			/// abc_ colour lies between two numbers" therefore do not hold.
			/// </summary>
			public const int abc_input_method_navigation_guard = 2131230734;
			
			public const int abc_primary_text_disable_only_material_dark = 2131231172;
			
			public const int abc_primary_text_disable_only_material_light = 2131231173;
			
			public const int abc_primary_text_material_dark = 2131231174;
			
			public const int abc_primary_text_material_light = 2131231175;
			
			public const int abc_search_url_text = 2131231176;
			
			public const int abc_search_url_text_normal = 2131230735;
			
			public const int abc_search_url_text_pressed = 2131230736;
			
			public const int abc_search_url_text_selected = 2131230737;
			
			public const int abc_secondary_text_material_dark = 2131231177;
			
			public const int abc_secondary_text_material_light = 2131231178;
			
			/// <summary>
			/// Because these are const fields, C# copies the literal value into every assembly that
			/// reads Resource.Color.accent when that assembly is compiled. If a value here changes,
			/// code in other assemblies keeps the old number until it is rebuilt against this file.
			/// </summary>
			public const int accent = 2131230866;
			
			public const int accent_content = 2131230875;
			
			public const int accent_material_dark = 2131230738;
			
			public const int accent_material_light = 2131230739;
			
			public const int activated_color = 2131230879;
			
			public const int alternative_color = 2131230878;
			
			public const int background_floating_material_dark = 2131230740;
			
			public const int background_floating_material_light = 2131230741;
			
			public const int background_material_dark = 2131230742;
			
			public const int background_material_light = 2131230743;
			
			/// <summary>
			/// Plain names such as black, white, red or grey are ordinary ids like the rest. The
			/// name only picks the resource entry; the colour a lookup returns is whatever the
			/// app's resources define under that name.
			/// </summary>
			public const int black = 2131230835;
			
			public const int borderless_button = 2131230880;
			
			public const int bright_foreground_disabled_material_dark = 2131230744;
			
			public const int bright_foreground_disabled_material_light = 2131230745;
			
			public const int bright_foreground_inverse_material_dark = 2131230746;
			
			public const int bright_foreground_inverse_material_light = 2131230747;
			
			public const int bright_foreground_material_dark = 2131230748;
			
			public const int bright_foreground_material_light = 2131230749;
			
			public const int button_material_dark = 2131230750;
			
			public const int button_material_light = 2131230751;
			
			public const int cardview_dark_background = 2131230730;
			
			public const int cardview_light_background = 2131230731;
			
			public const int cardview_shadow_end_color = 2131230732;
			
			public const int cardview_shadow_start_color = 2131230733;
			
			/// <summary>
			/// Entries that share a prefix are still independent constants. A lookup resolves each
			/// one on its own, and nothing in this class links a button colour to its pressed or
			/// disabled counterpart.
			/// </summary>
			public const int com_facebook_blue = 2131230801;
			
			public const int com_facebook_button_background_color = 2131230802;
			
			public const int com_facebook_button_background_color_disabled = 2131230803;
			
			public const int com_facebook_button_background_color_pressed = 2131230804;
			
			public const int com_facebook_button_like_background_color_selected = 2131230805;
			
			public const int com_facebook_button_login_silver_background_color = 2131230806;
			
			public const int com_facebook_button_login_silver_background_color_pressed = 2131230807;
			
			public const int com_facebook_button_send_background_color = 2131230808;
			
			public const int com_facebook_button_send_background_color_pressed = 2131230809;
			
			public const int com_facebook_likeboxcountview_border_color = 2131230810;
			
			public const int com_facebook_likeboxcountview_text_color = 2131230811;
			
			public const int com_facebook_likeview_text_color = 2131230812;
			
			public const int com_facebook_share_button_text_color = 2131230813;
			
			public const int common_action_bar_splitter = 2131230729;
			
			/// <summary>
			/// Value order and name order differ even inside one family. Here dark_text_default is
			/// 2131230720, dark_text_pressed is 2131230721 and dark_text_disabled is 2131230722,
			/// while in name order disabled, focused and pressed come after default. 2131230720 is
			/// also the lowest value anywhere in this class.
			/// </summary>
			public const int common_signin_btn_dark_text_default = 2131230720;
			
			public const int common_signin_btn_dark_text_disabled = 2131230722;
			
			public const int common_signin_btn_dark_text_focused = 2131230723;
			
			public const int common_signin_btn_dark_text_pressed = 2131230721;
			
			public const int common_signin_btn_default_background = 2131230728;
			
			public const int common_signin_btn_light_text_default = 2131230724;
			
			public const int common_signin_btn_light_text_disabled = 2131230726;
			
			public const int common_signin_btn_light_text_focused = 2131230727;
			
			public const int common_signin_btn_light_text_pressed = 2131230725;
			
			/// <summary>
			/// The same name can appear in more than one nested class with a different value.
			/// Resource.Drawable also declares common_signin_btn_text_dark, as 2130837610, so the
			/// nested class chosen at the call site decides which resource an id refers to.
			/// </summary>
			public const int common_signin_btn_text_dark = 2131231179;
			
			public const int common_signin_btn_text_light = 2131231180;
			
			public const int dark_grey = 2131230838;
			
			public const int dark_red = 2131230840;
			
			public const int dark_transparent = 2131230902;
			
			public const int darker_transparent = 2131230903;
			
			public const int default_circle_indicator_fill_color = 2131230825;
			
			public const int default_circle_indicator_page_color = 2131230826;
			
			public const int default_circle_indicator_stroke_color = 2131230827;
			
			public const int default_line_indicator_selected_color = 2131230828;
			
			public const int default_line_indicator_unselected_color = 2131230829;
			
			public const int default_menu_item_title_textColor = 2131230814;
			
			public const int default_title_indicator_footer_color = 2131230830;
			
			public const int default_title_indicator_selected_color = 2131230831;
			
			public const int default_title_indicator_text_color = 2131230832;
			
			public const int default_underline_indicator_selected_color = 2131230833;
			
			public const int design_fab_shadow_end_color = 2131230792;
			
			public const int design_fab_shadow_mid_color = 2131230793;
			
			public const int design_fab_shadow_start_color = 2131230794;
			
			public const int design_fab_stroke_end_inner_color = 2131230795;
			
			public const int design_fab_stroke_end_outer_color = 2131230796;
			
			public const int design_fab_stroke_top_inner_color = 2131230797;
			
			public const int design_fab_stroke_top_outer_color = 2131230798;
			
			public const int design_snackbar_background_color = 2131230799;
			
			public const int design_textinput_error_color = 2131230800;
			
			public const int dim_foreground_disabled_material_dark = 2131230752;
			
			public const int dim_foreground_disabled_material_light = 2131230753;
			
			public const int dim_foreground_material_dark = 2131230754;
			
			public const int dim_foreground_material_light = 2131230755;
			
			/// <summary>
			/// Lone names such as divider, icon or primary are separate constants from longer names
			/// that start with them, such as primary_dark or primary_500, and each carries its own
			/// id.
			/// </summary>
			public const int divider = 2131230871;
			
			public const int droppy_separator = 2131230815;
			
			public const int droppy_title_color = 2131230816;
			
			public const int flat_black = 2131230852;
			
			public const int flat_blue = 2131230856;
			
			public const int flat_cyan = 2131230860;
			
			public const int flat_dark_black = 2131230853;
			
			public const int flat_dark_blue = 2131230857;
			
			public const int flat_dark_cyan = 2131230861;
			
			public const int flat_dark_gray = 2131230845;
			
			public const int flat_dark_green = 2131230859;
			
			public const int flat_dark_orange = 2131230849;
			
			public const int flat_dark_purple = 2131230855;
			
			public const int flat_dark_red = 2131230847;
			
			public const int flat_dark_white = 2131230843;
			
			public const int flat_dark_yellow = 2131230851;
			
			public const int flat_gray = 2131230844;
			
			public const int flat_green = 2131230858;
			
			public const int flat_orange = 2131230848;
			
			public const int flat_purple = 2131230854;
			
			public const int flat_red = 2131230846;
			
			public const int flat_white = 2131230842;
			
			public const int flat_yellow = 2131230850;
			
			public const int foreground_material_dark = 2131230756;
			
			public const int foreground_material_light = 2131230757;
			
			public const int full_transparent = 2131230899;
			
			public const int green = 2131230841;
			
			public const int grey = 2131230837;
			
			public const int highlighted_text_material_dark = 2131230758;
			
			public const int highlighted_text_material_light = 2131230759;
			
			public const int hint_foreground_material_dark = 2131230760;
			
			public const int hint_foreground_material_light = 2131230761;
			
			public const int icon = 2131230870;
			
			public const int light_grey = 2131230836;
			
			public const int light_primary = 2131230869;
			
			public const int light_transparent = 2131230901;
			
			public const int lighter_transparent = 2131230900;
			
			public const int main_facebook_color = 2131230883;
			
			public const int main_google_color = 2131230885;
			
			public const int main_logout_color = 2131230886;
			
			public const int main_sync_color = 2131230887;
			
			public const int main_twitter_color = 2131230884;
			
			public const int material_blue_grey_800 = 2131230762;
			
			public const int material_blue_grey_900 = 2131230763;
			
			public const int material_blue_grey_950 = 2131230764;
			
			public const int material_deep_teal_200 = 2131230765;
			
			public const int material_deep_teal_500 = 2131230766;
			
			public const int material_grey_100 = 2131230767;
			
			public const int material_grey_300 = 2131230768;
			
			public const int material_grey_50 = 2131230769;
			
			public const int material_grey_600 = 2131230770;
			
			public const int material_grey_800 = 2131230771;
			
			public const int material_grey_850 = 2131230772;
			
			public const int material_grey_900 = 2131230773;
			
			/// <summary>
			/// String ordering of names explains where the numbered shades appear. md_amber_50
			/// sorts after md_amber_400 because "5" &gt; "4", so it is listed after md_amber_400,
			/// yet its value 2131231096 is the lowest in the amber run, one below md_amber_100 at
			/// 2131231097.
			/// </summary>
			public const int md_amber_100 = 2131231097;
			
			public const int md_amber_200 = 2131231098;
			
			public const int md_amber_300 = 2131231099;
			
			public const int md_amber_400 = 2131231100;
			
			/// <summary>
			/// For the md_ colour families, value order follows shade order (50, 100 to 900, then
			/// A100 to A700) even though the listing does not, so md_amber_50 (2131231096) and
			/// md_amber_A700 (2131231109) bound the amber ids.
			/// </summary>
			public const int md_amber_50 = 2131231096;
			
			public const int md_amber_500 = 2131231101;
			
			public const int md_amber_600 = 2131231102;
			
			public const int md_amber_700 = 2131231103;
			
			public const int md_amber_800 = 2131231104;
			
			public const int md_amber_900 = 2131231105;
			
			public const int md_amber_A100 = 2131231106;
			
			public const int md_amber_A200 = 2131231107;
			
			public const int md_amber_A400 = 2131231108;
			
			public const int md_amber_A700 = 2131231109;
			
			/// <summary>
			/// md_black_1000 and md_white_1000 stand outside the lettered families and do not share
			/// their numeric runs. md_black_1000 is 2131231158, between md_grey_900 (2131231157)
			/// and md_white_1000 (2131231159).
			/// </summary>
			public const int md_black_1000 = 2131231158;
			
			public const int md_blue_100 = 2131230985;
			
			public const int md_blue_200 = 2131230986;
			
			public const int md_blue_300 = 2131230987;
			
			public const int md_blue_400 = 2131230988;
			
			public const int md_blue_50 = 2131230984;
			
			public const int md_blue_500 = 2131230989;
			
			public const int md_blue_600 = 2131230990;
			
			public const int md_blue_700 = 2131230991;
			
			public const int md_blue_800 = 2131230992;
			
			public const int md_blue_900 = 2131230993;
			
			public const int md_blue_A100 = 2131230994;
			
			public const int md_blue_A200 = 2131230995;
			
			public const int md_blue_A400 = 2131230996;
			
			public const int md_blue_A700 = 2131230997;
			
			public const int md_blue_grey_100 = 2131231161;
			
			public const int md_blue_grey_200 = 2131231162;
			
			public const int md_blue_grey_300 = 2131231163;
			
			public const int md_blue_grey_400 = 2131231164;
			
			public const int md_blue_grey_50 = 2131231160;
			
			public const int md_blue_grey_500 = 2131231165;
			
			public const int md_blue_grey_600 = 2131231166;
			
			public const int md_blue_grey_700 = 2131231167;
			
			public const int md_blue_grey_800 = 2131231168;
			
			public const int md_blue_grey_900 = 2131231169;
			
			public const int md_brown_100 = 2131231139;
			
			public const int md_brown_200 = 2131231140;
			
			public const int md_brown_300 = 2131231141;
			
			public const int md_brown_400 = 2131231142;
			
			public const int md_brown_50 = 2131231138;
			
			public const int md_brown_500 = 2131231143;
			
			public const int md_brown_600 = 2131231144;
			
			public const int md_brown_700 = 2131231145;
			
			public const int md_brown_800 = 2131231146;
			
			public const int md_brown_900 = 2131231147;
			
			public const int md_cyan_100 = 2131231013;
			
			public const int md_cyan_200 = 2131231014;
			
			public const int md_cyan_300 = 2131231015;
			
			public const int md_cyan_400 = 2131231016;
			
			public const int md_cyan_50 = 2131231012;
			
			public const int md_cyan_500 = 2131231017;
			
			public const int md_cyan_600 = 2131231018;
			
			public const int md_cyan_700 = 2131231019;
			
			public const int md_cyan_800 = 2131231020;
			
			public const int md_cyan_900 = 2131231021;
			
			public const int md_cyan_A100 = 2131231022;
			
			public const int md_cyan_A200 = 2131231023;
			
			public const int md_cyan_A400 = 2131231024;
			
			public const int md_cyan_A700 = 2131231025;
			
			public const int md_deep_orange_100 = 2131231125;
			
			public const int md_deep_orange_200 = 2131231126;
			
			public const int md_deep_orange_300 = 2131231127;
			
			public const int md_deep_orange_400 = 2131231128;
			
			public const int md_deep_orange_50 = 2131231124;
			
			public const int md_deep_orange_500 = 2131231129;
			
			public const int md_deep_orange_600 = 2131231130;
			
			public const int md_deep_orange_700 = 2131231131;
			
			public const int md_deep_orange_800 = 2131231132;
			
			public const int md_deep_orange_900 = 2131231133;
			
			public const int md_deep_orange_A100 = 2131231134;
			
			public const int md_deep_orange_A200 = 2131231135;
			
			public const int md_deep_orange_A400 = 2131231136;
			
			public const int md_deep_orange_A700 = 2131231137;
			
			public const int md_deep_purple_100 = 2131230957;
			
			public const int md_deep_purple_200 = 2131230958;
			
			public const int md_deep_purple_300 = 2131230959;
			
			public const int md_deep_purple_400 = 2131230960;
			
			public const int md_deep_purple_50 = 2131230956;
			
			public const int md_deep_purple_500 = 2131230961;
			
			public const int md_deep_purple_600 = 2131230962;
			
			public const int md_deep_purple_700 = 2131230963;
			
			public const int md_deep_purple_800 = 2131230964;
			
			public const int md_deep_purple_900 = 2131230965;
			
			public const int md_deep_purple_A100 = 2131230966;
			
			public const int md_deep_purple_A200 = 2131230967;
			
			public const int md_deep_purple_A400 = 2131230968;
			
			public const int md_deep_purple_A700 = 2131230969;
			
			public const int md_green_100 = 2131231041;
			
			public const int md_green_200 = 2131231042;
			
			public const int md_green_300 = 2131231043;
			
			public const int md_green_400 = 2131231044;
			
			public const int md_green_50 = 2131231040;
			
			public const int md_green_500 = 2131231045;
			
			public const int md_green_600 = 2131231046;
			
			public const int md_green_700 = 2131231047;
			
			public const int md_green_800 = 2131231048;
			
			public const int md_green_900 = 2131231049;
			
			public const int md_green_A100 = 2131231050;
			
			public const int md_green_A200 = 2131231051;
			
			public const int md_green_A400 = 2131231052;
			
			public const int md_green_A700 = 2131231053;
			
			public const int md_grey_100 = 2131231149;
			
			public const int md_grey_200 = 2131231150;
			
			public const int md_grey_300 = 2131231151;
			
			public const int md_grey_400 = 2131231152;
			
			public const int md_grey_50 = 2131231148;
			
			public const int md_grey_500 = 2131231153;
			
			public const int md_grey_600 = 2131231154;
			
			public const int md_grey_700 = 2131231155;
			
			public const int md_grey_800 = 2131231156;
			
			public const int md_grey_900 = 2131231157;
			
			public const int md_indigo_100 = 2131230971;
			
			public const int md_indigo_200 = 2131230972;
			
			public const int md_indigo_300 = 2131230973;
			
			public const int md_indigo_400 = 2131230974;
			
			public const int md_indigo_50 = 2131230970;
			
			public const int md_indigo_500 = 2131230975;
			
			public const int md_indigo_600 = 2131230976;
			
			public const int md_indigo_700 = 2131230977;
			
			public const int md_indigo_800 = 2131230978;
			
			public const int md_indigo_900 = 2131230979;
			
			public const int md_indigo_A100 = 2131230980;
			
			public const int md_indigo_A200 = 2131230981;
			
			public const int md_indigo_A400 = 2131230982;
			
			public const int md_indigo_A700 = 2131230983;
			
			public const int md_light_blue_100 = 2131230999;
			
			public const int md_light_blue_200 = 2131231000;
			
			public const int md_light_blue_300 = 2131231001;
			
			public const int md_light_blue_400 = 2131231002;
			
			public const int md_light_blue_50 = 2131230998;
			
			public const int md_light_blue_500 = 2131231003;
			
			public const int md_light_blue_600 = 2131231004;
			
			public const int md_light_blue_700 = 2131231005;
			
			public const int md_light_blue_800 = 2131231006;
			
			public const int md_light_blue_900 = 2131231007;
			
			public const int md_light_blue_A100 = 2131231008;
			
			public const int md_light_blue_A200 = 2131231009;
			
			public const int md_light_blue_A400 = 2131231010;
			
			public const int md_light_blue_A700 = 2131231011;
			
			public const int md_light_green_100 = 2131231055;
			
			public const int md_light_green_200 = 2131231056;
			
			public const int md_light_green_300 = 2131231057;
			
			public const int md_light_green_400 = 2131231058;
			
			public const int md_light_green_50 = 2131231054;
			
			public const int md_light_green_500 = 2131231059;
			
			public const int md_light_green_600 = 2131231060;
			
			public const int md_light_green_700 = 2131231061;
			
			public const int md_light_green_800 = 2131231062;
			
			public const int md_light_green_900 = 2131231063;
			
			public const int md_light_green_A100 = 2131231064;
			
			public const int md_light_green_A200 = 2131231065;
			
			public const int md_light_green_A400 = 2131231066;
			
			public const int md_light_green_A700 = 2131231067;
			
			public const int md_lime_100 = 2131231069;
			
			public const int md_lime_200 = 2131231070;
			
			public const int md_lime_300 = 2131231071;
			
			public const int md_lime_400 = 2131231072;
			
			public const int md_lime_50 = 2131231068;
			
			/// <summary>
			/// Each md_ family follows the same pattern as amber: the _50 entry is listed after
			/// _400 by name, but it holds the family's lowest id. md_lime_50 is 2131231068 and
			/// md_lime_100 is 2131231069.
			/// </summary>
			public const int md_lime_500 = 2131231073;
			
			public const int md_lime_600 = 2131231074;
			
			public const int md_lime_700 = 2131231075;
			
			public const int md_lime_800 = 2131231076;
			
			public const int md_lime_900 = 2131231077;
			
			public const int md_lime_A100 = 2131231078;
			
			public const int md_lime_A200 = 2131231079;
			
			public const int md_lime_A400 = 2131231080;
			
			public const int md_lime_A700 = 2131231081;
			
			public const int md_orange_100 = 2131231111;
			
			public const int md_orange_200 = 2131231112;
			
			public const int md_orange_300 = 2131231113;
			
			public const int md_orange_400 = 2131231114;
			
			public const int md_orange_50 = 2131231110;
			
			public const int md_orange_500 = 2131231115;
			
			public const int md_orange_600 = 2131231116;
			
			public const int md_orange_700 = 2131231117;
			
			public const int md_orange_800 = 2131231118;
			
			public const int md_orange_900 = 2131231119;
			
			public const int md_orange_A100 = 2131231120;
			
			public const int md_orange_A200 = 2131231121;
			
			public const int md_orange_A400 = 2131231122;
			
			public const int md_orange_A700 = 2131231123;
			
			public const int md_pink_100 = 2131230929;
			
			public const int md_pink_200 = 2131230930;
			
			public const int md_pink_300 = 2131230931;
			
			public const int md_pink_400 = 2131230932;
			
			public const int md_pink_50 = 2131230928;
			
			public const int md_pink_500 = 2131230933;
			
			public const int md_pink_600 = 2131230934;
			
			public const int md_pink_700 = 2131230935;
			
			public const int md_pink_800 = 2131230936;
			
			public const int md_pink_900 = 2131230937;
			
			public const int md_pink_A100 = 2131230938;
			
			public const int md_pink_A200 = 2131230939;
			
			public const int md_pink_A400 = 2131230940;
			
			public const int md_pink_A700 = 2131230941;
			
			public const int md_purple_100 = 2131230943;
			
			public const int md_purple_200 = 2131230944;
			
			public const int md_purple_300 = 2131230945;
			
			public const int md_purple_400 = 2131230946;
			
			public const int md_purple_50 = 2131230942;
			
			public const int md_purple_500 = 2131230947;
			
			public const int md_purple_600 = 2131230948;
			
			public const int md_purple_700 = 2131230949;
			
			public const int md_purple_800 = 2131230950;
			
			public const int md_purple_900 = 2131230951;
			
			public const int md_purple_A100 = 2131230952;
			
			public const int md_purple_A200 = 2131230953;
			
			public const int md_purple_A400 = 2131230954;
			
			public const int md_purple_A700 = 2131230955;
			
			public const int md_red_100 = 2131230915;
			
			public const int md_red_200 = 2131230916;
			
			public const int md_red_300 = 2131230917;
			
			public const int md_red_400 = 2131230918;
			
			public const int md_red_50 = 2131230914;
			
			public const int md_red_500 = 2131230919;
			
			public const int md_red_600 = 2131230920;
			
			public const int md_red_700 = 2131230921;
			
			public const int md_red_800 = 2131230922;
			
			public const int md_red_900 = 2131230923;
			
			public const int md_red_A100 = 2131230924;
			
			public const int md_red_A200 = 2131230925;
			
			public const int md_red_A400 = 2131230926;
			
			public const int md_red_A700 = 2131230927;
			
			public const int md_teal_100 = 2131231027;
			
			public const int md_teal_200 = 2131231028;
			
			public const int md_teal_300 = 2131231029;
			
			public const int md_teal_400 = 2131231030;
			
			public const int md_teal_50 = 2131231026;
			
			public const int md_teal_500 = 2131231031;
			
			public const int md_teal_600 = 2131231032;
			
			public const int md_teal_700 = 2131231033;
			
			public const int md_teal_800 = 2131231034;
			
			public const int md_teal_900 = 2131231035;
			
			public const int md_teal_A100 = 2131231036;
			
			public const int md_teal_A200 = 2131231037;
			
			public const int md_teal_A400 = 2131231038;
			
			public const int md_teal_A700 = 2131231039;
			
			public const int md_white_1000 = 2131231159;
			
			public const int md_yellow_100 = 2131231083;
			
			public const int md_yellow_200 = 2131231084;
			
			public const int md_yellow_300 = 2131231085;
			
			public const int md_yellow_400 = 2131231086;
			
			public const int md_yellow_50 = 2131231082;
			
			public const int md_yellow_500 = 2131231087;
			
			public const int md_yellow_600 = 2131231088;
			
			public const int md_yellow_700 = 2131231089;
			
			public const int md_yellow_800 = 2131231090;
			
			public const int md_yellow_900 = 2131231091;
			
			public const int md_yellow_A100 = 2131231092;
			
			public const int md_yellow_A200 = 2131231093;
			
			public const int md_yellow_A400 = 2131231094;
			
			public const int md_yellow_A700 = 2131231095;
			
			public const int nav_background = 2131230906;
			
			public const int nav_bg_selected = 2131230904;
			
			public const int nav_divider = 2131230909;
			
			public const int nav_item = 2131230907;
			
			public const int nav_sub_header = 2131230908;
			
			public const int nav_user_background = 2131230905;
			
			/// <summary>
			/// The primary_ shades follow the md_ pattern. primary_50 is 2131230888, one below
			/// primary_100 at 2131230889, but it is listed after primary_400. The unnumbered
			/// primary is 2131230862 and is unrelated to that run.
			/// </summary>
			public const int primary = 2131230862;
			
			public const int primary_100 = 2131230889;
			
			public const int primary_200 = 2131230890;
			
			public const int primary_300 = 2131230891;
			
			public const int primary_400 = 2131230892;
			
			public const int primary_50 = 2131230888;
			
			public const int primary_500 = 2131230893;
			
			public const int primary_600 = 2131230894;
			
			public const int primary_700 = 2131230895;
			
			public const int primary_800 = 2131230896;
			
			public const int primary_900 = 2131230897;
			
			public const int primary_dark = 2131230863;
			
			public const int primary_dark_material_dark = 2131230774;
			
			public const int primary_dark_material_light = 2131230775;
			
			public const int primary_material_dark = 2131230776;
			
			public const int primary_material_light = 2131230777;
			
			public const int primary_text = 2131230867;
			
			public const int primary_text_default_material_dark = 2131230778;
			
			public const int primary_text_default_material_light = 2131230779;
			
			public const int primary_text_disabled_material_dark = 2131230780;
			
			public const int primary_text_disabled_material_light = 2131230781;
			
			public const int red = 2131230839;
			
			public const int ripple_material_dark = 2131230782;
			
			public const int ripple_material_light = 2131230783;
			
			public const int search_field_content = 2131230882;
			
			public const int search_field_hint = 2131230881;
			
			public const int secondary_text = 2131230868;
			
			public const int secondary_text_default_material_dark = 2131230784;
			
			public const int secondary_text_default_material_light = 2131230785;
			
			public const int secondary_text_disabled_material_dark = 2131230786;
			
			public const int secondary_text_disabled_material_light = 2131230787;
			
			/// <summary>
			/// shape_loading_shadow here (2131230913) and Resource.Drawable.shape_loading_shadow
			/// (2130837769) are different constants with different values. Passing one where the
			/// other kind of resource is expected makes the lookup target a different resource
			/// type.
			/// </summary>
			public const int shape_loading_circle = 2131230911;
			
			public const int shape_loading_rectangle = 2131230912;
			
			public const int shape_loading_shadow = 2131230913;
			
			public const int shape_loading_triangle = 2131230910;
			
			public const int switch_thumb_disabled_material_dark = 2131230788;
			
			public const int switch_thumb_disabled_material_light = 2131230789;
			
			public const int switch_thumb_material_dark = 2131231181;
			
			public const int switch_thumb_material_light = 2131231182;
			
			public const int switch_thumb_normal_material_dark = 2131230790;
			
			public const int switch_thumb_normal_material_light = 2131230791;
			
			public const int tab_color = 2131230865;
			
			public const int tab_inactive_color = 2131230864;
			
			public const int toolbar_content = 2131230876;
			
			public const int toolbar_content_secondary = 2131230877;
			
			public const int transparent = 2131230898;
			
			public const int vpi__background_holo_dark = 2131230817;
			
			public const int vpi__background_holo_light = 2131230818;
			
			public const int vpi__bright_foreground_disabled_holo_dark = 2131230821;
			
			public const int vpi__bright_foreground_disabled_holo_light = 2131230822;
			
			public const int vpi__bright_foreground_holo_dark = 2131230819;
			
			public const int vpi__bright_foreground_holo_light = 2131230820;
			
			public const int vpi__bright_foreground_inverse_holo_dark = 2131230823;
			
			public const int vpi__bright_foreground_inverse_holo_light = 2131230824;
			
			/// <summary>
			/// vpi__dark_theme (2131231183) and vpi__light_theme (2131231184) are the two highest
			/// values in this class. The double underscore is part of the name as the constants are
			/// declared.
			/// </summary>
			public const int vpi__dark_theme = 2131231183;
			
			public const int vpi__light_theme = 2131231184;
			
			public const int white = 2131230834;
			
			public const int window_background = 2131230874;
			
			public const int window_foreground = 2131230872;
			
			public const int window_foreground_alternative = 2131230873;
			
			/// <summary>
			/// A static constructor runs once, before the class is first instantiated or a
			/// non-constant static member is used. Reading one of the const fields above is
			/// compiled to its literal value, so that read alone does not run this constructor.
			/// </summary>
			static Color()
			{
				// Calls into the Android.Runtime ResourceIdManager from the Xamarin.Android
				// runtime. The global:: prefix makes the name resolve from the root namespace, so
				// a local type or namespace named Android cannot capture it.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// The private constructor leaves the class with only its static constants. Because it
			/// is the only constructor, no code outside the class can create a Color instance,
			/// which keeps static member access as the only way to use the class.
			/// </summary>
			private Color()
			{
			}
		}
	}
}
#pragma warning restore 1591
