#pragma warning disable 1591

namespace TorraVex.Droid {
    public partial class Resource {
        
        public partial class Drawable {
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
            
            // aapt resource value: 0x7f020000
            public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int abc_action_bar_item_background_material = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int abc_btn_borderless_material = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int abc_btn_check_material = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
            
            // aapt resource value: 0x7f020006
            public const int abc_btn_colored_material = 2130837510;
            
            // aapt resource value: 0x7f020007
            public const int abc_btn_default_mtrl_shape = 2130837511;
            
            // aapt resource value: 0x7f020008
            public const int abc_btn_radio_material = 2130837512;
            
            // aapt resource value: 0x7f020009
            public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public const int abc_btn_rating_star_off_mtrl_alpha = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public const int abc_btn_rating_star_on_mtrl_alpha = 2130837516;
            
            // aapt resource value: 0x7f02000d
            public const int abc_btn_switch_to_on_mtrl_00001 = 2130837517;
            
            // aapt resource value: 0x7f02000e
            public const int abc_btn_switch_to_on_mtrl_00012 = 2130837518;
            
            // aapt resource value: 0x7f02000f
            public const int abc_cab_background_internal_bg = 2130837519;
            
            // aapt resource value: 0x7f020010
            public const int abc_cab_background_top_material = 2130837520;
            
            // aapt resource value: 0x7f020011
            public const int abc_cab_background_top_mtrl_alpha = 2130837521;
            
            // aapt resource value: 0x7f020012
            public const int abc_dialog_material_background_dark = 2130837522;
            
            // aapt resource value: 0x7f020013
            public const int abc_dialog_material_background_light = 2130837523;
            
            // aapt resource value: 0x7f020014
            public const int abc_edit_text_material = 2130837524;
            
            // aapt resource value: 0x7f020015
            public const int abc_ic_ab_back_mtrl_am_alpha = 2130837525;
            
            // aapt resource value: 0x7f020016
            public const int abc_ic_clear_mtrl_alpha = 2130837526;
            
            // aapt resource value: 0x7f020017
            public const int abc_ic_commit_search_api_mtrl_alpha = 2130837527;
            
            // aapt resource value: 0x7f020018
            public const int abc_ic_go_search_api_mtrl_alpha = 2130837528;
            
            // aapt resource value: 0x7f020019
            public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837529;
            
            // aapt resource value: 0x7f02001a
            public const int abc_ic_menu_cut_mtrl_alpha = 2130837530;
            
            // aapt resource value: 0x7f02001b
            public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837531;
            
            // aapt resource value: 0x7f02001c
            public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837532;
            
            // aapt resource value: 0x7f02001d
            public const int abc_ic_menu_selectall_mtrl_alpha = 2130837533;
            
            // aapt resource value: 0x7f02001e
            public const int abc_ic_menu_share_mtrl_alpha = 2130837534;
            
            // aapt resource value: 0x7f02001f
            public const int abc_ic_search_api_mtrl_alpha = 2130837535;
            
            // aapt resource value: 0x7f020020
            public const int abc_ic_voice_search_api_mtrl_alpha = 2130837536;
            
            // aapt resource value: 0x7f020021
            public const int abc_item_background_holo_dark = 2130837537;
            
            // aapt resource value: 0x7f020022
            public const int abc_item_background_holo_light = 2130837538;
            
            // aapt resource value: 0x7f020023
            public const int abc_list_divider_mtrl_alpha = 2130837539;
            
            // aapt resource value: 0x7f020024
            public const int abc_list_focused_holo = 2130837540;
            
            // aapt resource value: 0x7f020025
            public const int abc_list_longpressed_holo = 2130837541;
            
            // aapt resource value: 0x7f020026
            public const int abc_list_pressed_holo_dark = 2130837542;
            
            // aapt resource value: 0x7f020027
            public const int abc_list_pressed_holo_light = 2130837543;
            
            // aapt resource value: 0x7f020028
            public const int abc_list_selector_background_transition_holo_dark = 2130837544;
            
            // aapt resource value: 0x7f020029
            public const int abc_list_selector_background_transition_holo_light = 2130837545;
            
            // aapt resource value: 0x7f02002a
            public const int abc_list_selector_disabled_holo_dark = 2130837546;
            
            // aapt resource value: 0x7f02002b
            public const int abc_list_selector_disabled_holo_light = 2130837547;
            
            // aapt resource value: 0x7f02002c
            public const int abc_list_selector_holo_dark = 2130837548;
            
            // aapt resource value: 0x7f02002d
            public const int abc_list_selector_holo_light = 2130837549;
            
            // aapt resource value: 0x7f02002e
            public const int abc_menu_hardkey_panel_mtrl_mult = 2130837550;
            
            // aapt resource value: 0x7f02002f
            public const int abc_popup_background_mtrl_mult = 2130837551;
            
            // aapt resource value: 0x7f020030
            public const int abc_ratingbar_full_material = 2130837552;
            
            // aapt resource value: 0x7f020031
            public const int abc_spinner_mtrl_am_alpha = 2130837553;
            
            // aapt resource value: 0x7f020032
            public const int abc_spinner_textfield_background_material = 2130837554;
            
            // aapt resource value: 0x7f020033
            public const int abc_switch_thumb_material = 2130837555;
            
            // aapt resource value: 0x7f020034
            public const int abc_switch_track_mtrl_alpha = 2130837556;
            
            // aapt resource value: 0x7f020035
            public const int abc_tab_indicator_material = 2130837557;
            
            // aapt resource value: 0x7f020036
            public const int abc_tab_indicator_mtrl_alpha = 2130837558;
            
            // aapt resource value: 0x7f020037
            public const int abc_text_cursor_material = 2130837559;
            
            // aapt resource value: 0x7f020038
            public const int abc_textfield_activated_mtrl_alpha = 2130837560;
            
            // aapt resource value: 0x7f020039
            public const int abc_textfield_default_mtrl_alpha = 2130837561;
            
            // aapt resource value: 0x7f02003a
            public const int abc_textfield_search_activated_mtrl_alpha = 2130837562;
            
            // aapt resource value: 0x7f02003b
            public const int abc_textfield_search_default_mtrl_alpha = 2130837563;
            
            // aapt resource value: 0x7f02003c
            public const int abc_textfield_search_material = 2130837564;
            
            // aapt resource value: 0x7f02003d
            public const int badge_circle_26_radius_corner = 2130837565;
            
            // aapt resource value: 0x7f02003e
            public const int badge_circle_6_radius_corner = 2130837566;
            
            // aapt resource value: 0x7f02003f
            public const int badge_circle_dark_trans_height_20dp = 2130837567;
            
            // aapt resource value: 0x7f020040
            public const int badge_circle_height_20dp = 2130837568;
            
            // aapt resource value: 0x7f020041
            public const int badge_circle_height_24dp = 2130837569;
            
            // aapt resource value: 0x7f020042
            public const int black_gradient_down = 2130837570;
            
            // aapt resource value: 0x7f020043
            public const int black_gradient_up = 2130837571;
            
            // aapt resource value: 0x7f020044
            public const int bt_bg_popupmenu = 2130837572;
            
            // aapt resource value: 0x7f020045
            public const int button_green = 2130837573;
            
            // aapt resource value: 0x7f020046
            public const int button_orange = 2130837574;
            
