#pragma warning disable 1591

namespace TorraVex.Droid {
    
    public partial class Resource {
        
        public partial class Id {
            
            // aapt resource value: 0x7f0c0032
            public const int MvxBindingTagUnique = 2131492914;
            
            // aapt resource value: 0x7f0c00c8
            public const int a_part_of_reading_view_recyclerview = 2131493064;
            
            // aapt resource value: 0x7f0c00c9
            public const int a_part_of_reading_view_viewpager = 2131493065;
            
            // aapt resource value: 0x7f0c014d
            public const int action0 = 2131493197;
            
            // aapt resource value: 0x7f0c009f
            public const int action_bar = 2131493023;
            
            // aapt resource value: 0x7f0c0001
            public const int action_bar_activity_content = 2131492865;
            
            // aapt resource value: 0x7f0c00c5
            public const int action_bar_bottom = 2131493061;
            
            // aapt resource value: 0x7f0c009e
            public const int action_bar_container = 2131493022;
            
            // aapt resource value: 0x7f0c009a
            public const int action_bar_root = 2131493018;
            
            // aapt resource value: 0x7f0c0002
            public const int action_bar_spinner = 2131492866;
            
            // aapt resource value: 0x7f0c0084
            public const int action_bar_subtitle = 2131492996;
            
            // aapt resource value: 0x7f0c0083
            public const int action_bar_title = 2131492995;
            
            // aapt resource value: 0x7f0c01b3
            public const int action_connect_online = 2131493299;
            
            // aapt resource value: 0x7f0c00a0
            public const int action_context_bar = 2131493024;
            
            // aapt resource value: 0x7f0c0151
            public const int action_divider = 2131493201;
            
            // aapt resource value: 0x7f0c01bb
            public const int action_filter = 2131493307;
            
            // aapt resource value: 0x7f0c01ba
            public const int action_filter_index = 2131493306;
            
            // aapt resource value: 0x7f0c0003
            public const int action_menu_divider = 2131492867;
            
            // aapt resource value: 0x7f0c0004
            public const int action_menu_presenter = 2131492868;
            
            // aapt resource value: 0x7f0c009c
            public const int action_mode_bar = 2131493020;
            
            // aapt resource value: 0x7f0c009b
            public const int action_mode_bar_stub = 2131493019;
            
            // aapt resource value: 0x7f0c0085
            public const int action_mode_close_button = 2131492997;
            
            // aapt resource value: 0x7f0c01b2
            public const int action_search = 2131493298;
            
            // aapt resource value: 0x7f0c01b4
            public const int action_share = 2131493300;
            
            // aapt resource value: 0x7f0c0086
            public const int activity_chooser_view_content = 2131492998;
            
            // aapt resource value: 0x7f0c00b5
            public const int ad_banner = 2131493045;
            
            // aapt resource value: 0x7f0c01b9
            public const int add_to_favorite = 2131493305;
            
            // aapt resource value: 0x7f0c0033
            public const int adjust_height = 2131492915;
            
            // aapt resource value: 0x7f0c0034
            public const int adjust_width = 2131492916;
            
            // aapt resource value: 0x7f0c00b0
            public const int advertise_content = 2131493040;
            
            // aapt resource value: 0x7f0c008f
            public const int alertTitle = 2131493007;
            
            // aapt resource value: 0x7f0c0047
            public const int always = 2131492935;
            
            // aapt resource value: 0x7f0c015a
            public const int app_name = 2131493210;
            
            // aapt resource value: 0x7f0c00f1
            public const int appbar = 2131493105;
            
            // aapt resource value: 0x7f0c013e
            public const int art = 2131493182;
            
            // aapt resource value: 0x7f0c0107
            public const int author_avatar = 2131493127;
            
            // aapt resource value: 0x7f0c0108
            public const int author_name = 2131493128;
            
            // aapt resource value: 0x7f0c006a
            public const int automatic = 2131492970;
            
            // aapt resource value: 0x7f0c00c2
            public const int back_button = 2131493058;
            
            // aapt resource value: 0x7f0c00ec
            public const int banner_image = 2131493100;
            
            // aapt resource value: 0x7f0c0044
            public const int beginning = 2131492932;
            
            // aapt resource value: 0x7f0c0053
            public const int bottom = 2131492947;
            
            // aapt resource value: 0x7f0c00bd
            public const int bottom_overlay = 2131493053;
            
            // aapt resource value: 0x7f0c0066
            public const int box_count = 2131492966;
            
            // aapt resource value: 0x7f0c0018
            public const int busy_indicator = 2131492888;
            
            // aapt resource value: 0x7f0c0019
            public const int busy_indicator_stub = 2131492889;
            
            // aapt resource value: 0x7f0c0067
            public const int button = 2131492967;
            
            // aapt resource value: 0x7f0c0095
            public const int buttonPanel = 2131493013;
            
            // aapt resource value: 0x7f0c011f
            public const int button_header_preview_hide = 2131493151;
            
            // aapt resource value: 0x7f0c0119
            public const int button_manga_continue = 2131493145;
            
            // aapt resource value: 0x7f0c0116
            public const int button_manga_toggle_favorite = 2131493142;
            
            // aapt resource value: 0x7f0c00d8
            public const int button_retry = 2131493080;
            
            // aapt resource value: 0x7f0c0142
            public const int buttons = 2131493186;
            
            // aapt resource value: 0x7f0c014e
            public const int cancel_action = 2131493198;
            
            // aapt resource value: 0x7f0c01aa
            public const int cancel_download = 2131493290;
            
            // aapt resource value: 0x7f0c0054
            public const int center = 2131492948;
            
            // aapt resource value: 0x7f0c0055
            public const int center_horizontal = 2131492949;
            
            // aapt resource value: 0x7f0c0056
            public const int center_vertical = 2131492950;
            
            // aapt resource value: 0x7f0c00b2
            public const int chapter_page = 2131493042;
            
            // aapt resource value: 0x7f0c00b6
            public const int chapter_pages = 2131493046;
            
            // aapt resource value: 0x7f0c00df
            public const int chapter_range_recycler_view = 2131493087;
            
            // aapt resource value: 0x7f0c00c1
            public const int chapter_reading_overlay = 2131493057;
            
            // aapt resource value: 0x7f0c00fe
            public const int chapter_subtitle = 2131493118;
            
            // aapt resource value: 0x7f0c00ba
            public const int chapter_title = 2131493050;
            
            // aapt resource value: 0x7f0c0097
            public const int checkbox = 2131493015;
            
            // aapt resource value: 0x7f0c0154
            public const int chronometer = 2131493204;
            
            // aapt resource value: 0x7f0c01c5
            public const int clear_all = 2131493317;
            
            // aapt resource value: 0x7f0c01a1
            public const int clear_announcement = 2131493281;
            
            // aapt resource value: 0x7f0c005c
            public const int clip_horizontal = 2131492956;
            
            // aapt resource value: 0x7f0c005d
            public const int clip_vertical = 2131492957;
            
            // aapt resource value: 0x7f0c0048
            public const int collapseActionView = 2131492936;
            
            // aapt resource value: 0x7f0c00ce
            public const int com_facebook_body_frame = 2131493070;
            
            // aapt resource value: 0x7f0c00d0
            public const int com_facebook_button_xout = 2131493072;
            
            // aapt resource value: 0x7f0c00cc
            public const int com_facebook_fragment_container = 2131493068;
            
            // aapt resource value: 0x7f0c00cd
            public const int com_facebook_login_activity_progress_bar = 2131493069;
            
            // aapt resource value: 0x7f0c00d2
            public const int com_facebook_tooltip_bubble_view_bottom_pointer = 2131493074;
            
            // aapt resource value: 0x7f0c00d1
            public const int com_facebook_tooltip_bubble_view_text_body = 2131493073;
            
            // aapt resource value: 0x7f0c00cf
            public const int com_facebook_tooltip_bubble_view_top_pointer = 2131493071;
            
            // aapt resource value: 0x7f0c0185
            public const int command_bar = 2131493253;
            
            // aapt resource value: 0x7f0c01b7
            public const int common_share = 2131493303;
            