            // aapt resource value: 0x7f020047
            public const int button_red = 2130837575;
            
            // aapt resource value: 0x7f020048
            public const int button_transparent_with_border = 2130837576;
            
            // aapt resource value: 0x7f020049
            public const int circle_progress = 2130837577;
            
            // aapt resource value: 0x7f02004a
            public const int com_facebook_button_background = 2130837578;
            
            // aapt resource value: 0x7f02004b
            public const int com_facebook_button_icon = 2130837579;
            
            // aapt resource value: 0x7f02004c
            public const int com_facebook_button_like_background = 2130837580;
            
            // aapt resource value: 0x7f02004d
            public const int com_facebook_button_like_icon_selected = 2130837581;
            
            // aapt resource value: 0x7f02004e
            public const int com_facebook_button_login_silver_background = 2130837582;
            
            // aapt resource value: 0x7f02004f
            public const int com_facebook_button_send_background = 2130837583;
            
            // aapt resource value: 0x7f020050
            public const int com_facebook_button_send_icon = 2130837584;
            
            // aapt resource value: 0x7f020051
            public const int com_facebook_close = 2130837585;
            
            // aapt resource value: 0x7f020052
            public const int com_facebook_profile_picture_blank_portrait = 2130837586;
            
            // aapt resource value: 0x7f020053
            public const int com_facebook_profile_picture_blank_square = 2130837587;
            
            // aapt resource value: 0x7f020054
            public const int com_facebook_tooltip_black_background = 2130837588;
            
            // aapt resource value: 0x7f020055
            public const int com_facebook_tooltip_black_bottomnub = 2130837589;
            
            // aapt resource value: 0x7f020056
            public const int com_facebook_tooltip_black_topnub = 2130837590;
            
            // aapt resource value: 0x7f020057
            public const int com_facebook_tooltip_black_xout = 2130837591;
            
            // aapt resource value: 0x7f020058
            public const int com_facebook_tooltip_blue_background = 2130837592;
            
            // aapt resource value: 0x7f020059
            public const int com_facebook_tooltip_blue_bottomnub = 2130837593;
            
            // aapt resource value: 0x7f02005a
            public const int com_facebook_tooltip_blue_topnub = 2130837594;
            
            // aapt resource value: 0x7f02005b
            public const int com_facebook_tooltip_blue_xout = 2130837595;
            
            // aapt resource value: 0x7f02005c
            public const int common_full_open_on_phone = 2130837596;
            
            // aapt resource value: 0x7f02005d
            public const int common_ic_googleplayservices = 2130837597;
            
            // aapt resource value: 0x7f02005e
            public const int common_signin_btn_icon_dark = 2130837598;
            
            // aapt resource value: 0x7f02005f
            public const int common_signin_btn_icon_disabled_dark = 2130837599;
            
            // aapt resource value: 0x7f020060
            public const int common_signin_btn_icon_disabled_focus_dark = 2130837600;
            
            // aapt resource value: 0x7f020061
            public const int common_signin_btn_icon_disabled_focus_light = 2130837601;
            
            // aapt resource value: 0x7f020062
            public const int common_signin_btn_icon_disabled_light = 2130837602;
            
            // aapt resource value: 0x7f020063
            public const int common_signin_btn_icon_focus_dark = 2130837603;
            
            // aapt resource value: 0x7f020064
            public const int common_signin_btn_icon_focus_light = 2130837604;
            
            // aapt resource value: 0x7f020065
            public const int common_signin_btn_icon_light = 2130837605;
            
            // aapt resource value: 0x7f020066
            public const int common_signin_btn_icon_normal_dark = 2130837606;
            
            // aapt resource value: 0x7f020067
            public const int common_signin_btn_icon_normal_light = 2130837607;
            
            // aapt resource value: 0x7f020068
            public const int common_signin_btn_icon_pressed_dark = 2130837608;
            
            // aapt resource value: 0x7f020069
            public const int common_signin_btn_icon_pressed_light = 2130837609;
            
            // aapt resource value: 0x7f02006a
            public const int common_signin_btn_text_dark = 2130837610;
            
            // aapt resource value: 0x7f02006b
            public const int common_signin_btn_text_disabled_dark = 2130837611;
            
            // aapt resource value: 0x7f02006c
            public const int common_signin_btn_text_disabled_focus_dark = 2130837612;
            
            // aapt resource value: 0x7f02006d
            public const int common_signin_btn_text_disabled_focus_light = 2130837613;
            
            // aapt resource value: 0x7f02006e
            public const int common_signin_btn_text_disabled_light = 2130837614;
            
            // aapt resource value: 0x7f02006f
            public const int common_signin_btn_text_focus_dark = 2130837615;
            
            // aapt resource value: 0x7f020070
            public const int common_signin_btn_text_focus_light = 2130837616;
            
            // aapt resource value: 0x7f020071
            public const int common_signin_btn_text_light = 2130837617;
            
            // aapt resource value: 0x7f020072
            public const int common_signin_btn_text_normal_dark = 2130837618;
            
            // aapt resource value: 0x7f020073
            public const int common_signin_btn_text_normal_light = 2130837619;
            
            // aapt resource value: 0x7f020074
            public const int common_signin_btn_text_pressed_dark = 2130837620;
            
            // aapt resource value: 0x7f020075
            public const int common_signin_btn_text_pressed_light = 2130837621;
            
            // aapt resource value: 0x7f020076
            public const int dark_ripple = 2130837622;
            
            // aapt resource value: 0x7f02011c
            public const int default_menu_item_background = 2130837788;
            
            // aapt resource value: 0x7f02011d
            public const int default_menu_separator_background = 2130837789;
            
            // aapt resource value: 0x7f02011e
            public const int default_popup_background = 2130837790;
            
            // aapt resource value: 0x7f020077
            public const int design_fab_background = 2130837623;
            
            // aapt resource value: 0x7f020078
            public const int design_snackbar_background = 2130837624;
            
            // aapt resource value: 0x7f020079
            public const int droppy_list_item_normal = 2130837625;
            
            // aapt resource value: 0x7f02007a
            public const int droppy_list_item_pressed = 2130837626;
            
            // aapt resource value: 0x7f02007b
            public const int droppy_list_item_selector = 2130837627;
            
            // aapt resource value: 0x7f02007c
            public const int droppy_separator_background = 2130837628;
            
            // aapt resource value: 0x7f02007d
            public const int empty = 2130837629;
            
            // aapt resource value: 0x7f02007e
            public const int facebook_shape = 2130837630;
            
            // aapt resource value: 0x7f02007f
            public const int google_shape = 2130837631;
            
            // aapt resource value: 0x7f020080
            public const int ic_app_icon = 2130837632;
            
            // aapt resource value: 0x7f020081
            public const int ic_apps_white_24dp = 2130837633;
            
            // aapt resource value: 0x7f020082
            public const int ic_arrow_down_bold_circle_outline_white_18dp = 2130837634;
            
            // aapt resource value: 0x7f020083
            public const int ic_arrow_down_bold_circle_white_18dp = 2130837635;
            
            // aapt resource value: 0x7f020084
            public const int ic_arrow_left_white_24dp = 2130837636;
            
            // aapt resource value: 0x7f020085
            public const int ic_avatar_empty = 2130837637;
            
            // aapt resource value: 0x7f020086
            public const int ic_book_open_white_18dp = 2130837638;
            