            // aapt resource value: 0x7f0c00ee
            public const int container_search = 2131493102;
            
            // aapt resource value: 0x7f0c000f
            public const int content = 2131492879;
            
            // aapt resource value: 0x7f0c0090
            public const int contentPanel = 2131493008;
            
            // aapt resource value: 0x7f0c00fb
            public const int content_container = 2131493115;
            
            // aapt resource value: 0x7f0c01a7
            public const int continue_reading = 2131493287;
            
            // aapt resource value: 0x7f0c01c3
            public const int continuous_mode = 2131493315;
            
            // aapt resource value: 0x7f0c0170
            public const int count_text = 2131493232;
            
            // aapt resource value: 0x7f0c0013
            public const int counter = 2131492883;
            
            // aapt resource value: 0x7f0c00b1
            public const int cover_image = 2131493041;
            
            // aapt resource value: 0x7f0c0104
            public const int create_time_tag = 2131493124;
            
            // aapt resource value: 0x7f0c0109
            public const int createdAt = 2131493129;
            
            // aapt resource value: 0x7f0c0094
            public const int custom = 2131493012;
            
            // aapt resource value: 0x7f0c0093
            public const int customPanel = 2131493011;
            
            // aapt resource value: 0x7f0c009d
            public const int decor_content_parent = 2131493021;
            
            // aapt resource value: 0x7f0c0089
            public const int default_activity_button = 2131493001;
            
            // aapt resource value: 0x7f0c013d
            public const int default_control_frame = 2131493181;
            
            // aapt resource value: 0x7f0c01a3
            public const int delete_chapters = 2131493283;
            
            // aapt resource value: 0x7f0c01a0
            public const int delete_message = 2131493280;
            
            // aapt resource value: 0x7f0c018a
            public const int description = 2131493258;
            
            // aapt resource value: 0x7f0c00bc
            public const int direction_button = 2131493052;
            
            // aapt resource value: 0x7f0c0039
            public const int disableHome = 2131492921;
            
            // aapt resource value: 0x7f0c0143
            public const int disconnect = 2131493187;
            
            // aapt resource value: 0x7f0c006b
            public const int display_always = 2131492971;
            
            // aapt resource value: 0x7f0c0197
            public const int display_name = 2131493271;
            
            // aapt resource value: 0x7f0c000d
            public const int divider = 2131492877;
            
            // aapt resource value: 0x7f0c0187
            public const int done_button = 2131493255;
            
            // aapt resource value: 0x7f0c01a8
            public const int download_cancel = 2131493288;
            
            // aapt resource value: 0x7f0c01a2
            public const int download_chapters = 2131493282;
            
            // aapt resource value: 0x7f0c01a9
            public const int download_delete = 2131493289;
            
            // aapt resource value: 0x7f0c00f8
            public const int download_info_badge = 2131493112;
            
            // aapt resource value: 0x7f0c0105
            public const int download_progress = 2131493125;
            
            // aapt resource value: 0x7f0c0103
            public const int download_tag = 2131493123;
            
            // aapt resource value: 0x7f0c00ed
            public const int drawer_layout = 2131493101;
            
            // aapt resource value: 0x7f0c00a1
            public const int edit_query = 2131493025;
            
            // aapt resource value: 0x7f0c0179
            public const int edit_text_search = 2131493241;
            
            // aapt resource value: 0x7f0c0017
            public const int email_adress = 2131492887;
            
            // aapt resource value: 0x7f0c0010
            public const int empty = 2131492880;
            
            // aapt resource value: 0x7f0c001a
            public const int empty_indicator = 2131492890;
            
            // aapt resource value: 0x7f0c001b
            public const int empty_indicator_stub = 2131492891;
            
            // aapt resource value: 0x7f0c0045
            public const int end = 2131492933;
            
            // aapt resource value: 0x7f0c0159
            public const int end_padder = 2131493209;
            
            // aapt resource value: 0x7f0c004d
            public const int enterAlways = 2131492941;
            
            // aapt resource value: 0x7f0c004e
            public const int enterAlwaysCollapsed = 2131492942;
            
            // aapt resource value: 0x7f0c0011
            public const int error = 2131492881;
            
            // aapt resource value: 0x7f0c004f
            public const int exitUntilCollapsed = 2131492943;
            
            // aapt resource value: 0x7f0c0087
            public const int expand_activities_button = 2131492999;
            
            // aapt resource value: 0x7f0c0096
            public const int expanded_menu = 2131493014;
            
            // aapt resource value: 0x7f0c0106
            public const int fab = 2131493126;
            
            // aapt resource value: 0x7f0c015d
            public const int facebook_button = 2131493213;
            
            // aapt resource value: 0x7f0c01b6
            public const int facebook_messenger_share = 2131493302;
            
            // aapt resource value: 0x7f0c01b5
            public const int facebook_share = 2131493301;
            
            // aapt resource value: 0x7f0c01ae
            public const int favorite_info = 2131493294;
            
            // aapt resource value: 0x7f0c01af
            public const int favorite_sort_by = 2131493295;
            
            // aapt resource value: 0x7f0c01b0
            public const int favorite_sort_by_last_update = 2131493296;
            
            // aapt resource value: 0x7f0c01b1
            public const int favorite_sort_by_name = 2131493297;
            
            // aapt resource value: 0x7f0c005e
            public const int fill = 2131492958;
            
            // aapt resource value: 0x7f0c005f
            public const int fill_horizontal = 2131492959;
            
            // aapt resource value: 0x7f0c0057
            public const int fill_vertical = 2131492951;
            
            // aapt resource value: 0x7f0c0061
            public const int @fixed = 2131492961;
            
            // aapt resource value: 0x7f0c00c7
            public const int fixed_ad_banner_holder = 2131493063;
            
            // aapt resource value: 0x7f0c00db
            public const int footer = 2131493083;
            
            // aapt resource value: 0x7f0c0188
            public const int fragment_container = 2131493256;
            
            // aapt resource value: 0x7f0c00cb
            public const int free_driver = 2131493067;
            
            // aapt resource value: 0x7f0c014c
            public const int free_ride = 2131493196;
            
            // aapt resource value: 0x7f0c0148
            public const int free_ride_button = 2131493192;
            
            // aapt resource value: 0x7f0c00de
            public const int genre_operator = 2131493086;
            
            // aapt resource value: 0x7f0c00dd
            public const int genre_recycler_view = 2131493085;
            
            // aapt resource value: 0x7f0c01bd
            public const int group_direction = 2131493309;
            
            // aapt resource value: 0x7f0c01a6
            public const int group_download = 2131493286;
            
            // aapt resource value: 0x7f0c01ab
            public const int group_favorite = 2131493291;
            
            // aapt resource value: 0x7f0c01b8
            public const int group_manga = 2131493304;
            
            // aapt resource value: 0x7f0c01c1
            public const int group_reading_mode = 2131493313;
            
            // aapt resource value: 0x7f0c01c4
            public const int group_reading_share = 2131493316;
            
            // aapt resource value: 0x7f0c0112
            public const int header_detail_section = 2131493138;
            
            // aapt resource value: 0x7f0c00f9
            public const int header_section = 2131493113;
            
            // aapt resource value: 0x7f0c00e5
            public const int hitch_hiking = 2131493093;
            
            // aapt resource value: 0x7f0c0005
            public const int home = 2131492869;
            
            // aapt resource value: 0x7f0c003a
            public const int homeAsUp = 2131492922;
            
            // aapt resource value: 0x7f0c00e6
            public const int home_all_content_scroll_view = 2131493094;
            
            // aapt resource value: 0x7f0c00e7
            public const int home_banners = 2131493095;
            
            // aapt resource value: 0x7f0c00e8
            public const int home_banners_viewpager = 2131493096;
            
            // aapt resource value: 0x7f0c006f
            public const int horizontal = 2131492975;
            
            // aapt resource value: 0x7f0c008b
            public const int icon = 2131493003;
            
            // aapt resource value: 0x7f0c0162
            public const int iconName = 2131493218;
            
            // aapt resource value: 0x7f0c0102
            public const int icon_download = 2131493122;
            