            // aapt resource value: 0x7f020087
            public const int ic_book_open_white_24dp = 2130837639;
            
            // aapt resource value: 0x7f020088
            public const int ic_cast_dark = 2130837640;
            
            // aapt resource value: 0x7f020089
            public const int ic_cast_disabled_light = 2130837641;
            
            // aapt resource value: 0x7f02008a
            public const int ic_cast_light = 2130837642;
            
            // aapt resource value: 0x7f02008b
            public const int ic_cast_off_light = 2130837643;
            
            // aapt resource value: 0x7f02008c
            public const int ic_cast_on_0_light = 2130837644;
            
            // aapt resource value: 0x7f02008d
            public const int ic_cast_on_1_light = 2130837645;
            
            // aapt resource value: 0x7f02008e
            public const int ic_cast_on_2_light = 2130837646;
            
            // aapt resource value: 0x7f02008f
            public const int ic_cast_on_light = 2130837647;
            
            // aapt resource value: 0x7f020090
            public const int ic_check_white_24dp = 2130837648;
            
            // aapt resource value: 0x7f020091
            public const int ic_clear_all_white_24dp = 2130837649;
            
            // aapt resource value: 0x7f020092
            public const int ic_clock_white_24dp = 2130837650;
            
            // aapt resource value: 0x7f020093
            public const int ic_close_white_24dp = 2130837651;
            
            // aapt resource value: 0x7f020094
            public const int ic_comment_text_white_24dp = 2130837652;
            
            // aapt resource value: 0x7f020095
            public const int ic_content_duplicate_white_24dp = 2130837653;
            
            // aapt resource value: 0x7f020096
            public const int ic_delete_white_24dp = 2130837654;
            
            // aapt resource value: 0x7f020097
            public const int ic_dots_vertical_white_24dp = 2130837655;
            
            // aapt resource value: 0x7f020098
            public const int ic_error_outline_white_48dp = 2130837656;
            
            // aapt resource value: 0x7f020099
            public const int ic_eye_off_white_48dp = 2130837657;
            
            // aapt resource value: 0x7f02009a
            public const int ic_eye_white_24dp = 2130837658;
            
            // aapt resource value: 0x7f02009b
            public const int ic_facebook_box_white_24dp = 2130837659;
            
            // aapt resource value: 0x7f02009c
            public const int ic_facebook_messenger_white_24dp = 2130837660;
            
            // aapt resource value: 0x7f02009d
            public const int ic_facebook_white_24dp = 2130837661;
            
            // aapt resource value: 0x7f02009e
            public const int ic_file_download_white_24dp = 2130837662;
            
            // aapt resource value: 0x7f02009f
            public const int ic_filter_outline_white_24dp = 2130837663;
            
            // aapt resource value: 0x7f0200a0
            public const int ic_flag_de = 2130837664;
            
            // aapt resource value: 0x7f0200a1
            public const int ic_flag_es = 2130837665;
            
            // aapt resource value: 0x7f0200a2
            public const int ic_flag_fr = 2130837666;
            
            // aapt resource value: 0x7f0200a3
            public const int ic_flag_id = 2130837667;
            
            // aapt resource value: 0x7f0200a4
            public const int ic_flag_it = 2130837668;
            
            // aapt resource value: 0x7f0200a5
            public const int ic_flag_pt = 2130837669;
            
            // aapt resource value: 0x7f0200a6
            public const int ic_flag_ru = 2130837670;
            
            // aapt resource value: 0x7f0200a7
            public const int ic_flag_uk = 2130837671;
            
            // aapt resource value: 0x7f0200a8
            public const int ic_flag_vn = 2130837672;
            
            // aapt resource value: 0x7f0200a9
            public const int ic_format_list_numbers_white_24dp = 2130837673;
            
            // aapt resource value: 0x7f0200aa
            public const int ic_google_white_24dp = 2130837674;
            
            // aapt resource value: 0x7f0200ab
            public const int ic_heart_white_24dp = 2130837675;
            
            // aapt resource value: 0x7f0200ac
            public const int ic_home_white_24dp = 2130837676;
            
            // aapt resource value: 0x7f0200ad
            public const int ic_information_outline_white_24dp = 2130837677;
            
            // aapt resource value: 0x7f0200ae
            public const int ic_information_white_24dp = 2130837678;
            
            // aapt resource value: 0x7f0200af
            public const int ic_insert_comment_white_24dp = 2130837679;
            
            // aapt resource value: 0x7f0200b0
            public const int ic_keyboard_arrow_left_white_24dp = 2130837680;
            
            // aapt resource value: 0x7f0200b1
            public const int ic_keyboard_arrow_right_white_24dp = 2130837681;
            
            // aapt resource value: 0x7f0200b2
            public const int ic_language_white_24dp = 2130837682;
            
            // aapt resource value: 0x7f0200b3
            public const int ic_launcher = 2130837683;
            
            // aapt resource value: 0x7f0200b4
            public const int ic_library_books_white_24dp = 2130837684;
            
            // aapt resource value: 0x7f0200b5
            public const int ic_link_off_white_48dp = 2130837685;
            
            // aapt resource value: 0x7f0200b6
            public const int ic_logout_white_24dp = 2130837686;
            
            // aapt resource value: 0x7f0200b7
            public const int ic_magnify_white_24dp = 2130837687;
            
            // aapt resource value: 0x7f0200b8
            public const int ic_main_icon_mono = 2130837688;
            
            // aapt resource value: 0x7f0200b9
            public const int ic_media_pause = 2130837689;
            
            // aapt resource value: 0x7f0200ba
            public const int ic_media_play = 2130837690;
            
            // aapt resource value: 0x7f0200bb
            public const int ic_media_route_disabled_mono_dark = 2130837691;
            
            // aapt resource value: 0x7f0200bc
            public const int ic_media_route_off_mono_dark = 2130837692;
            
            // aapt resource value: 0x7f0200bd
            public const int ic_media_route_on_0_mono_dark = 2130837693;
            
            // aapt resource value: 0x7f0200be
            public const int ic_media_route_on_1_mono_dark = 2130837694;
            
            // aapt resource value: 0x7f0200bf
            public const int ic_media_route_on_2_mono_dark = 2130837695;
            
            // aapt resource value: 0x7f0200c0
            public const int ic_media_route_on_mono_dark = 2130837696;
            
            // aapt resource value: 0x7f0200c1
            public const int ic_menu = 2130837697;
            
            // aapt resource value: 0x7f0200c2
            public const int ic_message_alert_white_24dp = 2130837698;
            
            // aapt resource value: 0x7f0200c3
            public const int ic_microphone_white_24dp = 2130837699;
            
            // aapt resource value: 0x7f0200c4
            public const int ic_more_white_24dp = 2130837700;
            
            // aapt resource value: 0x7f0200c5
            public const int ic_new_corner_tl = 2130837701;
            
            // aapt resource value: 0x7f0200c6
            public const int ic_not_interested_white_48dp = 2130837702;
            
            // aapt resource value: 0x7f0200c7
            public const int ic_pause_dark = 2130837703;
            
            // aapt resource value: 0x7f0200c8
            public const int ic_pause_light = 2130837704;
            
            // aapt resource value: 0x7f0200c9
            public const int ic_play_circle_filled_white_24dp = 2130837705;
            
            // aapt resource value: 0x7f0200ca
            public const int ic_play_dark = 2130837706;
            
            // aapt resource value: 0x7f0200cb
            public const int ic_play_light = 2130837707;
            
            // aapt resource value: 0x7f0200cc
            public const int ic_read_white_18dp = 2130837708;
            
            // aapt resource value: 0x7f0200cd
            public const int ic_reading_continuous_24dp = 2130837709;
            
            // aapt resource value: 0x7f0200ce
            public const int ic_reading_left_right_24dp = 2130837710;
            
            // aapt resource value: 0x7f0200cf
            public const int ic_reading_paging_24dp = 2130837711;
            
            // aapt resource value: 0x7f0200d0
            public const int ic_reading_right_left_24dp = 2130837712;
            
            // aapt resource value: 0x7f0200d1
            public const int ic_reading_top_bottom_24dp = 2130837713;
            
            // aapt resource value: 0x7f0200d2
            public const int ic_refresh_white_24dp = 2130837714;
            
            // aapt resource value: 0x7f0200d3
            public const int ic_remove_circle_outline_white_24dp = 2130837715;
            
            // aapt resource value: 0x7f0200d4
            public const int ic_restore_white_24dp = 2130837716;
            
            // aapt resource value: 0x7f0200d5
            public const int ic_sd_white_24dp = 2130837717;
            
            // aapt resource value: 0x7f0200d6
            public const int ic_setting_dark = 2130837718;
            
            // aapt resource value: 0x7f0200d7
            public const int ic_setting_light = 2130837719;
            
            // aapt resource value: 0x7f0200d8
            public const int ic_settings_white_24dp = 2130837720;
            
            // aapt resource value: 0x7f0200d9
            public const int ic_share_variant_white_24dp = 2130837721;
            
            // aapt resource value: 0x7f0200da
            public const int ic_sort_ascending_white_24dp = 2130837722;
            
            // aapt resource value: 0x7f0200db
            public const int ic_star_circle_white_24dp = 2130837723;
            
            // aapt resource value: 0x7f0200dc
            public const int ic_swap_horiz_white_24dp = 2130837724;
            
            // aapt resource value: 0x7f0200dd
            public const int ic_swap_vert_white_24dp = 2130837725;
            
            // aapt resource value: 0x7f0200de
            public const int ic_sync_white_24dp = 2130837726;
            
            // aapt resource value: 0x7f0200df
            public const int ic_twitter_white_24dp = 2130837727;
            
            // aapt resource value: 0x7f0200e0
            public const int ic_update_corner_tl = 2130837728;
            
            // aapt resource value: 0x7f0200e1
            public const int ic_wifi_white_24dp = 2130837729;
            
            // aapt resource value: 0x7f0200e2
            public const int line_divider = 2130837730;
            
            // aapt resource value: 0x7f0200e3
            public const int manga_page = 2130837731;
            
            // aapt resource value: 0x7f0200e4
            public const int manga_page_broken = 2130837732;
            
            // aapt resource value: 0x7f0200e5
            public const int messenger_bubble_large_blue = 2130837733;
            
            // aapt resource value: 0x7f0200e6
            public const int messenger_bubble_large_white = 2130837734;
            
            // aapt resource value: 0x7f0200e7
            public const int messenger_bubble_small_blue = 2130837735;
            
            // aapt resource value: 0x7f0200e8
            public const int messenger_bubble_small_white = 2130837736;
            
            // aapt resource value: 0x7f0200e9
            public const int messenger_button_blue_bg_round = 2130837737;
            
            // aapt resource value: 0x7f0200ea
            public const int messenger_button_blue_bg_selector = 2130837738;
            
            // aapt resource value: 0x7f0200eb
            public const int messenger_button_send_round_shadow = 2130837739;
            
            // aapt resource value: 0x7f0200ec
            public const int messenger_button_white_bg_round = 2130837740;
            
            // aapt resource value: 0x7f0200ed
            public const int messenger_button_white_bg_selector = 2130837741;
            
            // aapt resource value: 0x7f0200ee
            public const int mr_ic_cast_dark = 2130837742;
            
            // aapt resource value: 0x7f0200ef
            public const int mr_ic_cast_light = 2130837743;
            
            // aapt resource value: 0x7f0200f0
            public const int mr_ic_media_route_connecting_mono_dark = 2130837744;
            
            // aapt resource value: 0x7f0200f1
            public const int mr_ic_media_route_connecting_mono_light = 2130837745;
            
            // aapt resource value: 0x7f0200f2
            public const int mr_ic_media_route_mono_dark = 2130837746;
            
            // aapt resource value: 0x7f0200f3
            public const int mr_ic_media_route_mono_light = 2130837747;
            
            // aapt resource value: 0x7f0200f4
            public const int mr_ic_pause_dark = 2130837748;
            
            // aapt resource value: 0x7f0200f5
            public const int mr_ic_pause_light = 2130837749;
            
            // aapt resource value: 0x7f0200f6
            public const int mr_ic_play_dark = 2130837750;
            
            // aapt resource value: 0x7f0200f7
            public const int mr_ic_play_light = 2130837751;
            
            // aapt resource value: 0x7f0200f8
            public const int mr_ic_settings_dark = 2130837752;
            
            // aapt resource value: 0x7f0200f9
            public const int mr_ic_settings_light = 2130837753;
            
            // aapt resource value: 0x7f0200fa
            public const int nav_select_indicator = 2130837754;
            
            // aapt resource value: 0x7f02011b
            public const int notification_template_icon_bg = 2130837787;
            
            // aapt resource value: 0x7f0200fb
            public const int popup_background = 2130837755;
            
            // aapt resource value: 0x7f0200fc
            public const int raised_button = 2130837756;
            
            // aapt resource value: 0x7f0200fd
            public const int rectangle = 2130837757;
            
            // aapt resource value: 0x7f0200fe
            public const int screens_001 = 2130837758;
            
            // aapt resource value: 0x7f0200ff
            public const int screens_002 = 2130837759;
            
            // aapt resource value: 0x7f020100
            public const int screens_003 = 2130837760;
            
            // aapt resource value: 0x7f020101
            public const int screens_004 = 2130837761;
            
            // aapt resource value: 0x7f020102
            public const int screens_005 = 2130837762;
            
            // aapt resource value: 0x7f020103
            public const int selector_activated_item = 2130837763;
            
            // aapt resource value: 0x7f020104
            public const int selector_button_transparent = 2130837764;
            
            // aapt resource value: 0x7f020105
            public const int selector_menu_item = 2130837765;
            
            // aapt resource value: 0x7f020106
            public const int selector_tab = 2130837766;
            
            // aapt resource value: 0x7f020107
            public const int shadow = 2130837767;
            
            // aapt resource value: 0x7f020108
            public const int shadow_right = 2130837768;
            
            // aapt resource value: 0x7f020109
            public const int shape_loading_shadow = 2130837769;
            
            // aapt resource value: 0x7f02010a
            public const int splash = 2130837770;
            
            // aapt resource value: 0x7f02010b
            public const int toolbar_shadow = 2130837771;
            
            // aapt resource value: 0x7f02010c
            public const int twitter_shape = 2130837772;
            
            // aapt resource value: 0x7f02010d
            public const int aldera_background_button_pause = 2130837773;
            