            // aapt resource value: 0x7f0c0161
            public const int icon_image = 2131493217;
            
            // aapt resource value: 0x7f0c0100
            public const int icon_last_read = 2131493120;
            
            // aapt resource value: 0x7f0c0163
            public const int icon_name = 2131493219;
            
            // aapt resource value: 0x7f0c0164
            public const int icon_radio = 2131493220;
            
            // aapt resource value: 0x7f0c0049
            public const int ifRoom = 2131492937;
            
            // aapt resource value: 0x7f0c0088
            public const int image = 2131493000;
            
            // aapt resource value: 0x7f0c001e
            public const int image_content = 2131492894;
            
            // aapt resource value: 0x7f0c0020
            public const int image_empty = 2131492896;
            
            // aapt resource value: 0x7f0c0021
            public const int image_error = 2131492897;
            
            // aapt resource value: 0x7f0c00b4
            public const int image_error_image = 2131493044;
            
            // aapt resource value: 0x7f0c0199
            public const int image_main_icon = 2131493273;
            
            // aapt resource value: 0x7f0c0117
            public const int image_manga_toggle_favorite = 2131493143;
            
            // aapt resource value: 0x7f0c0022
            public const int image_progress = 2131492898;
            
            // aapt resource value: 0x7f0c0023
            public const int image_refresh_button = 2131492899;
            
            // aapt resource value: 0x7f0c0178
            public const int image_search_back = 2131493240;
            
            // aapt resource value: 0x7f0c017a
            public const int image_search_clear = 2131493242;
            
            // aapt resource value: 0x7f0c001d
            public const int image_view_group = 2131492893;
            
            // aapt resource value: 0x7f0c0149
            public const int img_avatar = 2131493193;
            
            // aapt resource value: 0x7f0c0136
            public const int index_bar = 2131493174;
            
            // aapt resource value: 0x7f0c017e
            public const int indication = 2131493246;
            
            // aapt resource value: 0x7f0c0111
            public const int indicator = 2131493137;
            
            // aapt resource value: 0x7f0c0158
            public const int info = 2131493208;
            
            // aapt resource value: 0x7f0c00f7
            public const int info_badge = 2131493111;
            
            // aapt resource value: 0x7f0c0121
            public const int information_section = 2131493153;
            
            // aapt resource value: 0x7f0c0069
            public const int inline = 2131492969;
            
            // aapt resource value: 0x7f0c00d6
            public const int inputMessage = 2131493078;
            
            // aapt resource value: 0x7f0c015b
            public const int introduction = 2131493211;
            
            // aapt resource value: 0x7f0c0000
            public const int item_touch_helper_previous_elevation = 2131492864;
            
            // aapt resource value: 0x7f0c0180
            public const int language = 2131493248;
            
            // aapt resource value: 0x7f0c0189
            public const int language_picker = 2131493257;
            
            // aapt resource value: 0x7f0c006d
            public const int large = 2131492973;
            
            // aapt resource value: 0x7f0c0101
            public const int last_read = 2131493121;
            
            // aapt resource value: 0x7f0c0198
            public const int last_sync = 2131493272;
            
            // aapt resource value: 0x7f0c0058
            public const int left = 2131492952;
            
            // aapt resource value: 0x7f0c00ef
            public const int left_drawer = 2131493103;
            
            // aapt resource value: 0x7f0c01be
            public const int left_to_right = 2131493310;
            
            // aapt resource value: 0x7f0c0152
            public const int line1 = 2131493202;
            
            // aapt resource value: 0x7f0c0156
            public const int line3 = 2131493206;
            
            // aapt resource value: 0x7f0c017b
            public const int line_divider = 2131493243;
            
            // aapt resource value: 0x7f0c0177
            public const int linearLayout_search = 2131493239;
            
            // aapt resource value: 0x7f0c0145
            public const int list = 2131493189;
            
            // aapt resource value: 0x7f0c0036
            public const int listMode = 2131492918;
            
            // aapt resource value: 0x7f0c008a
            public const int list_item = 2131493002;
            
            // aapt resource value: 0x7f0c017c
            public const int list_recent_keywords = 2131493244;
            
            // aapt resource value: 0x7f0c019a
            public const int login_with_facebook = 2131493274;
            
            // aapt resource value: 0x7f0c019b
            public const int login_with_google = 2131493275;
            
            // aapt resource value: 0x7f0c019c
            public const int login_with_twitter = 2131493276;
            
            // aapt resource value: 0x7f0c00f0
            public const int main_content = 2131493104;
            
            // aapt resource value: 0x7f0c0114
            public const int manga_cover = 2131493140;
            
            // aapt resource value: 0x7f0c0113
            public const int manga_cover_container = 2131493139;
            
            // aapt resource value: 0x7f0c0184
            public const int manga_site = 2131493252;
            
            // aapt resource value: 0x7f0c00e1
            public const int manga_status_recycler_view = 2131493089;
            
            // aapt resource value: 0x7f0c00b9
            public const int manga_title = 2131493049;
            
            // aapt resource value: 0x7f0c00e0
            public const int manga_type_recycler_view = 2131493088;
            
            // aapt resource value: 0x7f0c0172
            public const int marker_progress = 2131493234;
            
            // aapt resource value: 0x7f0c0150
            public const int media_actions = 2131493200;
            
            // aapt resource value: 0x7f0c013c
            public const int media_route_control_frame = 2131493180;
            
            // aapt resource value: 0x7f0c0138
            public const int media_route_list = 2131493176;
            
            // aapt resource value: 0x7f0c0140
            public const int media_route_volume_layout = 2131493184;
            
            // aapt resource value: 0x7f0c0141
            public const int media_route_volume_slider = 2131493185;
            
            // aapt resource value: 0x7f0c0012
            public const int message = 2131492882;
            
            // aapt resource value: 0x7f0c010a
            public const int message_content = 2131493130;
            
            // aapt resource value: 0x7f0c0137
            public const int messenger_send_button = 2131493175;
            
            // aapt resource value: 0x7f0c0046
            public const int middle = 2131492934;
            
            // aapt resource value: 0x7f0c0060
            public const int mini = 2131492960;
            
            // aapt resource value: 0x7f0c003f
            public const int multiply = 2131492927;
            
            // aapt resource value: 0x7f0c00ca
            public const int nav_holder = 2131493066;
            
            // aapt resource value: 0x7f0c0146
            public const int navigationHeader = 2131493190;
            
            // aapt resource value: 0x7f0c00eb
            public const int nested_busy_indicator_stub = 2131493099;
            
            // aapt resource value: 0x7f0c00ea
            public const int nested_empty_indicator_stub = 2131493098;
            
            // aapt resource value: 0x7f0c004a
            public const int never = 2131492938;
            
            // aapt resource value: 0x7f0c006c
            public const int never_display = 2131492972;
            
            // aapt resource value: 0x7f0c00fd
            public const int new_tag = 2131493117;
            
            // aapt resource value: 0x7f0c00bf
            public const int next_button = 2131493055;
            
            // aapt resource value: 0x7f0c0035
            public const int none = 2131492917;
            
            // aapt resource value: 0x7f0c0037
            public const int normal = 2131492919;
            
            // aapt resource value: 0x7f0c00f6
            public const int num_chapters = 2131493110;
            
            // aapt resource value: 0x7f0c0063
            public const int open_graph = 2131492963;
            
            // aapt resource value: 0x7f0c019f
            public const int open_in_browser = 2131493279;
            
            // aapt resource value: 0x7f0c00f5
            public const int overflow = 2131493109;
            
            // aapt resource value: 0x7f0c011c
            public const int overview_more_text = 2131493148;
            
            // aapt resource value: 0x7f0c011a
            public const int overview_section = 2131493146;
            
            // aapt resource value: 0x7f0c0064
            public const int page = 2131492964;
            
            // aapt resource value: 0x7f0c010c
            public const int page_container = 2131493132;
            
            // aapt resource value: 0x7f0c00b3
            public const int page_number = 2131493043;
            
            // aapt resource value: 0x7f0c00b7
            public const int page_recycler_view = 2131493047;
            
            // aapt resource value: 0x7f0c00c0
            public const int page_seeker = 2131493056;
            