            // aapt resource value: 0x7f02010e
            public const int aldera_icon_play = 2130837774;
            
            // aapt resource value: 0x7f02010f
            public const int aldera_icon_speaker_base = 2130837775;
            
            // aapt resource value: 0x7f020110
            public const int aldera_icon_speaker_triangle = 2130837776;
            
            // aapt resource value: 0x7f020111
            public const int aldera_icon_speaker_waves = 2130837777;
            
            // aapt resource value: 0x7f020112
            public const int vpi__tab_indicator = 2130837778;
            
            // aapt resource value: 0x7f020113
            public const int vpi__tab_selected_focused_holo = 2130837779;
            
            // aapt resource value: 0x7f020114
            public const int vpi__tab_selected_holo = 2130837780;
            
            // aapt resource value: 0x7f020115
            public const int vpi__tab_selected_pressed_holo = 2130837781;
            
            // aapt resource value: 0x7f020116
            public const int vpi__tab_unselected_focused_holo = 2130837782;
            
            // aapt resource value: 0x7f020117
            public const int vpi__tab_unselected_holo = 2130837783;
            
            // aapt resource value: 0x7f020118
            public const int vpi__tab_unselected_pressed_holo = 2130837784;
            
            // aapt resource value: 0x7f020119
            public const int wallpaper = 2130837785;
            
            // aapt resource value: 0x7f02011a
            public const int water_mark = 2130837786;
        }
        
        public partial class Dimension {
            
            static Dimension() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Dimension() {
            }
            
            // aapt resource value: 0x7f0b0010
            public const int abc_action_bar_content_inset_material = 2131427344;
            
            // aapt resource value: 0x7f0b0006
            public const int abc_action_bar_default_height_material = 2131427334;
            
            // aapt resource value: 0x7f0b0011
            public const int abc_action_bar_default_padding_end_material = 2131427345;
            
            // aapt resource value: 0x7f0b0012
            public const int abc_action_bar_default_padding_start_material = 2131427346;
            
            // aapt resource value: 0x7f0b0014
            public const int abc_action_bar_icon_vertical_padding_material = 2131427348;
            
            // aapt resource value: 0x7f0b0015
            public const int abc_action_bar_overflow_padding_end_material = 2131427349;
            
            // aapt resource value: 0x7f0b0016
            public const int abc_action_bar_overflow_padding_start_material = 2131427350;
            
            // aapt resource value: 0x7f0b0007
            public const int abc_action_bar_progress_bar_size = 2131427335;
            
            // aapt resource value: 0x7f0b0017
            public const int abc_action_bar_stacked_max_height = 2131427351;
            
            // aapt resource value: 0x7f0b0018
            public const int abc_action_bar_stacked_tab_max_width = 2131427352;
            
            // aapt resource value: 0x7f0b0019
            public const int abc_action_bar_subtitle_bottom_margin_material = 2131427353;
            
            // aapt resource value: 0x7f0b001a
            public const int abc_action_bar_subtitle_top_margin_material = 2131427354;
            
            // aapt resource value: 0x7f0b001b
            public const int abc_action_button_min_height_material = 2131427355;
            
            // aapt resource value: 0x7f0b001c
            public const int abc_action_button_min_width_material = 2131427356;
            
            // aapt resource value: 0x7f0b001d
            public const int abc_action_button_min_width_overflow_material = 2131427357;
            
            // aapt resource value: 0x7f0b0005
            public const int abc_alert_dialog_button_bar_height = 2131427333;
            
            // aapt resource value: 0x7f0b001e
            public const int abc_button_inset_horizontal_material = 2131427358;
            
            // aapt resource value: 0x7f0b001f
            public const int abc_button_inset_vertical_material = 2131427359;
            
            // aapt resource value: 0x7f0b0020
            public const int abc_button_padding_horizontal_material = 2131427360;
            
            // aapt resource value: 0x7f0b0021
            public const int abc_button_padding_vertical_material = 2131427361;
            
            // aapt resource value: 0x7f0b000a
            public const int abc_config_prefDialogWidth = 2131427338;
            
            // aapt resource value: 0x7f0b0022
            public const int abc_control_corner_material = 2131427362;
            
            // aapt resource value: 0x7f0b0023
            public const int abc_control_inset_material = 2131427363;
            
            // aapt resource value: 0x7f0b0024
            public const int abc_control_padding_material = 2131427364;
            
            // aapt resource value: 0x7f0b0025
            public const int abc_dialog_list_padding_vertical_material = 2131427365;
            
            // aapt resource value: 0x7f0b0026
            public const int abc_dialog_min_width_major = 2131427366;
            
            // aapt resource value: 0x7f0b0027
            public const int abc_dialog_min_width_minor = 2131427367;
            
            // aapt resource value: 0x7f0b0028
            public const int abc_dialog_padding_material = 2131427368;
            
            // aapt resource value: 0x7f0b0029
            public const int abc_dialog_padding_top_material = 2131427369;
            
            // aapt resource value: 0x7f0b002a
            public const int abc_disabled_alpha_material_dark = 2131427370;
            
            // aapt resource value: 0x7f0b002b
            public const int abc_disabled_alpha_material_light = 2131427371;
            
            // aapt resource value: 0x7f0b002c
            public const int abc_dropdownitem_icon_width = 2131427372;
            
            // aapt resource value: 0x7f0b002d
            public const int abc_dropdownitem_text_padding_left = 2131427373;
            
            // aapt resource value: 0x7f0b002e
            public const int abc_dropdownitem_text_padding_right = 2131427374;
            
            // aapt resource value: 0x7f0b002f
            public const int abc_edit_text_inset_bottom_material = 2131427375;
            
            // aapt resource value: 0x7f0b0030
            public const int abc_edit_text_inset_horizontal_material = 2131427376;
            
            // aapt resource value: 0x7f0b0031
            public const int abc_edit_text_inset_top_material = 2131427377;
            
            // aapt resource value: 0x7f0b0032
            public const int abc_floating_window_z = 2131427378;
            
            // aapt resource value: 0x7f0b0033
            public const int abc_list_item_padding_horizontal_material = 2131427379;
            
            // aapt resource value: 0x7f0b0034
            public const int abc_panel_menu_list_width = 2131427380;
            
            // aapt resource value: 0x7f0b0035
            public const int abc_search_view_preferred_width = 2131427381;
            
            // aapt resource value: 0x7f0b000b
            public const int abc_search_view_text_min_width = 2131427339;
            
            // aapt resource value: 0x7f0b0013
            public const int abc_switch_padding = 2131427347;
            
            // aapt resource value: 0x7f0b0036
            public const int abc_text_size_body_1_material = 2131427382;
            
            // aapt resource value: 0x7f0b0037
            public const int abc_text_size_body_2_material = 2131427383;
            
            // aapt resource value: 0x7f0b0038
            public const int abc_text_size_button_material = 2131427384;
            
            // aapt resource value: 0x7f0b0039
            public const int abc_text_size_caption_material = 2131427385;
            
            // aapt resource value: 0x7f0b003a
            public const int abc_text_size_display_1_material = 2131427386;
            
            // aapt resource value: 0x7f0b003b
            public const int abc_text_size_display_2_material = 2131427387;
            
            // aapt resource value: 0x7f0b003c
            public const int abc_text_size_display_3_material = 2131427388;
            
            // aapt resource value: 0x7f0b003d
            public const int abc_text_size_display_4_material = 2131427389;
            
            // aapt resource value: 0x7f0b003e
            public const int abc_text_size_headline_material = 2131427390;
            
            // aapt resource value: 0x7f0b003f
            public const int abc_text_size_large_material = 2131427391;
            
            // aapt resource value: 0x7f0b0040
            public const int abc_text_size_medium_material = 2131427392;
            
            // aapt resource value: 0x7f0b0041
            public const int abc_text_size_menu_material = 2131427393;
            
            // aapt resource value: 0x7f0b0042
            public const int abc_text_size_small_material = 2131427394;
            
            // aapt resource value: 0x7f0b0043
            public const int abc_text_size_subhead_material = 2131427395;
            
            // aapt resource value: 0x7f0b0008
            public const int abc_text_size_subtitle_material_toolbar = 2131427336;
            
            // aapt resource value: 0x7f0b0044
            public const int abc_text_size_title_material = 2131427396;
            
            // aapt resource value: 0x7f0b0009
            public const int abc_text_size_title_material_toolbar = 2131427337;
            
            // aapt resource value: 0x7f0b00f8
            public const int ad_min_height = 2131427576;
            
            // aapt resource value: 0x7f0b00e6
            public const int busy_idc_large_size = 2131427558;
            
            // aapt resource value: 0x7f0b00e2
            public const int busy_idc_rotation_speed = 2131427554;
            
            // aapt resource value: 0x7f0b00e5
            public const int busy_idc_small_size = 2131427557;
            
            // aapt resource value: 0x7f0b00e4
            public const int busy_idc_stroke_width = 2131427556;
            
            // aapt resource value: 0x7f0b00e3
            public const int busy_idc_sweep_speed = 2131427555;
            
            // aapt resource value: 0x7f0b00aa
            public const int button_border_padding = 2131427498;
            
            // aapt resource value: 0x7f0b00a7
            public const int button_borderless_compact_height = 2131427495;
            
            // aapt resource value: 0x7f0b00a6
            public const int button_compact_height = 2131427494;
            
            // aapt resource value: 0x7f0b00a8
            public const int button_elevation = 2131427496;
            
            // aapt resource value: 0x7f0b00a5
            public const int button_height = 2131427493;
            
            // aapt resource value: 0x7f0b00a4
            public const int button_min_height = 2131427492;
            
            // aapt resource value: 0x7f0b00a3
            public const int button_min_width = 2131427491;
            
            // aapt resource value: 0x7f0b00a9
            public const int button_translationZ = 2131427497;
            
            // aapt resource value: 0x7f0b0098
            public const int card_margin = 2131427480;
            
            // aapt resource value: 0x7f0b0002
            public const int cardview_compat_inset_shadow = 2131427330;
            
            // aapt resource value: 0x7f0b0003
            public const int cardview_default_elevation = 2131427331;
            
            // aapt resource value: 0x7f0b0004
            public const int cardview_default_radius = 2131427332;
            
            // aapt resource value: 0x7f0b00df
            public const int chapter_collection_download_tool_height = 2131427551;
            
            // aapt resource value: 0x7f0b00e0
            public const int chapter_collection_item_check_width = 2131427552;
            
            // aapt resource value: 0x7f0b00e1
            public const int chapter_collection_tag_width = 2131427553;
            
            // aapt resource value: 0x7f0b00dc
            public const int chapter_reading_empty_page_width = 2131427548;
            
            // aapt resource value: 0x7f0b00dd
            public const int chapter_reading_progress_size = 2131427549;
            
            // aapt resource value: 0x7f0b00de
            public const int chapter_reading_progress_text_size = 2131427550;
            
            // aapt resource value: 0x7f0b0067
            public const int com_facebook_likeboxcountview_border_radius = 2131427431;
            
            // aapt resource value: 0x7f0b0068
            public const int com_facebook_likeboxcountview_border_width = 2131427432;
            
            // aapt resource value: 0x7f0b0069
            public const int com_facebook_likeboxcountview_caret_height = 2131427433;
            
            // aapt resource value: 0x7f0b006a
            public const int com_facebook_likeboxcountview_caret_width = 2131427434;
            
            // aapt resource value: 0x7f0b006b
            public const int com_facebook_likeboxcountview_text_padding = 2131427435;
            
            // aapt resource value: 0x7f0b006c
            public const int com_facebook_likeboxcountview_text_size = 2131427436;
            
            // aapt resource value: 0x7f0b006d
            public const int com_facebook_likeview_edge_padding = 2131427437;
            
            // aapt resource value: 0x7f0b006e
            public const int com_facebook_likeview_internal_padding = 2131427438;
            
            // aapt resource value: 0x7f0b006f
            public const int com_facebook_likeview_text_size = 2131427439;
            
            // aapt resource value: 0x7f0b0070
            public const int com_facebook_profilepictureview_preset_size_large = 2131427440;
            
            // aapt resource value: 0x7f0b0071
            public const int com_facebook_profilepictureview_preset_size_normal = 2131427441;
            
            // aapt resource value: 0x7f0b0072
            public const int com_facebook_profilepictureview_preset_size_small = 2131427442;
            
            // aapt resource value: 0x7f0b0073
            public const int com_facebook_share_button_compound_drawable_padding = 2131427443;
            
            // aapt resource value: 0x7f0b0074
            public const int com_facebook_share_button_padding_bottom = 2131427444;
            
            // aapt resource value: 0x7f0b0075
            public const int com_facebook_share_button_padding_left = 2131427445;
            
            // aapt resource value: 0x7f0b0076
            public const int com_facebook_share_button_padding_right = 2131427446;
            
            // aapt resource value: 0x7f0b0077
            public const int com_facebook_share_button_padding_top = 2131427447;
            
            // aapt resource value: 0x7f0b0078
            public const int com_facebook_share_button_text_size = 2131427448;
            
            // aapt resource value: 0x7f0b0079
            public const int com_facebook_tooltip_horizontal_padding = 2131427449;
            
            // aapt resource value: 0x7f0b008a
            public const int default_circle_indicator_radius = 2131427466;
            
            // aapt resource value: 0x7f0b008b
            public const int default_circle_indicator_stroke_width = 2131427467;
            
            // aapt resource value: 0x7f0b008d
            public const int default_line_indicator_gap_width = 2131427469;
            
            // aapt resource value: 0x7f0b008c
            public const int default_line_indicator_line_width = 2131427468;
            
            // aapt resource value: 0x7f0b008e
            public const int default_line_indicator_stroke_width = 2131427470;
            
            // aapt resource value: 0x7f0b007a
            public const int default_menu_item_icon_marginLeft = 2131427450;
            
            // aapt resource value: 0x7f0b007b
            public const int default_menu_item_icon_marginRight = 2131427451;
            
            // aapt resource value: 0x7f0b007c
            public const int default_menu_item_icon_maxHeight = 2131427452;
            
            // aapt resource value: 0x7f0b007d
            public const int default_menu_item_icon_maxWidth = 2131427453;
            
            // aapt resource value: 0x7f0b007e
            public const int default_menu_item_minHeight = 2131427454;
            
            // aapt resource value: 0x7f0b007f
            public const int default_menu_item_minWidth = 2131427455;
            
            // aapt resource value: 0x7f0b0080
            public const int default_menu_item_paddingBottom = 2131427456;
            