            // aapt resource value: 0x7f0c01c2
            public const int paging_mode = 2131493314;
            
            // aapt resource value: 0x7f0c0051
            public const int parallax = 2131492945;
            
            // aapt resource value: 0x7f0c008c
            public const int parentPanel = 2131493004;
            
            // aapt resource value: 0x7f0c0052
            public const int pin = 2131492946;
            
            // aapt resource value: 0x7f0c013f
            public const int play_pause = 2131493183;
            
            // aapt resource value: 0x7f0c00be
            public const int pre_button = 2131493054;
            
            // aapt resource value: 0x7f0c00d9
            public const int prefix_image = 2131493081;
            
            // aapt resource value: 0x7f0c011d
            public const int preview_section = 2131493149;
            
            // aapt resource value: 0x7f0c0006
            public const int progress_circular = 2131492870;
            
            // aapt resource value: 0x7f0c0007
            public const int progress_horizontal = 2131492871;
            
            // aapt resource value: 0x7f0c001c
            public const int progress_indicator = 2131492892;
            
            // aapt resource value: 0x7f0c017f
            public const int promptTV = 2131493247;
            
            // aapt resource value: 0x7f0c0099
            public const int radio = 2131493017;
            
            // aapt resource value: 0x7f0c0160
            public const int rate_app = 2131493216;
            
            // aapt resource value: 0x7f0c0175
            public const int rd_wrapper = 2131493237;
            
            // aapt resource value: 0x7f0c00c6
            public const int reading_view_group = 2131493062;
            
            // aapt resource value: 0x7f0c00ae
            public const int recycler_view = 2131493038;
            
            // aapt resource value: 0x7f0c0120
            public const int recycler_view_preview = 2131493152;
            
            // aapt resource value: 0x7f0c0181
            public const int relative1 = 2131493249;
            
            // aapt resource value: 0x7f0c0168
            public const int relative_layout_upgrade = 2131493224;
            
            // aapt resource value: 0x7f0c00e4
            public const int remain_time = 2131493092;
            
            // aapt resource value: 0x7f0c014b
            public const int remaining_time = 2131493195;
            
            // aapt resource value: 0x7f0c00e3
            public const int remind_me = 2131493091;
            
            // aapt resource value: 0x7f0c01bc
            public const int restore_purchased = 2131493308;
            
            // aapt resource value: 0x7f0c0173
            public const int result_list = 2131493235;
            
            // aapt resource value: 0x7f0c01ad
            public const int resume_reading = 2131493293;
            
            // aapt resource value: 0x7f0c0059
            public const int right = 2131492953;
            
            // aapt resource value: 0x7f0c01bf
            public const int right_to_left = 2131493311;
            
            // aapt resource value: 0x7f0c0073
            public const int roboto_black = 2131492979;
            
            // aapt resource value: 0x7f0c0074
            public const int roboto_black_italic = 2131492980;
            
            // aapt resource value: 0x7f0c0075
            public const int roboto_bold = 2131492981;
            
            // aapt resource value: 0x7f0c0076
            public const int roboto_bold_italic = 2131492982;
            
            // aapt resource value: 0x7f0c0077
            public const int roboto_condensed = 2131492983;
            
            // aapt resource value: 0x7f0c0078
            public const int roboto_condensed_bold = 2131492984;
            
            // aapt resource value: 0x7f0c0079
            public const int roboto_condensed_bold_italic = 2131492985;
            
            // aapt resource value: 0x7f0c007a
            public const int roboto_condensed_italic = 2131492986;
            
            // aapt resource value: 0x7f0c007b
            public const int roboto_italic = 2131492987;
            
            // aapt resource value: 0x7f0c007c
            public const int roboto_light = 2131492988;
            
            // aapt resource value: 0x7f0c007d
            public const int roboto_light_italic = 2131492989;
            
            // aapt resource value: 0x7f0c007e
            public const int roboto_medium = 2131492990;
            
            // aapt resource value: 0x7f0c007f
            public const int roboto_medium_italic = 2131492991;
            
            // aapt resource value: 0x7f0c0080
            public const int roboto_regular = 2131492992;
            
            // aapt resource value: 0x7f0c0081
            public const int roboto_thin = 2131492993;
            
            // aapt resource value: 0x7f0c0082
            public const int roboto_thin_italic = 2131492994;
            
            // aapt resource value: 0x7f0c00f4
            public const int root_container = 2131493108;
            
            // aapt resource value: 0x7f0c013a
            public const int route_name = 2131493178;
            
            // aapt resource value: 0x7f0c0040
            public const int screen = 2131492928;
            
            // aapt resource value: 0x7f0c0050
            public const int scroll = 2131492944;
            
            // aapt resource value: 0x7f0c0091
            public const int scrollView = 2131493009;
            
            // aapt resource value: 0x7f0c010b
            public const int scroll_view = 2131493131;
            
            // aapt resource value: 0x7f0c0062
            public const int scrollable = 2131492962;
            
            // aapt resource value: 0x7f0c0174
            public const int searchBack = 2131493236;
            
            // aapt resource value: 0x7f0c00a3
            public const int search_badge = 2131493027;
            
            // aapt resource value: 0x7f0c00a2
            public const int search_bar = 2131493026;
            
            // aapt resource value: 0x7f0c00a4
            public const int search_button = 2131493028;
            
            // aapt resource value: 0x7f0c00a9
            public const int search_close_btn = 2131493033;
            
            // aapt resource value: 0x7f0c00a5
            public const int search_edit_frame = 2131493029;
            
            // aapt resource value: 0x7f0c00d5
            public const int search_edit_text = 2131493077;
            
            // aapt resource value: 0x7f0c0176
            public const int search_field = 2131493238;
            
            // aapt resource value: 0x7f0c00ab
            public const int search_go_btn = 2131493035;
            
            // aapt resource value: 0x7f0c00a6
            public const int search_mag_icon = 2131493030;
            
            // aapt resource value: 0x7f0c00a7
            public const int search_plate = 2131493031;
            
            // aapt resource value: 0x7f0c00a8
            public const int search_src_text = 2131493032;
            
            // aapt resource value: 0x7f0c00ac
            public const int search_voice_btn = 2131493036;
            
            // aapt resource value: 0x7f0c00fa
            public const int see_all = 2131493114;
            
            // aapt resource value: 0x7f0c00ad
            public const int select_dialog_listview = 2131493037;
            
            // aapt resource value: 0x7f0c01a4
            public const int select_sources = 2131493284;
            
            // aapt resource value: 0x7f0c0030
            public const int selected_view = 2131492912;
            
            // aapt resource value: 0x7f0c00fc
            public const int selector_check_box = 2131493116;
            
            // aapt resource value: 0x7f0c000c
            public const int separator = 2131492876;
            
            // aapt resource value: 0x7f0c013b
            public const int settings = 2131493179;
            
            // aapt resource value: 0x7f0c017d
            public const int shapeLoadingView = 2131493245;
            
            // aapt resource value: 0x7f0c00c4
            public const int share_button = 2131493060;
            
            // aapt resource value: 0x7f0c0098
            public const int shortcut = 2131493016;
            
            // aapt resource value: 0x7f0c003b
            public const int showCustom = 2131492923;
            
            // aapt resource value: 0x7f0c003c
            public const int showHome = 2131492924;
            
            // aapt resource value: 0x7f0c003d
            public const int showTitle = 2131492925;
            
            // aapt resource value: 0x7f0c0131
            public const int side_button = 2131493169;
            
            // aapt resource value: 0x7f0c010d
            public const int site_name = 2131493133;
            
            // aapt resource value: 0x7f0c00dc
            public const int site_recycler_view = 2131493084;
            
            // aapt resource value: 0x7f0c0186
            public const int skip_button = 2131493254;
            
            // aapt resource value: 0x7f0c006e
            public const int small = 2131492974;
            
            // aapt resource value: 0x7f0c00d4
            public const int snackbar_action = 2131493076;
            
            // aapt resource value: 0x7f0c00d3
            public const int snackbar_text = 2131493075;
            
            // aapt resource value: 0x7f0c00bb
            public const int snappy_button = 2131493051;
            