            // aapt resource value: 0x7f0b0081
            public const int default_menu_item_paddingLeft = 2131427457;
            
            // aapt resource value: 0x7f0b0082
            public const int default_menu_item_paddingRight = 2131427458;
            
            // aapt resource value: 0x7f0b0083
            public const int default_menu_item_paddingTop = 2131427459;
            
            // aapt resource value: 0x7f0b0084
            public const int default_menu_item_title_layout_width = 2131427460;
            
            // aapt resource value: 0x7f0b0085
            public const int default_menu_item_title_minHeight = 2131427461;
            
            // aapt resource value: 0x7f0b0086
            public const int default_menu_item_title_minWidth = 2131427462;
            
            // aapt resource value: 0x7f0b0087
            public const int default_menu_separator_height = 2131427463;
            
            // aapt resource value: 0x7f0b0088
            public const int default_menu_separator_marginBottom = 2131427464;
            
            // aapt resource value: 0x7f0b0089
            public const int default_menu_separator_marginTop = 2131427465;
            
            // aapt resource value: 0x7f0b008f
            public const int default_title_indicator_clip_padding = 2131427471;
            
            // aapt resource value: 0x7f0b0091
            public const int default_title_indicator_footer_indicator_height = 2131427473;
            
            // aapt resource value: 0x7f0b0092
            public const int default_title_indicator_footer_indicator_underline_padding = 2131427474;
            
            // aapt resource value: 0x7f0b0090
            public const int default_title_indicator_footer_line_height = 2131427472;
            
            // aapt resource value: 0x7f0b0093
            public const int default_title_indicator_footer_padding = 2131427475;
            
            // aapt resource value: 0x7f0b0094
            public const int default_title_indicator_text_size = 2131427476;
            
            // aapt resource value: 0x7f0b0095
            public const int default_title_indicator_title_padding = 2131427477;
            
            // aapt resource value: 0x7f0b0096
            public const int default_title_indicator_top_padding = 2131427478;
            
            // aapt resource value: 0x7f0b0055
            public const int design_appbar_elevation = 2131427413;
            
            // aapt resource value: 0x7f0b0056
            public const int design_fab_border_width = 2131427414;
            
            // aapt resource value: 0x7f0b0057
            public const int design_fab_content_size = 2131427415;
            
            // aapt resource value: 0x7f0b0058
            public const int design_fab_elevation = 2131427416;
            
            // aapt resource value: 0x7f0b0059
            public const int design_fab_size_mini = 2131427417;
            
            // aapt resource value: 0x7f0b005a
            public const int design_fab_size_normal = 2131427418;
            
            // aapt resource value: 0x7f0b005b
            public const int design_fab_translation_z_pressed = 2131427419;
            
            // aapt resource value: 0x7f0b005c
            public const int design_navigation_elevation = 2131427420;
            
            // aapt resource value: 0x7f0b005d
            public const int design_navigation_icon_padding = 2131427421;
            
            // aapt resource value: 0x7f0b005e
            public const int design_navigation_icon_size = 2131427422;
            
            // aapt resource value: 0x7f0b005f
            public const int design_navigation_max_width = 2131427423;
            
            // aapt resource value: 0x7f0b0060
            public const int design_navigation_padding_bottom = 2131427424;
            
            // aapt resource value: 0x7f0b0054
            public const int design_navigation_padding_top_default = 2131427412;
            
            // aapt resource value: 0x7f0b0061
            public const int design_navigation_separator_vertical_padding = 2131427425;
            
            // aapt resource value: 0x7f0b004d
            public const int design_snackbar_action_inline_max_width = 2131427405;
            
            // aapt resource value: 0x7f0b004e
            public const int design_snackbar_background_corner_radius = 2131427406;
            
            // aapt resource value: 0x7f0b0062
            public const int design_snackbar_elevation = 2131427426;
            
            // aapt resource value: 0x7f0b004f
            public const int design_snackbar_extra_spacing_horizontal = 2131427407;
            
            // aapt resource value: 0x7f0b0050
            public const int design_snackbar_max_width = 2131427408;
            
            // aapt resource value: 0x7f0b0051
            public const int design_snackbar_min_width = 2131427409;
            
            // aapt resource value: 0x7f0b0063
            public const int design_snackbar_padding_horizontal = 2131427427;
            
            // aapt resource value: 0x7f0b0064
            public const int design_snackbar_padding_vertical = 2131427428;
            
            // aapt resource value: 0x7f0b0052
            public const int design_snackbar_padding_vertical_2lines = 2131427410;
            
            // aapt resource value: 0x7f0b0065
            public const int design_snackbar_text_size = 2131427429;
            
            // aapt resource value: 0x7f0b0066
            public const int design_tab_max_width = 2131427430;
            
            // aapt resource value: 0x7f0b0053
            public const int design_tab_min_width = 2131427411;
            
            // aapt resource value: 0x7f0b0097
            public const int detail_backdrop_height = 2131427479;
            
            // aapt resource value: 0x7f0b00eb
            public const int dialog_content_margin = 2131427563;
            
            // aapt resource value: 0x7f0b000c
            public const int dialog_fixed_height_major = 2131427340;
            
            // aapt resource value: 0x7f0b000d
            public const int dialog_fixed_height_minor = 2131427341;
            
            // aapt resource value: 0x7f0b000e
            public const int dialog_fixed_width_major = 2131427342;
            
            // aapt resource value: 0x7f0b000f
            public const int dialog_fixed_width_minor = 2131427343;
            
            // aapt resource value: 0x7f0b00ed
            public const int dialog_min_height = 2131427565;
            
            // aapt resource value: 0x7f0b00ec
            public const int dialog_min_width = 2131427564;
            
            // aapt resource value: 0x7f0b0045
            public const int disabled_alpha_material_dark = 2131427397;
            
            // aapt resource value: 0x7f0b0046
            public const int disabled_alpha_material_light = 2131427398;
            
            // aapt resource value: 0x7f0b0099
            public const int divider_height = 2131427481;
            
            // aapt resource value: 0x7f0b009f
            public const int extra_extra_small_font_size = 2131427487;
            
            // aapt resource value: 0x7f0b00a1
            public const int extra_large_font_size = 2131427489;
            
            // aapt resource value: 0x7f0b00a0
            public const int extra_small_font_size = 2131427488;
            
            // aapt resource value: 0x7f0b009b
            public const int fab_animation_height = 2131427483;
            
            // aapt resource value: 0x7f0b009a
            public const int fab_margin = 2131427482;
            
            // aapt resource value: 0x7f0b00ef
            public const int filter_item_height = 2131427567;
            
            // aapt resource value: 0x7f0b00f0
            public const int filter_item_image_width = 2131427568;
            
            // aapt resource value: 0x7f0b00ee
            public const int filter_item_width = 2131427566;
            
            // aapt resource value: 0x7f0b00f7
            public const int filter_section_text_size = 2131427575;
            
            // aapt resource value: 0x7f0b00f5
            public const int filter_section_vmargin = 2131427573;
            
            // aapt resource value: 0x7f0b00f6
            public const int filter_section_vpadding = 2131427574;
            
            // aapt resource value: 0x7f0b00f4
            public const int filter_title_height = 2131427572;
            
            // aapt resource value: 0x7f0b00f3
            public const int filter_title_hmargin = 2131427571;
            