            // aapt resource value: 0x7f0c014a
            public const int social_logo = 2131493194;
            
            // aapt resource value: 0x7f0c0182
            public const int source_chaptercount = 2131493250;
            
            // aapt resource value: 0x7f0c0183
            public const int source_title = 2131493251;
            
            // aapt resource value: 0x7f0c0008
            public const int split_action_bar = 2131492872;
            
            // aapt resource value: 0x7f0c0041
            public const int src_atop = 2131492929;
            
            // aapt resource value: 0x7f0c0042
            public const int src_in = 2131492930;
            
            // aapt resource value: 0x7f0c0043
            public const int src_over = 2131492931;
            
            // aapt resource value: 0x7f0c0024
            public const int stack_item1 = 2131492900;
            
            // aapt resource value: 0x7f0c002d
            public const int stack_item10 = 2131492909;
            
            // aapt resource value: 0x7f0c002e
            public const int stack_item11 = 2131492910;
            
            // aapt resource value: 0x7f0c002f
            public const int stack_item12 = 2131492911;
            
            // aapt resource value: 0x7f0c0025
            public const int stack_item2 = 2131492901;
            
            // aapt resource value: 0x7f0c0026
            public const int stack_item3 = 2131492902;
            
            // aapt resource value: 0x7f0c0027
            public const int stack_item4 = 2131492903;
            
            // aapt resource value: 0x7f0c0028
            public const int stack_item5 = 2131492904;
            
            // aapt resource value: 0x7f0c0029
            public const int stack_item6 = 2131492905;
            
            // aapt resource value: 0x7f0c002a
            public const int stack_item7 = 2131492906;
            
            // aapt resource value: 0x7f0c002b
            public const int stack_item8 = 2131492907;
            
            // aapt resource value: 0x7f0c002c
            public const int stack_item9 = 2131492908;
            
            // aapt resource value: 0x7f0c0068
            public const int standard = 2131492968;
            
            // aapt resource value: 0x7f0c005a
            public const int start = 2131492954;
            
            // aapt resource value: 0x7f0c00c3
            public const int status_bar_holder = 2131493059;
            
            // aapt resource value: 0x7f0c014f
            public const int status_bar_latest_event_content = 2131493199;
            
            // aapt resource value: 0x7f0c0144
            public const int stop = 2131493188;
            
            // aapt resource value: 0x7f0c00af
            public const int stripped_content = 2131493039;
            
            // aapt resource value: 0x7f0c0115
            public const int sub_title = 2131493141;
            
            // aapt resource value: 0x7f0c00aa
            public const int submit_area = 2131493034;
            
            // aapt resource value: 0x7f0c00d7
            public const int subtitle = 2131493079;
            
            // aapt resource value: 0x7f0c00da
            public const int swipe_refresh_layout = 2131493082;
            
            // aapt resource value: 0x7f0c0196
            public const int sync_data = 2131493270;
            
            // aapt resource value: 0x7f0c0038
            public const int tabMode = 2131492920;
            
            // aapt resource value: 0x7f0c00f2
            public const int tabs = 2131493106;
            
            // aapt resource value: 0x7f0c00ff
            public const int tag_group = 2131493119;
            
            // aapt resource value: 0x7f0c0031
            public const int tag_nav_item_holder = 2131492913;
            
            // aapt resource value: 0x7f0c0157
            public const int text = 2131493207;
            
            // aapt resource value: 0x7f0c0155
            public const int text2 = 2131493205;
            
            // aapt resource value: 0x7f0c0092
            public const int textSpacerNoButtons = 2131493010;
            
            // aapt resource value: 0x7f0c0118
            public const int text_manga_toggle_favorite = 2131493144;
            
            // aapt resource value: 0x7f0c019d
            public const int text_user_login_info = 2131493277;
            
            // aapt resource value: 0x7f0c0129
            public const int text_view_artist = 2131493161;
            
            // aapt resource value: 0x7f0c012a
            public const int text_view_artist_string = 2131493162;
            
            // aapt resource value: 0x7f0c0127
            public const int text_view_author = 2131493159;
            
            // aapt resource value: 0x7f0c0128
            public const int text_view_author_string = 2131493160;
            
            // aapt resource value: 0x7f0c016d
            public const int text_view_benefit = 2131493229;
            
            // aapt resource value: 0x7f0c016f
            public const int text_view_customer_support = 2131493231;
            
            // aapt resource value: 0x7f0c0123
            public const int text_view_demographic = 2131493155;
            
            // aapt resource value: 0x7f0c0124
            public const int text_view_demographic_string = 2131493156;
            
            // aapt resource value: 0x7f0c00e2
            public const int text_view_genre = 2131493090;
            
            // aapt resource value: 0x7f0c0122
            public const int text_view_genre_string = 2131493154;
            
            // aapt resource value: 0x7f0c016c
            public const int text_view_header_benefit = 2131493228;
            
            // aapt resource value: 0x7f0c016e
            public const int text_view_header_customer_support = 2131493230;
            
            // aapt resource value: 0x7f0c0165
            public const int text_view_header_status = 2131493221;
            
            // aapt resource value: 0x7f0c0167
            public const int text_view_header_upgrade = 2131493223;
            
            // aapt resource value: 0x7f0c0133
            public const int text_view_header_whats_new = 2131493171;
            
            // aapt resource value: 0x7f0c010f
            public const int text_view_new_chapter_content = 2131493135;
            
            // aapt resource value: 0x7f0c010e
            public const int text_view_new_chapter_created_time = 2131493134;
            
            // aapt resource value: 0x7f0c012d
            public const int text_view_original_run = 2131493165;
            
            // aapt resource value: 0x7f0c012e
            public const int text_view_original_run_string = 2131493166;
            
            // aapt resource value: 0x7f0c011b
            public const int text_view_overview_description = 2131493147;
            
            // aapt resource value: 0x7f0c012b
            public const int text_view_publisher = 2131493163;
            
            // aapt resource value: 0x7f0c012c
            public const int text_view_publisher_string = 2131493164;
            
            // aapt resource value: 0x7f0c012f
            public const int text_view_status = 2131493167;
            
            // aapt resource value: 0x7f0c0130
            public const int text_view_status_string = 2131493168;
            
            // aapt resource value: 0x7f0c0166
            public const int text_view_status_subtitle = 2131493222;
            
            // aapt resource value: 0x7f0c0125
            public const int text_view_type = 2131493157;
            
            // aapt resource value: 0x7f0c0126
            public const int text_view_type_string = 2131493158;
            
            // aapt resource value: 0x7f0c016a
            public const int text_view_upgrade_subtitle = 2131493226;
            
            // aapt resource value: 0x7f0c0169
            public const int text_view_upgrade_title = 2131493225;
            
            // aapt resource value: 0x7f0c016b
            public const int text_view_upgrade_value = 2131493227;
            
            // aapt resource value: 0x7f0c0134
            public const int text_view_whats_new = 2131493172;
            
            // aapt resource value: 0x7f0c0014
            public const int thumbnail = 2131492884;
            
            // aapt resource value: 0x7f0c0015
            public const int thumbnail_layout = 2131492885;
            
            // aapt resource value: 0x7f0c0153
            public const int time = 2131493203;
            
            // aapt resource value: 0x7f0c000e
            public const int title = 2131492878;
            
            // aapt resource value: 0x7f0c0139
            public const int title_bar = 2131493177;
            
            // aapt resource value: 0x7f0c011e
            public const int title_group = 2131493150;
            
            // aapt resource value: 0x7f0c008e
            public const int title_template = 2131493006;
            
            // aapt resource value: 0x7f0c01a5
            public const int toggle_download_chapters = 2131493285;
            
            // aapt resource value: 0x7f0c000b
            public const int toolbar = 2131492875;
            
            // aapt resource value: 0x7f0c005b
            public const int top = 2131492955;
            
            // aapt resource value: 0x7f0c008d
            public const int topPanel = 2131493005;
            
            // aapt resource value: 0x7f0c00b8
            public const int top_overlay = 2131493048;
            
            // aapt resource value: 0x7f0c01c0
            public const int top_to_bottom = 2131493312;
            