            // aapt resource value: 0x7f0b00f2
            public const int filter_title_margin_bottom = 2131427570;
            
            // aapt resource value: 0x7f0b00f1
            public const int filter_title_margin_top = 2131427569;
            
            // aapt resource value: 0x7f0b0047
            public const int highlight_alpha_material_colored = 2131427399;
            
            // aapt resource value: 0x7f0b0048
            public const int highlight_alpha_material_dark = 2131427400;
            
            // aapt resource value: 0x7f0b0049
            public const int highlight_alpha_material_light = 2131427401;
            
            // aapt resource value: 0x7f0b00c2
            public const int home_banner_height = 2131427522;
            
            // aapt resource value: 0x7f0b00a2
            public const int huge_font_size = 2131427490;
            
            // aapt resource value: 0x7f0b0000
            public const int item_touch_helper_max_drag_scroll_per_frame = 2131427328;
            
            // aapt resource value: 0x7f0b009e
            public const int large_font_size = 2131427486;
            
            // aapt resource value: 0x7f0b00bd
            public const int list_item_content_hspacing = 2131427517;
            
            // aapt resource value: 0x7f0b00bc
            public const int list_item_content_vspacing = 2131427516;
            
            // aapt resource value: 0x7f0b00c0
            public const int list_item_height = 2131427520;
            
            // aapt resource value: 0x7f0b00bf
            public const int list_item_hpadding = 2131427519;
            
            // aapt resource value: 0x7f0b00bb
            public const int list_item_image_padding = 2131427515;
            
            // aapt resource value: 0x7f0b00ba
            public const int list_item_image_size = 2131427514;
            
            // aapt resource value: 0x7f0b00c1
            public const int list_item_subheader_height = 2131427521;
            
            // aapt resource value: 0x7f0b00be
            public const int list_item_vpadding = 2131427518;
            
            // aapt resource value: 0x7f0b00c9
            public const int manga_card_content_padding = 2131427529;
            
            // aapt resource value: 0x7f0b00c5
            public const int manga_card_corner_radius = 2131427525;
            
            // aapt resource value: 0x7f0b00c8
            public const int manga_card_cover_container_height = 2131427528;
            
            // aapt resource value: 0x7f0b00c7
            public const int manga_card_cover_height = 2131427527;
            
            // aapt resource value: 0x7f0b00c6
            public const int manga_card_cover_width = 2131427526;
            
            // aapt resource value: 0x7f0b00ca
            public const int manga_card_elevation = 2131427530;
            
            // aapt resource value: 0x7f0b00c4
            public const int manga_card_height = 2131427524;
            
            // aapt resource value: 0x7f0b00cc
            public const int manga_card_margin = 2131427532;
            
            // aapt resource value: 0x7f0b00cb
            public const int manga_card_max_elevation = 2131427531;
            
            // aapt resource value: 0x7f0b00cf
            public const int manga_card_overflow_size = 2131427535;
            
            // aapt resource value: 0x7f0b00ce
            public const int manga_card_subtitle_size = 2131427534;
            
            // aapt resource value: 0x7f0b00cd
            public const int manga_card_title_size = 2131427533;
            
            // aapt resource value: 0x7f0b00c3
            public const int manga_card_width = 2131427523;
            
            // aapt resource value: 0x7f0b00da
            public const int manga_detail_info_preview_image_height = 2131427546;
            
            // aapt resource value: 0x7f0b00d9
            public const int manga_detail_info_preview_image_width = 2131427545;
            
            // aapt resource value: 0x7f0b00d7
            public const int manga_detail_info_property_spacing = 2131427543;
            
            // aapt resource value: 0x7f0b00d8
            public const int manga_detail_info_property_value_spacing = 2131427544;
            
            // aapt resource value: 0x7f0b00d3
            public const int manga_detail_info_section_padding = 2131427539;
            
            // aapt resource value: 0x7f0b00d5
            public const int manga_detail_info_section_padding_bottom = 2131427541;
            
            // aapt resource value: 0x7f0b00d4
            public const int manga_detail_info_section_padding_top = 2131427540;
            
            // aapt resource value: 0x7f0b00db
            public const int manga_detail_info_section_title_height = 2131427547;
            
            // aapt resource value: 0x7f0b00d6
            public const int manga_detail_info_subhead_spacing = 2131427542;
            
            // aapt resource value: 0x7f0b00d1
            public const int manga_list_stack_content_padding = 2131427537;
            
            // aapt resource value: 0x7f0b00d2
            public const int manga_list_stack_content_spacing = 2131427538;
            
            // aapt resource value: 0x7f0b00d0
            public const int manga_list_stack_cover_height = 2131427536;
            
            // aapt resource value: 0x7f0b009d
            public const int medium_font_size = 2131427485;
            
            // aapt resource value: 0x7f0b0001
            public const int mr_media_route_controller_art_max_height = 2131427329;
            
            // aapt resource value: 0x7f0b00b2
            public const int nav_drawer_width = 2131427506;
            
            // aapt resource value: 0x7f0b00b9
            public const int nav_header_avatar_size = 2131427513;
            
            // aapt resource value: 0x7f0b00b8
            public const int nav_header_height = 2131427512;
            
            // aapt resource value: 0x7f0b00b7
            public const int nav_header_top_margin = 2131427511;
            
            // aapt resource value: 0x7f0b00b5
            public const int nav_item_badge_height = 2131427509;
            
            // aapt resource value: 0x7f0b00b6
            public const int nav_item_badge_hpadding = 2131427510;
            
            // aapt resource value: 0x7f0b00b0
            public const int nav_item_content_vspacing = 2131427504;
            
            // aapt resource value: 0x7f0b00af
            public const int nav_item_height = 2131427503;
            
            // aapt resource value: 0x7f0b00b1
            public const int nav_item_hpadding = 2131427505;
            
            // aapt resource value: 0x7f0b00b3
            public const int nav_item_icon_size = 2131427507;
            
            // aapt resource value: 0x7f0b00b4
            public const int nav_item_icon_vmargin = 2131427508;
            
            // aapt resource value: 0x7f0b004a
            public const int notification_large_icon_height = 2131427402;
            
            // aapt resource value: 0x7f0b004b
            public const int notification_large_icon_width = 2131427403;
            
            // aapt resource value: 0x7f0b004c
            public const int notification_subtext_size = 2131427404;
            
            // aapt resource value: 0x7f0b00ab
            public const int shadow_width = 2131427499;
            
            // aapt resource value: 0x7f0b00ae
            public const int sliding_above_offset = 2131427502;
            
            // aapt resource value: 0x7f0b00ad
            public const int sliding_behind_offset = 2131427501;
            
            // aapt resource value: 0x7f0b00ac
            public const int sliding_behind_width = 2131427500;
            
            // aapt resource value: 0x7f0b009c
            public const int small_font_size = 2131427484;
            
            // aapt resource value: 0x7f0b00e8
            public const int text_bottom_padding = 2131427560;
            
            // aapt resource value: 0x7f0b00ea
            public const int text_label_bottom_padding = 2131427562;
            
            // aapt resource value: 0x7f0b00e9
            public const int text_label_top_padding = 2131427561;
            
            // aapt resource value: 0x7f0b00e7
            public const int text_top_padding = 2131427559;
        }
    }
}
#pragma warning restore 1591