            // aapt resource value: 0x7f0c0071
            public const int triangle = 2131492977;
            
            // aapt resource value: 0x7f0c015e
            public const int twitter_button = 2131493214;
            
            // aapt resource value: 0x7f0c0072
            public const int underline = 2131492978;
            
            // aapt resource value: 0x7f0c01ac
            public const int unfavorite_manga = 2131493292;
            
            // aapt resource value: 0x7f0c0195
            public const int aldeRaAudioToggleView = 2131493269;
            
            // aapt resource value: 0x7f0c018b
            public const int aldeRaMuteButtonSpeakerWaves = 2131493259;
            
            // aapt resource value: 0x7f0c018c
            public const int aldeRaMuteButtonSpeakerX = 2131493260;
            
            // aapt resource value: 0x7f0c018d
            public const int aldeRaPauseButton = 2131493261;
            
            // aapt resource value: 0x7f0c0190
            public const int aldeRaVideoBufferingText = 2131493264;
            
            // aapt resource value: 0x7f0c0191
            public const int aldeRaVideoCountDown = 2131493265;
            
            // aapt resource value: 0x7f0c018f
            public const int aldeRaVideoSkipText = 2131493263;
            
            // aapt resource value: 0x7f0c0192
            public const int aldeRaVideoTimeLeftPrefix = 2131493266;
            
            // aapt resource value: 0x7f0c0194
            public const int aldeRaVideoTimeLeftSuffix = 2131493268;
            
            // aapt resource value: 0x7f0c0193
            public const int aldeRaVideoTimeLeftText = 2131493267;
            
            // aapt resource value: 0x7f0c018e
            public const int aldeRaVideoView = 2131493262;
            
            // aapt resource value: 0x7f0c0065
            public const int unknown = 2131492965;
            
            // aapt resource value: 0x7f0c0009
            public const int up = 2131492873;
            
            // aapt resource value: 0x7f0c003e
            public const int useLogo = 2131492926;
            
            // aapt resource value: 0x7f0c0147
            public const int user_block = 2131493191;
            
            // aapt resource value: 0x7f0c01c6
            public const int user_detail_logout = 2131493318;
            
            // aapt resource value: 0x7f0c01c7
            public const int user_login_info = 2131493319;
            
            // aapt resource value: 0x7f0c0016
            public const int username = 2131492886;
            
            // aapt resource value: 0x7f0c015c
            public const int version = 2131493212;
            
            // aapt resource value: 0x7f0c0070
            public const int vertical = 2131492976;
            
            // aapt resource value: 0x7f0c000a
            public const int view_offset_helper = 2131492874;
            
            // aapt resource value: 0x7f0c0110
            public const int view_pager = 2131493136;
            
            // aapt resource value: 0x7f0c0171
            public const int view_search = 2131493233;
            
            // aapt resource value: 0x7f0c00f3
            public const int viewpager = 2131493107;
            
            // aapt resource value: 0x7f0c00e9
            public const int viewpager_indicator = 2131493097;
            
            // aapt resource value: 0x7f0c015f
            public const int whats_new = 2131493215;
            
            // aapt resource value: 0x7f0c0135
            public const int whatsnew_more_text = 2131493173;
            
            // aapt resource value: 0x7f0c0132
            public const int whatsnew_section = 2131493170;
            
            // aapt resource value: 0x7f0c004b
            public const int withText = 2131492939;
            
            // aapt resource value: 0x7f0c004c
            public const int wrap_content = 2131492940;
            
            // aapt resource value: 0x7f0c001f
            public const int zoomable_image_content = 2131492895;
            
            // aapt resource value: 0x7f0c019e
            public const int zoomable_page = 2131493278;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public partial class Integer {
            
            // aapt resource value: 0x7f090002
            public const int abc_config_activityDefaultDur = 2131296258;
            
            // aapt resource value: 0x7f090003
            public const int abc_config_activityShortDur = 2131296259;
            
            // aapt resource value: 0x7f090001
            public const int abc_max_action_buttons = 2131296257;
            
            // aapt resource value: 0x7f09000d
            public const int busy_idc_max_sweep_angle = 2131296269;
            
            // aapt resource value: 0x7f09000c
            public const int busy_idc_min_sweep_angle = 2131296268;
            
            // aapt resource value: 0x7f090004
            public const int cancel_button_image_alpha = 2131296260;
            
            // aapt resource value: 0x7f090007
            public const int default_circle_indicator_orientation = 2131296263;
            
            // aapt resource value: 0x7f090008
            public const int default_title_indicator_footer_indicator_style = 2131296264;
            
            // aapt resource value: 0x7f090009
            public const int default_title_indicator_line_position = 2131296265;
            
            // aapt resource value: 0x7f09000a
            public const int default_underline_indicator_fade_delay = 2131296266;
            
            // aapt resource value: 0x7f09000b
            public const int default_underline_indicator_fade_length = 2131296267;
            
            // aapt resource value: 0x7f090006
            public const int design_snackbar_text_max_lines = 2131296262;
            
            // aapt resource value: 0x7f090000
            public const int google_play_services_version = 2131296256;
            
            // aapt resource value: 0x7f090005
            public const int status_bar_notification_info_maxnum = 2131296261;
            
            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7f030000
            public const int abc_action_bar_title_item = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int abc_action_bar_up_container = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int abc_action_bar_view_list_nav_layout = 2130903042;
            
            // aapt resource value: 0x7f030003
            public const int abc_action_menu_item_layout = 2130903043;
            
            // aapt resource value: 0x7f030004
            public const int abc_action_menu_layout = 2130903044;
            
            // aapt resource value: 0x7f030005
            public const int abc_action_mode_bar = 2130903045;
            
            // aapt resource value: 0x7f030006
            public const int abc_action_mode_close_item_material = 2130903046;
            
            // aapt resource value: 0x7f030007
            public const int abc_activity_chooser_view = 2130903047;
            
            // aapt resource value: 0x7f030008
            public const int abc_activity_chooser_view_list_item = 2130903048;
            
            // aapt resource value: 0x7f030009
            public const int abc_alert_dialog_material = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public const int abc_dialog_title_material = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public const int abc_expanded_menu_layout = 2130903051;
            
            // aapt resource value: 0x7f03000c
            public const int abc_list_menu_item_checkbox = 2130903052;
            
            // aapt resource value: 0x7f03000d
            public const int abc_list_menu_item_icon = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public const int abc_list_menu_item_layout = 2130903054;
            
            // aapt resource value: 0x7f03000f
            public const int abc_list_menu_item_radio = 2130903055;
            
            // aapt resource value: 0x7f030010
            public const int abc_popup_menu_item_layout = 2130903056;
            
            // aapt resource value: 0x7f030011
            public const int abc_screen_content_include = 2130903057;
            
            // aapt resource value: 0x7f030012
            public const int abc_screen_simple = 2130903058;
            
            // aapt resource value: 0x7f030013
            public const int abc_screen_simple_overlay_action_mode = 2130903059;
            
            // aapt resource value: 0x7f030014
            public const int abc_screen_toolbar = 2130903060;
            
            // aapt resource value: 0x7f030015
            public const int abc_search_dropdown_item_icons_2line = 2130903061;
            
            // aapt resource value: 0x7f030016
            public const int abc_search_view = 2130903062;
            
            // aapt resource value: 0x7f030017
            public const int abc_select_dialog_material = 2130903063;
            
            // aapt resource value: 0x7f030018
            public const int announcement = 2130903064;
            
            // aapt resource value: 0x7f030019
            public const int announcement_detail = 2130903065;
            
            // aapt resource value: 0x7f03001a
            public const int announcement_item = 2130903066;
            
            // aapt resource value: 0x7f03001b
            public const int bootstrap = 2130903067;
            
            // aapt resource value: 0x7f03001c
            public const int bootstrap_item = 2130903068;
            
            // aapt resource value: 0x7f03001d
            public const int bootstrap_text_item = 2130903069;
            
            // aapt resource value: 0x7f03001e
            public const int busy_indicator = 2130903070;
            
            // aapt resource value: 0x7f03001f
            public const int busy_indicator_dialog = 2130903071;
            
            // aapt resource value: 0x7f030020
            public const int chapter_advertising_page = 2130903072;
            
            // aapt resource value: 0x7f030021
            public const int chapter_page = 2130903073;
            
            // aapt resource value: 0x7f030022
            public const int chapter_page_v2 = 2130903074;
            
            // aapt resource value: 0x7f030023
            public const int chapter_reading = 2130903075;
            
            // aapt resource value: 0x7f030024
            public const int chapter_reading_overlay = 2130903076;
            
            // aapt resource value: 0x7f030025
            public const int chapter_reading_v2 = 2130903077;
            
            // aapt resource value: 0x7f030026
            public const int com_facebook_activity_layout = 2130903078;
            
            // aapt resource value: 0x7f030027
            public const int com_facebook_login_fragment = 2130903079;
            
            // aapt resource value: 0x7f030028
            public const int com_facebook_tooltip_bubble = 2130903080;
            
            // aapt resource value: 0x7f030029
            public const int common_multiple_selector_action_bar = 2130903081;
            
            // aapt resource value: 0x7f03002a
            public const int container = 2130903082;
            
            // aapt resource value: 0x7f03002b
            public const int copyright = 2130903083;
            
            // aapt resource value: 0x7f03002c
            public const int design_layout_snackbar = 2130903084;
            
            // aapt resource value: 0x7f03002d
            public const int design_layout_snackbar_include = 2130903085;
            
            // aapt resource value: 0x7f03002e
            public const int design_layout_tab_icon = 2130903086;
            
            // aapt resource value: 0x7f03002f
            public const int design_layout_tab_text = 2130903087;
            
            // aapt resource value: 0x7f030030
            public const int design_navigation_item = 2130903088;
            
            // aapt resource value: 0x7f030031
            public const int design_navigation_item_header = 2130903089;
            
            // aapt resource value: 0x7f030032
            public const int design_navigation_item_separator = 2130903090;
            
            // aapt resource value: 0x7f030033
            public const int design_navigation_item_subheader = 2130903091;
            
            // aapt resource value: 0x7f030034
            public const int design_navigation_menu = 2130903092;
            
            // aapt resource value: 0x7f030035
            public const int discussion_editor = 2130903093;
            
            // aapt resource value: 0x7f030036
            public const int empty_indicator = 2130903094;
            
            // aapt resource value: 0x7f030037
            public const int empty_indicator_compact = 2130903095;
            
            // aapt resource value: 0x7f030038
            public const int filter_section_item = 2130903096;
            
            // aapt resource value: 0x7f030039
            public const int filter_view = 2130903097;
            
            // aapt resource value: 0x7f03003a
            public const int fragment_placeholder = 2130903098;
            
            // aapt resource value: 0x7f03003b
            public const int free_ride = 2130903099;
            
            // aapt resource value: 0x7f03003c
            public const int fullscreen_container = 2130903100;
            
            // aapt resource value: 0x7f03003d
            public const int home = 2130903101;
            
            // aapt resource value: 0x7f03003e
            public const int home_banner = 2130903102;
            
            // aapt resource value: 0x7f03003f
            public const int home_banner_item = 2130903103;
            
            // aapt resource value: 0x7f030040
            public const int main = 2130903104;
            
            // aapt resource value: 0x7f030041
            public const int manga = 2130903105;
            
            // aapt resource value: 0x7f030042
            public const int manga_collection = 2130903106;
            
            // aapt resource value: 0x7f030043
            public const int manga_collection_item = 2130903107;
            
            // aapt resource value: 0x7f030044
            public const int manga_collection_stack_item = 2130903108;
            
            // aapt resource value: 0x7f030045
            public const int manga_detail_chapter_collection = 2130903109;
            
            // aapt resource value: 0x7f030046
            public const int manga_detail_chapter_collection_item_choice = 2130903110;
            
            // aapt resource value: 0x7f030047
            public const int manga_detail_chapter_collection_item_null = 2130903111;
            
            // aapt resource value: 0x7f030048
            public const int manga_detail_discussion = 2130903112;
            
            // aapt resource value: 0x7f030049
            public const int manga_detail_discussion_item = 2130903113;
            
            // aapt resource value: 0x7f03004a
            public const int manga_detail_info = 2130903114;
            
            // aapt resource value: 0x7f03004b
            public const int manga_detail_info_preview_item = 2130903115;
            
            // aapt resource value: 0x7f03004c
            public const int manga_detail_info_whats_new_chapter_item = 2130903116;
            
            // aapt resource value: 0x7f03004d
            public const int manga_detail_info_whats_new_item = 2130903117;
            
            // aapt resource value: 0x7f03004e
            public const int manga_detail_related = 2130903118;
            
            // aapt resource value: 0x7f03004f
            public const int manga_info_full_preview = 2130903119;
            
            // aapt resource value: 0x7f030050
            public const int manga_info_full_preview_item = 2130903120;
            
            // aapt resource value: 0x7f030051
            public const int manga_info_header_section = 2130903121;
            
            // aapt resource value: 0x7f030052
            public const int manga_info_overview_section = 2130903122;
            
            // aapt resource value: 0x7f030053
            public const int manga_info_preview_section = 2130903123;
            
            // aapt resource value: 0x7f030054
            public const int manga_info_properties_section = 2130903124;
            
            // aapt resource value: 0x7f030055
            public const int manga_info_section_title = 2130903125;
            
            // aapt resource value: 0x7f030056
            public const int manga_info_whatsnew_section = 2130903126;
            
            // aapt resource value: 0x7f030057
            public const int manga_library = 2130903127;
            
            // aapt resource value: 0x7f030058
            public const int manga_reading = 2130903128;
            
            // aapt resource value: 0x7f030059
            public const int messenger_button_send_blue_large = 2130903129;
            
            // aapt resource value: 0x7f03005a
            public const int messenger_button_send_blue_round = 2130903130;
            
            // aapt resource value: 0x7f03005b
            public const int messenger_button_send_blue_small = 2130903131;
            
            // aapt resource value: 0x7f03005c
            public const int messenger_button_send_white_large = 2130903132;
            
            // aapt resource value: 0x7f03005d
            public const int messenger_button_send_white_round = 2130903133;
            
            // aapt resource value: 0x7f03005e
            public const int messenger_button_send_white_small = 2130903134;
            
            // aapt resource value: 0x7f03005f
            public const int mp_activity_settings = 2130903135;
            
            // aapt resource value: 0x7f030060
            public const int mp_preference_category = 2130903136;
            
            // aapt resource value: 0x7f030061
            public const int mp_preference_material = 2130903137;
            
            // aapt resource value: 0x7f030062
            public const int mp_preference_material_body = 2130903138;
            
            // aapt resource value: 0x7f030063
            public const int mp_preference_material_widget = 2130903139;
            
            // aapt resource value: 0x7f030064
            public const int mp_preference_switch = 2130903140;
            
            // aapt resource value: 0x7f030065
            public const int mp_toolbar = 2130903141;
            
            // aapt resource value: 0x7f030066
            public const int mr_media_route_chooser_dialog = 2130903142;
            
            // aapt resource value: 0x7f030067
            public const int mr_media_route_controller_material_dialog_b = 2130903143;
            
            // aapt resource value: 0x7f030068
            public const int mr_media_route_list_item = 2130903144;
            
            // aapt resource value: 0x7f030069
            public const int nav_item = 2130903145;
            
            // aapt resource value: 0x7f03006a
            public const int nav_item_empty = 2130903146;
            
            // aapt resource value: 0x7f03006b
            public const int nav_menu = 2130903147;
            
            // aapt resource value: 0x7f03006c
            public const int nav_menu_header = 2130903148;
            
            // aapt resource value: 0x7f03006d
            public const int nav_sub_header = 2130903149;
            
            // aapt resource value: 0x7f03006e
            public const int notification_media_action = 2130903150;
            
            // aapt resource value: 0x7f03006f
            public const int notification_media_cancel_action = 2130903151;
            
            // aapt resource value: 0x7f030070
            public const int notification_template_big_media = 2130903152;
            
            // aapt resource value: 0x7f030071
            public const int notification_template_big_media_narrow = 2130903153;
            
            // aapt resource value: 0x7f030072
            public const int notification_template_lines = 2130903154;
            
            // aapt resource value: 0x7f030073
            public const int notification_template_media = 2130903155;
            
            // aapt resource value: 0x7f030074
            public const int notification_template_part_chronometer = 2130903156;
            
            // aapt resource value: 0x7f030075
            public const int notification_template_part_time = 2130903157;
            
            // aapt resource value: 0x7f030076
            public const int paging_manga_collection = 2130903158;
            
            // aapt resource value: 0x7f030077
            public const int popup_menu_item = 2130903159;
            
            // aapt resource value: 0x7f030078
            public const int preference_header = 2130903160;
            
            // aapt resource value: 0x7f030079
            public const int preference_iconpicker_row = 2130903161;
            
            // aapt resource value: 0x7f03007a
            public const int pro_version = 2130903162;
            
            // aapt resource value: 0x7f03007b
            public const int progress_indicator = 2130903163;
            
            // aapt resource value: 0x7f03007c
            public const int reading_settings = 2130903164;
            
            // aapt resource value: 0x7f03007d
            public const int recent_mangas_collection = 2130903165;
            
            // aapt resource value: 0x7f03007e
            public const int recent_mangas_container = 2130903166;
            
            // aapt resource value: 0x7f03007f
            public const int search_advance = 2130903167;
            
            // aapt resource value: 0x7f030080
            public const int search_compact = 2130903168;
            
            // aapt resource value: 0x7f030081
            public const int search_compact_item = 2130903169;
            
            // aapt resource value: 0x7f030082
            public const int search_field = 2130903170;
            
            // aapt resource value: 0x7f030083
            public const int search_recent_keyword_list_item = 2130903171;
            
            // aapt resource value: 0x7f030084
            public const int search_recent_row = 2130903172;
            
            // aapt resource value: 0x7f030085
            public const int search_suggest_image_list_item = 2130903173;
            
            // aapt resource value: 0x7f030086
            public const int select_dialog_item_material = 2130903174;
            
            // aapt resource value: 0x7f030087
            public const int select_dialog_multichoice_material = 2130903175;
            
            // aapt resource value: 0x7f030088
            public const int select_dialog_singlechoice_material = 2130903176;
            
            // aapt resource value: 0x7f030089
            public const int settings = 2130903177;
            
            // aapt resource value: 0x7f03008a
            public const int shape_loading_view = 2130903178;
            
            // aapt resource value: 0x7f03008b
            public const int source_collection = 2130903179;
            
            // aapt resource value: 0x7f03008c
            public const int source_collection_group_meta_item = 2130903180;
            
            // aapt resource value: 0x7f03008d
            public const int source_collection_item = 2130903181;
            
            // aapt resource value: 0x7f03008e
            public const int source_item_header = 2130903182;
            
            // aapt resource value: 0x7f03008f
            public const int splash_screen = 2130903183;
            
            // aapt resource value: 0x7f030090
            public const int support_simple_spinner_dropdown_item = 2130903184;
            
            // aapt resource value: 0x7f030091
            public const int test_page = 2130903185;
            
            // aapt resource value: 0x7f030092
            public const int toolbar = 2130903186;
            
            // aapt resource value: 0x7f030093
            public const int tutorial = 2130903187;
            
            // aapt resource value: 0x7f030094
            public const int tutorial_choose_language = 2130903188;
            
            // aapt resource value: 0x7f030095
            public const int tutorial_item = 2130903189;
            
            // aapt resource value: 0x7f030096
            public const int aldera_button_audio_toggle = 2130903190;
            
            // aapt resource value: 0x7f030097
            public const int aldera_button_pause = 2130903191;
            
            // aapt resource value: 0x7f030098
            public const int aldera_view_video_paused = 2130903192;
            
            // aapt resource value: 0x7f030099
            public const int aldera_view_video_play = 2130903193;
            
            // aapt resource value: 0x7f03009a
            public const int user_detail = 2130903194;
            
            // aapt resource value: 0x7f03009b
            public const int user_login = 2130903195;
            
            // aapt resource value: 0x7f03009c
            public const int zoomable = 2130903196;
            
            // aapt resource value: 0x7f03009d
            public const int zoomable_v2 = 2130903197;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Menu {
            
            // aapt resource value: 0x7f0f0000
            public const int announcement_detail_menu = 2131689472;
            
            // aapt resource value: 0x7f0f0001
            public const int announcement_menu = 2131689473;
            
            // aapt resource value: 0x7f0f0002
            public const int chapters_collection_contextual_action_menu = 2131689474;
            
            // aapt resource value: 0x7f0f0003
            public const int chapters_collection_menu = 2131689475;
            
            // aapt resource value: 0x7f0f0004
            public const int downloaded_manga_collection_item_menu = 2131689476;
            
            // aapt resource value: 0x7f0f0005
            public const int downloaded_manga_collection_menu = 2131689477;
            
            // aapt resource value: 0x7f0f0006
            public const int favorite_manga_collection_item_menu = 2131689478;
            
            // aapt resource value: 0x7f0f0007
            public const int favorite_manga_collection_menu = 2131689479;
            
            // aapt resource value: 0x7f0f0008
            public const int home_menu = 2131689480;
            
            // aapt resource value: 0x7f0f0009
            public const int manga_detail_menu = 2131689481;
            
            // aapt resource value: 0x7f0f000a
            public const int manga_library_item_menu = 2131689482;
            
            // aapt resource value: 0x7f0f000b
            public const int manga_library_menu = 2131689483;
            
            // aapt resource value: 0x7f0f000c
            public const int pro_version_menu = 2131689484;
            
            // aapt resource value: 0x7f0f000d
            public const int reading_direction_menu = 2131689485;
            
            // aapt resource value: 0x7f0f000e
            public const int reading_mode_menu = 2131689486;
            
            // aapt resource value: 0x7f0f000f
            public const int reading_share_menu = 2131689487;
            
            // aapt resource value: 0x7f0f0010
            public const int recents_manga_collection_menu = 2131689488;
            
            // aapt resource value: 0x7f0f0011
            public const int search_menu = 2131689489;
            
            // aapt resource value: 0x7f0f0012
            public const int share_menu = 2131689490;
            
            // aapt resource value: 0x7f0f0013
            public const int user_login_detail_menu = 2131689491;
            
            // aapt resource value: 0x7f0f0014
            public const int user_login_menu = 2131689492;
            
            static Menu() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Menu() {
            }
        }
        
        public partial class Raw {
            
            // aapt resource value: 0x7f060000
            public const int avatar_empty = 2131099648;
            
            // aapt resource value: 0x7f060001
            public const int books_3 = 2131099649;
            
            // aapt resource value: 0x7f060002
            public const int clock_2 = 2131099650;
            
            // aapt resource value: 0x7f060003
            public const int cloud_download = 2131099651;
            
            // aapt resource value: 0x7f060004
            public const int copyright = 2131099652;
            
            // aapt resource value: 0x7f060005
            public const int crown_2 = 2131099653;
            
            // aapt resource value: 0x7f060006
            public const int gtm_analytics = 2131099654;
            
            // aapt resource value: 0x7f060007
            public const int house_2 = 2131099655;
            
            // aapt resource value: 0x7f060008
            public const int logo_circle_facebook = 2131099656;
            
            // aapt resource value: 0x7f060009
            public const int logo_circle_google_plus = 2131099657;
            
            // aapt resource value: 0x7f06000a
            public const int logo_circle_twitter = 2131099658;
            
            // aapt resource value: 0x7f06000b
            public const int manga360 = 2131099659;
            
            // aapt resource value: 0x7f06000c
            public const int megaphone_1 = 2131099660;
            
            // aapt resource value: 0x7f06000d
            public const int setting_gear = 2131099661;
            
            // aapt resource value: 0x7f06000e
            public const int star_1 = 2131099662;
            
            // aapt resource value: 0x7f06000f
            public const int thumbnails_1 = 2131099663;
            
            static Raw() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw() {
            }
        }
    }
}
#pragma warning restore 1591
