#pragma warning disable 1591

namespace TorraVex.Droid {
	
	
	/// <summary>
	/// Gets the resources.
	/// </summary>
	public partial class Resource {
		
        
        public partial class String {
            
            // aapt resource value: 0x7f070047
            public const int ApplicationName = 2131165255;
            
            // aapt resource value: 0x7f070046
            public const int Hello = 2131165254;
            
            // aapt resource value: 0x7f070065
            public const int Namespace_Group_Key = 2131165285;
            
            // aapt resource value: 0x7f070033
            public const int abc_action_bar_home_description = 2131165235;
            
            // aapt resource value: 0x7f070034
            public const int abc_action_bar_home_description_format = 2131165236;
            
            // aapt resource value: 0x7f070035
            public const int abc_action_bar_home_subtitle_description_format = 2131165237;
            
            // aapt resource value: 0x7f070036
            public const int abc_action_bar_up_description = 2131165238;
            
            // aapt resource value: 0x7f070037
            public const int abc_action_menu_overflow_description = 2131165239;
            
            // aapt resource value: 0x7f070038
            public const int abc_action_mode_done = 2131165240;
            
            // aapt resource value: 0x7f070039
            public const int abc_activity_chooser_view_see_all = 2131165241;
            
            // aapt resource value: 0x7f07003a
            public const int abc_activitychooserview_choose_application = 2131165242;
            
            // aapt resource value: 0x7f07003b
            public const int abc_search_hint = 2131165243;
            
            // aapt resource value: 0x7f07003c
            public const int abc_searchview_description_clear = 2131165244;
            
            // aapt resource value: 0x7f07003d
            public const int abc_searchview_description_query = 2131165245;
            
            // aapt resource value: 0x7f07003e
            public const int abc_searchview_description_search = 2131165246;
            
            // aapt resource value: 0x7f07003f
            public const int abc_searchview_description_submit = 2131165247;
            
            // aapt resource value: 0x7f070040
            public const int abc_searchview_description_voice = 2131165248;
            
            // aapt resource value: 0x7f070041
            public const int abc_shareactionprovider_share_with = 2131165249;
            
            // aapt resource value: 0x7f070042
            public const int abc_shareactionprovider_share_with_application = 2131165250;
            
            // aapt resource value: 0x7f070043
            public const int abc_toolbar_collapse_description = 2131165251;
            
            // aapt resource value: 0x7f070024
            public const int accept = 2131165220;
            
            // aapt resource value: 0x7f070069
            public const int android_IntentFilter_title_read_manga = 2131165289;
            
            // aapt resource value: 0x7f070068
            public const int android_IntentFilter_title_view_manga = 2131165288;
            
            // aapt resource value: 0x7f070067
            public const int android_common_drawer_close = 2131165287;
            
            // aapt resource value: 0x7f070066
            public const int android_common_drawer_open = 2131165286;
            
            // aapt resource value: 0x7f07005a
            public const int app_name = 2131165274;
            
            // aapt resource value: 0x7f070045
            public const int appbar_scrolling_view_behavior = 2131165253;
            
            // aapt resource value: 0x7f070001
            public const int auth_google_play_services_client_facebook_display_name = 2131165185;
            
            // aapt resource value: 0x7f070000
            public const int auth_google_play_services_client_google_display_name = 2131165184;
            
            // aapt resource value: 0x7f07005b
            public const int buffering_text = 2131165275;
            
            // aapt resource value: 0x7f0701c1
            public const int button_common_all = 2131165633;
            
            // aapt resource value: 0x7f0701bc
            public const int button_common_apply = 2131165628;
            
            // aapt resource value: 0x7f0701d2
            public const int button_common_back = 2131165650;
            
            // aapt resource value: 0x7f0701b7
            public const int button_common_cancel = 2131165623;
            
            // aapt resource value: 0x7f0701cc
            public const int button_common_cancel_all_download = 2131165644;
            
            // aapt resource value: 0x7f0701db
            public const int button_common_cancel_download = 2131165659;
            
            // aapt resource value: 0x7f0701bd
            public const int button_common_clear = 2131165629;
            
            // aapt resource value: 0x7f0701ba
            public const int button_common_close = 2131165626;
            
            // aapt resource value: 0x7f0701d9
            public const int button_common_continue_read = 2131165657;
            
            // aapt resource value: 0x7f0701da
            public const int button_common_delete_manga = 2131165658;
            
            // aapt resource value: 0x7f0701c7
            public const int button_common_done = 2131165639;
            
            // aapt resource value: 0x7f0701e1
            public const int button_common_export_to_itunes = 2131165665;
            
            // aapt resource value: 0x7f0701d5
            public const int button_common_favorite = 2131165653;
            
            // aapt resource value: 0x7f0701d7
            public const int button_common_follow = 2131165655;
            
            // aapt resource value: 0x7f0701c4
            public const int button_common_go = 2131165636;
            
            // aapt resource value: 0x7f0701c8
            public const int button_common_go_to_download = 2131165640;
            
            // aapt resource value: 0x7f0701c5
            public const int button_common_got_it = 2131165637;
            
            // aapt resource value: 0x7f0701e2
            public const int button_common_help = 2131165666;
            
            // aapt resource value: 0x7f0701dd
            public const int button_common_hide = 2131165661;
            
            // aapt resource value: 0x7f0701ce
            public const int button_common_later = 2131165646;
            
            // aapt resource value: 0x7f0701d1
            public const int button_common_login = 2131165649;
            
            // aapt resource value: 0x7f0701e4
            public const int button_common_more = 2131165668;
            
            // aapt resource value: 0x7f0701ca
            public const int button_common_next = 2131165642;
            
            // aapt resource value: 0x7f0701b9
            public const int button_common_no = 2131165625;
            
            // aapt resource value: 0x7f0701c3
            public const int button_common_no_thanks = 2131165635;
            
            // aapt resource value: 0x7f0701b6
            public const int button_common_ok = 2131165622;
            
            // aapt resource value: 0x7f0701e3
            public const int button_common_open_settings_app = 2131165667;
            
            // aapt resource value: 0x7f0701e8
            public const int button_common_refresh = 2131165672;
            
            // aapt resource value: 0x7f0701bb
            public const int button_common_reset = 2131165627;
            
            // aapt resource value: 0x7f0701d0
            public const int button_common_restore = 2131165648;
            
            // aapt resource value: 0x7f0701c9
            public const int button_common_retry = 2131165641;
            
            // aapt resource value: 0x7f0701e5
            public const int button_common_search = 2131165669;
            
            // aapt resource value: 0x7f0701bf
            public const int button_common_see_all = 2131165631;
            
            // aapt resource value: 0x7f0701e6
            public const int button_common_select_all = 2131165670;
            
            // aapt resource value: 0x7f0701de
            public const int button_common_share_facebook = 2131165662;
            
            // aapt resource value: 0x7f0701df
            public const int button_common_share_facebook_messenger = 2131165663;
            
            // aapt resource value: 0x7f0701e0
            public const int button_common_share_twitter = 2131165664;
            
            // aapt resource value: 0x7f0701dc
            public const int button_common_show = 2131165660;
            
            // aapt resource value: 0x7f0701cb
            public const int button_common_skip = 2131165643;
            
            // aapt resource value: 0x7f0701e9
            public const int button_common_sort = 2131165673;
            
            // aapt resource value: 0x7f0701d3
            public const int button_common_start = 2131165651;
            
            // aapt resource value: 0x7f0701c0
            public const int button_common_submit = 2131165632;
            
            // aapt resource value: 0x7f0701cd
            public const int button_common_subscribe_now = 2131165645;
            
            // aapt resource value: 0x7f0701cf
            public const int button_common_sync_now = 2131165647;
            
            // aapt resource value: 0x7f0701d6
            public const int button_common_unfavorite = 2131165654;
            
            // aapt resource value: 0x7f0701d8
            public const int button_common_unfollow = 2131165656;
            
            // aapt resource value: 0x7f0701be
            public const int button_common_unlock = 2131165630;
            
            // aapt resource value: 0x7f0701e7
            public const int button_common_unselect_all = 2131165671;
            
            // aapt resource value: 0x7f0701c2
            public const int button_common_update = 2131165634;
            
            // aapt resource value: 0x7f0701c6
            public const int button_common_update_now = 2131165638;
            
            // aapt resource value: 0x7f0701d4
            public const int button_common_view_info = 2131165652;
            
            // aapt resource value: 0x7f0701b8
            public const int button_common_yes = 2131165624;
            
            // aapt resource value: 0x7f070049
            public const int com_facebook_image_download_unknown_error = 2131165257;
            
            // aapt resource value: 0x7f07004a
            public const int com_facebook_internet_permission_error_message = 2131165258;
            
            // aapt resource value: 0x7f07004b
            public const int com_facebook_internet_permission_error_title = 2131165259;
            
            // aapt resource value: 0x7f07004c
            public const int com_facebook_like_button_liked = 2131165260;
            
            // aapt resource value: 0x7f07004d
            public const int com_facebook_like_button_not_liked = 2131165261;
            
            // aapt resource value: 0x7f07004e
            public const int com_facebook_loading = 2131165262;
            
            // aapt resource value: 0x7f07004f
            public const int com_facebook_loginview_cancel_action = 2131165263;
            
            // aapt resource value: 0x7f070050
            public const int com_facebook_loginview_log_in_button = 2131165264;
            
            // aapt resource value: 0x7f070051
            public const int com_facebook_loginview_log_in_button_long = 2131165265;
            
            // aapt resource value: 0x7f070052
            public const int com_facebook_loginview_log_out_action = 2131165266;
            
            // aapt resource value: 0x7f070053
            public const int com_facebook_loginview_log_out_button = 2131165267;
            
            // aapt resource value: 0x7f070054
            public const int com_facebook_loginview_logged_in_as = 2131165268;
            
            // aapt resource value: 0x7f070055
            public const int com_facebook_loginview_logged_in_using_facebook = 2131165269;
            
            // aapt resource value: 0x7f070056
            public const int com_facebook_send_button_text = 2131165270;
            
            // aapt resource value: 0x7f070057
            public const int com_facebook_share_button_text = 2131165271;
            
            // aapt resource value: 0x7f070058
            public const int com_facebook_tooltip_default = 2131165272;
            
            // aapt resource value: 0x7f070004
            public const int common_android_wear_notification_needs_update_text = 2131165188;
            
            // aapt resource value: 0x7f070011
            public const int common_android_wear_update_text = 2131165201;
            
            // aapt resource value: 0x7f07000f
            public const int common_android_wear_update_title = 2131165199;
            
            // aapt resource value: 0x7f07001f
            public const int common_google_play_services_api_unavailable_text = 2131165215;
            
            // aapt resource value: 0x7f07000d
            public const int common_google_play_services_enable_button = 2131165197;
            
            // aapt resource value: 0x7f07000c
            public const int common_google_play_services_enable_text = 2131165196;
            
            // aapt resource value: 0x7f07000b
            public const int common_google_play_services_enable_title = 2131165195;
            
            // aapt resource value: 0x7f070006
            public const int common_google_play_services_error_notification_requested_by_msg = 2131165190;
            
            // aapt resource value: 0x7f07000a
            public const int common_google_play_services_install_button = 2131165194;
            
            // aapt resource value: 0x7f070008
            public const int common_google_play_services_install_text_phone = 2131165192;
            
            // aapt resource value: 0x7f070009
            public const int common_google_play_services_install_text_tablet = 2131165193;
            
            // aapt resource value: 0x7f070007
            public const int common_google_play_services_install_title = 2131165191;
            
            // aapt resource value: 0x7f070017
            public const int common_google_play_services_invalid_account_text = 2131165207;
            
            // aapt resource value: 0x7f070016
            public const int common_google_play_services_invalid_account_title = 2131165206;
            
            // aapt resource value: 0x7f070005
            public const int common_google_play_services_needs_enabling_title = 2131165189;
            
            // aapt resource value: 0x7f070015
            public const int common_google_play_services_network_error_text = 2131165205;
            
            // aapt resource value: 0x7f070014
            public const int common_google_play_services_network_error_title = 2131165204;
            
            // aapt resource value: 0x7f070003
            public const int common_google_play_services_notification_needs_update_title = 2131165187;
            
            // aapt resource value: 0x7f070002
            public const int common_google_play_services_notification_ticker = 2131165186;
            
            // aapt resource value: 0x7f070021
            public const int common_google_play_services_sign_in_failed_text = 2131165217;
            
            // aapt resource value: 0x7f070020
            public const int common_google_play_services_sign_in_failed_title = 2131165216;
            
            // aapt resource value: 0x7f070018
            public const int common_google_play_services_unknown_issue = 2131165208;
            
            // aapt resource value: 0x7f07001a
            public const int common_google_play_services_unsupported_text = 2131165210;
            
            // aapt resource value: 0x7f070019
            public const int common_google_play_services_unsupported_title = 2131165209;
            
            // aapt resource value: 0x7f07001b
            public const int common_google_play_services_update_button = 2131165211;
            
            // aapt resource value: 0x7f070010
            public const int common_google_play_services_update_text = 2131165200;
            
            // aapt resource value: 0x7f07000e
            public const int common_google_play_services_update_title = 2131165198;
            
            // aapt resource value: 0x7f070013
            public const int common_google_play_services_updating_text = 2131165203;
            
            // aapt resource value: 0x7f070012
            public const int common_google_play_services_updating_title = 2131165202;
            
            // aapt resource value: 0x7f07001e
            public const int common_open_on_phone = 2131165214;
            
            // aapt resource value: 0x7f07001c
            public const int common_signin_button_text = 2131165212;
            
            // aapt resource value: 0x7f07001d
            public const int common_signin_button_text_long = 2131165213;
            
            // aapt resource value: 0x7f070242
            public const int const_FacebookShare_manga_desc = 2131165762;
            
            // aapt resource value: 0x7f070246
            public const int const_FacebookShare_msg_cancel = 2131165766;
            
            // aapt resource value: 0x7f070247
            public const int const_FacebookShare_msg_error = 2131165767;
            
            // aapt resource value: 0x7f070245
            public const int const_FacebookShare_msg_success = 2131165765;
            
            // aapt resource value: 0x7f070243
            public const int const_FacebookShare_page_desc = 2131165763;
            
            // aapt resource value: 0x7f070244
            public const int const_FacebookShare_title_result = 2131165764;
            
            // aapt resource value: 0x7f07024b
            public const int const_Manga_original_run = 2131165771;
            
            // aapt resource value: 0x7f07024c
            public const int const_Manga_status_new = 2131165772;
            
            // aapt resource value: 0x7f07024d
            public const int const_Manga_status_update = 2131165773;
            
            // aapt resource value: 0x7f070254
            public const int const_TimeAgo_JustNow = 2131165780;
            
            // aapt resource value: 0x7f07025e
            public const int const_TimeAgo_LastMonth = 2131165790;
            
            // aapt resource value: 0x7f07025b
            public const int const_TimeAgo_LastWeek = 2131165787;
            
            // aapt resource value: 0x7f070260
            public const int const_TimeAgo_LastYear = 2131165792;
            
            // aapt resource value: 0x7f070253
            public const int const_TimeAgo_NotYet = 2131165779;
            
            // aapt resource value: 0x7f070257
            public const int const_TimeAgo_OneHourAgo = 2131165783;
            
            // aapt resource value: 0x7f070255
            public const int const_TimeAgo_OneMinAgo = 2131165781;
            
            // aapt resource value: 0x7f07025d
            public const int const_TimeAgo_ThreeWeeksAgo = 2131165789;
            
            // aapt resource value: 0x7f07025c
            public const int const_TimeAgo_TwoWeeksAgo = 2131165788;
            
            // aapt resource value: 0x7f07025a
            public const int const_TimeAgo_XDaysAgo = 2131165786;
            
            // aapt resource value: 0x7f070258
            public const int const_TimeAgo_XHoursAgo = 2131165784;
            
            // aapt resource value: 0x7f070256
            public const int const_TimeAgo_XMinsAgo = 2131165782;
            
            // aapt resource value: 0x7f07025f
            public const int const_TimeAgo_XMonthsAgo = 2131165791;
            
            // aapt resource value: 0x7f070261
            public const int const_TimeAgo_XYearsAgo = 2131165793;
            
            // aapt resource value: 0x7f070259
            public const int const_TimeAgo_Yesterday = 2131165785;
            
            // aapt resource value: 0x7f070250
            public const int const_Time_days = 2131165776;
            
            // aapt resource value: 0x7f070251
            public const int const_Time_hours = 2131165777;
            
            // aapt resource value: 0x7f070252
            public const int const_Time_minutes = 2131165778;
            
            // aapt resource value: 0x7f07024f
            public const int const_Time_months = 2131165775;
            
            // aapt resource value: 0x7f07024e
            public const int const_Time_years = 2131165774;
            
            // aapt resource value: 0x7f070249
            public const int const_TwitterShare_def_app_msg = 2131165769;
            
            // aapt resource value: 0x7f070248
            public const int const_TwitterShare_def_manga_msg = 2131165768;
            
            // aapt resource value: 0x7f07024a
            public const int const_TwitterShare_def_page_msg = 2131165770;
            
            // aapt resource value: 0x7f0701ea
            public const int control_common_page = 2131165674;
            
            // aapt resource value: 0x7f070027
            public const int create_calendar_message = 2131165223;
            
            // aapt resource value: 0x7f070026
            public const int create_calendar_title = 2131165222;
            
            // aapt resource value: 0x7f070025
            public const int decline = 2131165221;
            
            // aapt resource value: 0x7f07005c
            public const int default_video_length_text = 2131165276;
            
            // aapt resource value: 0x7f07008e
            public const int enum_AdStrategyOption_Banner = 2131165326;
            
            // aapt resource value: 0x7f07008f
            public const int enum_AdStrategyOption_FullscreenPopup = 2131165327;
            
            // aapt resource value: 0x7f070094
            public const int enum_AppTheme_Dark = 2131165332;
            
            // aapt resource value: 0x7f070095
            public const int enum_AppTheme_DarkBlue = 2131165333;
            
            // aapt resource value: 0x7f070093
            public const int enum_AppTheme_Default = 2131165331;
            
            // aapt resource value: 0x7f07007c
            public const int enum_ChapterReadingDirection_ChapterReadingDirection = 2131165308;
            
            // aapt resource value: 0x7f07007d
            public const int enum_ChapterReadingDirection_LeftToRight = 2131165309;
            
            // aapt resource value: 0x7f07007e
            public const int enum_ChapterReadingDirection_RightToLeft = 2131165310;
            
            // aapt resource value: 0x7f07007f
            public const int enum_ChapterReadingDirection_TopToBottom = 2131165311;
            
            // aapt resource value: 0x7f070080
            public const int enum_ChapterReadingPageMode_ChapterReadingPageMode = 2131165312;
            
            // aapt resource value: 0x7f070082
            public const int enum_ChapterReadingPageMode_DualPage = 2131165314;
            
            // aapt resource value: 0x7f070081
            public const int enum_ChapterReadingPageMode_SinglePage = 2131165313;
            
            // aapt resource value: 0x7f070091
            public const int enum_FavoriteMangaSortOption_ByLastestUpdate = 2131165329;
            
            // aapt resource value: 0x7f070092
            public const int enum_FavoriteMangaSortOption_ByName = 2131165330;
            
            // aapt resource value: 0x7f070090
            public const int enum_FavoriteMangaSortOption_FavoriteMangaSortOption = 2131165328;
            
            // aapt resource value: 0x7f070099
            public const int enum_GenreFilterOperator_And = 2131165337;
            
            // aapt resource value: 0x7f07009a
            public const int enum_GenreFilterOperator_Or = 2131165338;
            
            // aapt resource value: 0x7f070086
            public const int enum_ImageQuality_Low = 2131165318;
            
            // aapt resource value: 0x7f070085
            public const int enum_ImageQuality_Medium = 2131165317;
            
            // aapt resource value: 0x7f070083
            public const int enum_ImageQuality_Optimized = 2131165315;
            
            // aapt resource value: 0x7f070084
            public const int enum_ImageQuality_Original = 2131165316;
            
            // aapt resource value: 0x7f07006a
            public const int enum_LanguageCode_English = 2131165290;
            
            // aapt resource value: 0x7f070071
            public const int enum_LanguageCode_French = 2131165297;
            
            // aapt resource value: 0x7f07006f
            public const int enum_LanguageCode_German = 2131165295;
            
            // aapt resource value: 0x7f07006c
            public const int enum_LanguageCode_Indonesian = 2131165292;
            
            // aapt resource value: 0x7f07006d
            public const int enum_LanguageCode_Italian = 2131165293;
            
            // aapt resource value: 0x7f070072
            public const int enum_LanguageCode_Portuguese = 2131165298;
            
            // aapt resource value: 0x7f07006e
            public const int enum_LanguageCode_Russian = 2131165294;
            
            // aapt resource value: 0x7f070070
            public const int enum_LanguageCode_Spanish = 2131165296;
            
            // aapt resource value: 0x7f07006b
            public const int enum_LanguageCode_Vietnamese = 2131165291;
            
            // aapt resource value: 0x7f070078
            public const int enum_LanguageCode_de = 2131165304;
            
            // aapt resource value: 0x7f070073
            public const int enum_LanguageCode_en = 2131165299;
            
            // aapt resource value: 0x7f070079
            public const int enum_LanguageCode_es = 2131165305;
            
            // aapt resource value: 0x7f07007a
            public const int enum_LanguageCode_fr = 2131165306;
            
            // aapt resource value: 0x7f070075
            public const int enum_LanguageCode_id = 2131165301;
            
            // aapt resource value: 0x7f070076
            public const int enum_LanguageCode_it = 2131165302;
            
            // aapt resource value: 0x7f07007b
            public const int enum_LanguageCode_pt = 2131165307;
            
            // aapt resource value: 0x7f070077
            public const int enum_LanguageCode_ru = 2131165303;
            
            // aapt resource value: 0x7f070074
            public const int enum_LanguageCode_vn = 2131165300;
            
            // aapt resource value: 0x7f070096
            public const int enum_MangaStatus_Completed = 2131165334;
            
            // aapt resource value: 0x7f070097
            public const int enum_MangaStatus_Ongoing = 2131165335;
            
            // aapt resource value: 0x7f070098
            public const int enum_MangaStatus_Suspended = 2131165336;
            
            // aapt resource value: 0x7f07008b
            public const int enum_OrientationLockMode_Auto = 2131165323;
            
            // aapt resource value: 0x7f07008d
            public const int enum_OrientationLockMode_Landscape = 2131165325;
            
            // aapt resource value: 0x7f07008c
            public const int enum_OrientationLockMode_Portrait = 2131165324;
            
            // aapt resource value: 0x7f070088
            public const int enum_ShareOptions_ShareFacebook = 2131165320;
            
            // aapt resource value: 0x7f070089
            public const int enum_ShareOptions_ShareFacebookMessenger = 2131165321;
            
            // aapt resource value: 0x7f070087
            public const int enum_ShareOptions_ShareOptions = 2131165319;
            
            // aapt resource value: 0x7f07008a
            public const int enum_ShareOptions_ShareTwitter = 2131165322;
            
            // aapt resource value: 0x7f07022b
            public const int error_Common_error_happen = 2131165739;
            
            // aapt resource value: 0x7f07022c
            public const int error_Exception_Exception = 2131165740;
            
            // aapt resource value: 0x7f070262
            public const int facebook_app_id = 2131165794;
            
            // aapt resource value: 0x7f07005d
            public const int lib_name = 2131165277;
            
            // aapt resource value: 0x7f070048
            public const int library_name = 2131165256;
            
            // aapt resource value: 0x7f070059
            public const int messenger_send_button_text = 2131165273;
            
            // aapt resource value: 0x7f070028
            public const int mr_media_route_button_content_description = 2131165224;
            
            // aapt resource value: 0x7f070029
            public const int mr_media_route_chooser_searching = 2131165225;
            
            // aapt resource value: 0x7f07002a
            public const int mr_media_route_chooser_title = 2131165226;
            
            // aapt resource value: 0x7f07002b
            public const int mr_media_route_controller_disconnect = 2131165227;
            
            // aapt resource value: 0x7f07002c
            public const int mr_media_route_controller_no_info_available = 2131165228;
            
            // aapt resource value: 0x7f07002d
            public const int mr_media_route_controller_pause = 2131165229;
            
            // aapt resource value: 0x7f07002e
            public const int mr_media_route_controller_play = 2131165230;
            
            // aapt resource value: 0x7f07002f
            public const int mr_media_route_controller_settings_description = 2131165231;
            
            // aapt resource value: 0x7f070030
            public const int mr_media_route_controller_stop = 2131165232;
            
            // aapt resource value: 0x7f070031
            public const int mr_system_route_name = 2131165233;
            
            // aapt resource value: 0x7f070032
            public const int mr_user_route_category_name = 2131165234;
            
            // aapt resource value: 0x7f07005e
            public const int mute_character = 2131165278;
            
            // aapt resource value: 0x7f07022e
            public const int service_IAPPurchase_msg_can_not_pay = 2131165742;
            
            // aapt resource value: 0x7f070230
            public const int service_IAPPurchase_msg_error = 2131165744;
            
            // aapt resource value: 0x7f070239
            public const int service_IAPPurchase_prosubscription_100years = 2131165753;
            
            // aapt resource value: 0x7f070236
            public const int service_IAPPurchase_prosubscription_12month = 2131165750;
            
            // aapt resource value: 0x7f070233
            public const int service_IAPPurchase_prosubscription_1month = 2131165747;
            
            // aapt resource value: 0x7f070237
            public const int service_IAPPurchase_prosubscription_24month = 2131165751;
            
            // aapt resource value: 0x7f070238
            public const int service_IAPPurchase_prosubscription_36month = 2131165752;
            
            // aapt resource value: 0x7f070234
            public const int service_IAPPurchase_prosubscription_3month = 2131165748;
            
            // aapt resource value: 0x7f070235
            public const int service_IAPPurchase_prosubscription_6month = 2131165749;
            
            // aapt resource value: 0x7f07023c
            public const int service_IAPPurchase_proversion_permanent = 2131165756;
            
            // aapt resource value: 0x7f07023a
            public const int service_IAPPurchase_proversion_upgrade = 2131165754;
            
            // aapt resource value: 0x7f07023b
            public const int service_IAPPurchase_proversion_upgrade_description = 2131165755;
            
            // aapt resource value: 0x7f07023d
            public const int service_IAPPurchase_receipt_invalid = 2131165757;
            
            // aapt resource value: 0x7f07022d
            public const int service_IAPPurchase_title_can_not_pay = 2131165741;
            
            // aapt resource value: 0x7f07022f
            public const int service_IAPPurchase_title_error = 2131165743;
            
            // aapt resource value: 0x7f070232
            public const int service_IAPPurchase_unknow_error = 2131165746;
            
            // aapt resource value: 0x7f070231
            public const int service_IAPPurchase_user_canceled = 2131165745;
            
            // aapt resource value: 0x7f07023e
            public const int service_IAPPurchase_verify_error = 2131165758;
            
            // aapt resource value: 0x7f070240
            public const int service_LocalNotification_message1 = 2131165760;
            
            // aapt resource value: 0x7f070241
            public const int service_LocalNotification_message2 = 2131165761;
            
            // aapt resource value: 0x7f07023f
            public const int service_UserService_social_login_failed_or_cancel = 2131165759;
            
            // aapt resource value: 0x7f07005f
            public const int skip_video_prefix = 2131165279;
            
            // aapt resource value: 0x7f070060
            public const int skip_video_suffix = 2131165280;
            
            // aapt resource value: 0x7f070061
            public const int skip_video_text = 2131165281;
            
            // aapt resource value: 0x7f070044
            public const int status_bar_notification_info_overflow = 2131165252;
            
            // aapt resource value: 0x7f070023
            public const int store_picture_message = 2131165219;
            
            // aapt resource value: 0x7f070022
            public const int store_picture_title = 2131165218;
            
            // aapt resource value: 0x7f070062
            public const int tap_to_continue = 2131165282;
            
            // aapt resource value: 0x7f070263
            public const int transition_manga_cover = 2131165795;
            
            // aapt resource value: 0x7f070264
            public const int transition_manga_title = 2131165796;
            
            // aapt resource value: 0x7f070227
            public const int ui_Search_enter_keyword = 2131165735;
            
            // aapt resource value: 0x7f070229
            public const int ui_Search_search_hint = 2131165737;
            
            // aapt resource value: 0x7f07022a
            public const int ui_Search_search_settings_description = 2131165738;
            
            // aapt resource value: 0x7f070228
            public const int ui_Search_search_title = 2131165736;
            
            // aapt resource value: 0x7f070063
            public const int video_end_prefix = 2131165283;
            
            // aapt resource value: 0x7f070064
            public const int video_end_suffix = 2131165284;
            
            // aapt resource value: 0x7f07014f
            public const int view_Announcement_title_announcement = 2131165519;
            
            // aapt resource value: 0x7f070150
            public const int view_Announcement_title_empty = 2131165520;
            
            // aapt resource value: 0x7f0700b0
            public const int view_Base_title_confirm = 2131165360;
            
            // aapt resource value: 0x7f0700d7
            public const int view_ChapterCollection_btn_cancel = 2131165399;
            
            // aapt resource value: 0x7f0700d6
            public const int view_ChapterCollection_btn_delete = 2131165398;
            
            // aapt resource value: 0x7f0700d5
            public const int view_ChapterCollection_btn_download = 2131165397;
            
            // aapt resource value: 0x7f0700d0
            public const int view_ChapterCollection_delete_all = 2131165392;
            
            // aapt resource value: 0x7f0700cf
            public const int view_ChapterCollection_delete_select = 2131165391;
            
            // aapt resource value: 0x7f0700ce
            public const int view_ChapterCollection_download_all = 2131165390;
            
            // aapt resource value: 0x7f0700cd
            public const int view_ChapterCollection_download_select = 2131165389;
            
            // aapt resource value: 0x7f0700d2
            public const int view_ChapterCollection_downloaded = 2131165394;
            
            // aapt resource value: 0x7f0700d1
            public const int view_ChapterCollection_downloading = 2131165393;
            
            // aapt resource value: 0x7f0700d4
            public const int view_ChapterCollection_failed = 2131165396;
            
            // aapt resource value: 0x7f0700db
            public const int view_ChapterCollection_goto_download = 2131165403;
            
            // aapt resource value: 0x7f0700d8
            public const int view_ChapterCollection_last_read = 2131165400;
            
            // aapt resource value: 0x7f0700df
            public const int view_ChapterCollection_loading = 2131165407;
            
            // aapt resource value: 0x7f0700da
            public const int view_ChapterCollection_msg_cant_download = 2131165402;
            
            // aapt resource value: 0x7f0700cb
            public const int view_ChapterCollection_msg_empty = 2131165387;
            
            // aapt resource value: 0x7f0700e1
            public const int view_ChapterCollection_msg_notavailable = 2131165409;
            
            // aapt resource value: 0x7f0700dd
            public const int view_ChapterCollection_msg_undownloaded_chapter = 2131165405;
            
            // aapt resource value: 0x7f0700e4
            public const int view_ChapterCollection_nodownload = 2131165412;
            
            // aapt resource value: 0x7f0700d3
            public const int view_ChapterCollection_queuing = 2131165395;
            
            // aapt resource value: 0x7f0700e2
            public const int view_ChapterCollection_read = 2131165410;
            
            // aapt resource value: 0x7f0700de
            public const int view_ChapterCollection_source_not_found = 2131165406;
            
            // aapt resource value: 0x7f0700d9
            public const int view_ChapterCollection_title_cant_download = 2131165401;
            
            // aapt resource value: 0x7f0700c9
            public const int view_ChapterCollection_title_chapters = 2131165385;
            
            // aapt resource value: 0x7f0700ca
            public const int view_ChapterCollection_title_empty = 2131165386;
            
            // aapt resource value: 0x7f0700e0
            public const int view_ChapterCollection_title_notavailable = 2131165408;
            
            // aapt resource value: 0x7f0700cc
            public const int view_ChapterCollection_title_notfound = 2131165388;
            
            // aapt resource value: 0x7f0700dc
            public const int view_ChapterCollection_title_undownloaded_chapter = 2131165404;
            
            // aapt resource value: 0x7f0700e3
            public const int view_ChapterCollection_unread = 2131165411;
            
            // aapt resource value: 0x7f0700bb
            public const int view_ChapterReading_left_page = 2131165371;
            
            // aapt resource value: 0x7f0700c0
            public const int view_ChapterReading_msg_ad_changable = 2131165376;
            
            // aapt resource value: 0x7f0700ba
            public const int view_ChapterReading_msg_page_select = 2131165370;
            
            // aapt resource value: 0x7f0700b6
            public const int view_ChapterReading_page_info = 2131165366;
            
            // aapt resource value: 0x7f0700b7
            public const int view_ChapterReading_reach_limit = 2131165367;
            
            // aapt resource value: 0x7f0700be
            public const int view_ChapterReading_refresh_help = 2131165374;
            
            // aapt resource value: 0x7f0700bc
            public const int view_ChapterReading_right_page = 2131165372;
            
            // aapt resource value: 0x7f0700b8
            public const int view_ChapterReading_tap_to_refesh = 2131165368;
            
            // aapt resource value: 0x7f0700bf
            public const int view_ChapterReading_title_ad_changable = 2131165375;
            
            // aapt resource value: 0x7f0700b4
            public const int view_ChapterReading_title_chapters = 2131165364;
            
            // aapt resource value: 0x7f0700c1
            public const int view_ChapterReading_title_next_chapter = 2131165377;
            
            // aapt resource value: 0x7f0700b9
            public const int view_ChapterReading_title_page_select = 2131165369;
            
            // aapt resource value: 0x7f0700c2
            public const int view_ChapterReading_title_prev_chapter = 2131165378;
            
            // aapt resource value: 0x7f0700bd
            public const int view_ChapterReading_undownload_chapter = 2131165373;
            
            // aapt resource value: 0x7f0700b5
            public const int view_ChapterReading_you_reading_chapter = 2131165365;
            
            // aapt resource value: 0x7f0701a9
            public const int view_ChooseLanguage_content_lang_section = 2131165609;
            
            // aapt resource value: 0x7f0701a7
            public const int view_ChooseLanguage_help_text = 2131165607;
            
            // aapt resource value: 0x7f0701a6
            public const int view_ChooseLanguage_section_lang = 2131165606;
            
            // aapt resource value: 0x7f0701a5
            public const int view_ChooseLanguage_title_lang = 2131165605;
            
            // aapt resource value: 0x7f0701a8
            public const int view_ChooseLanguage_ui_lang_section = 2131165608;
            
            // aapt resource value: 0x7f070226
            public const int view_Copyright_content = 2131165734;
            
            // aapt resource value: 0x7f070225
            public const int view_Copyright_title_copyright = 2131165733;
            
            // aapt resource value: 0x7f070160
            public const int view_Discussion_loading_more = 2131165536;
            
            // aapt resource value: 0x7f070162
            public const int view_Discussion_msg_empty = 2131165538;
            
            // aapt resource value: 0x7f070164
            public const int view_Discussion_msg_login_required = 2131165540;
            
            // aapt resource value: 0x7f070166
            public const int view_Discussion_post_here = 2131165542;
            
            // aapt resource value: 0x7f070165
            public const int view_Discussion_signin_to_post = 2131165541;
            
            // aapt resource value: 0x7f070161
            public const int view_Discussion_title_empty = 2131165537;
            
            // aapt resource value: 0x7f070163
            public const int view_Discussion_title_login_required = 2131165539;
            
            // aapt resource value: 0x7f0700ed
            public const int view_DownloadedMangaCollection_msg_cancel_all = 2131165421;
            
            // aapt resource value: 0x7f0700ea
            public const int view_DownloadedMangaCollection_msg_confirm_deletemanga = 2131165418;
            
            // aapt resource value: 0x7f0700ec
            public const int view_DownloadedMangaCollection_msg_downloading = 2131165420;
            
            // aapt resource value: 0x7f0700e7
            public const int view_DownloadedMangaCollection_msg_empty = 2131165415;
            
            // aapt resource value: 0x7f0700f0
            public const int view_DownloadedMangaCollection_msg_export_done = 2131165424;
            
            // aapt resource value: 0x7f0700ee
            public const int view_DownloadedMangaCollection_msg_export_manga = 2131165422;
            
            // aapt resource value: 0x7f0700f2
            public const int view_DownloadedMangaCollection_msg_output_format = 2131165426;
            
            // aapt resource value: 0x7f0700e5
            public const int view_DownloadedMangaCollection_title_downloaded = 2131165413;
            
            // aapt resource value: 0x7f0700eb
            public const int view_DownloadedMangaCollection_title_downloading = 2131165419;
            
            // aapt resource value: 0x7f0700e6
            public const int view_DownloadedMangaCollection_title_empty = 2131165414;
            
            // aapt resource value: 0x7f0700ef
            public const int view_DownloadedMangaCollection_title_export_done = 2131165423;
            
            // aapt resource value: 0x7f0700f1
            public const int view_DownloadedMangaCollection_title_output_format = 2131165425;
            
            // aapt resource value: 0x7f0700e8
            public const int view_DownloadedMangaCollection_unlock_slot = 2131165416;
            
            // aapt resource value: 0x7f0700e9
            public const int view_DownloadedMangaCollection_unlock_unlimit_download = 2131165417;
            
            // aapt resource value: 0x7f0700f4
            public const int view_FavoriteManga_v2_btn_unfavorite = 2131165428;
            
            // aapt resource value: 0x7f0700f7
            public const int view_FavoriteManga_v2_msg_empty = 2131165431;
            
            // aapt resource value: 0x7f0700f6
            public const int view_FavoriteManga_v2_title_empty = 2131165430;
            
            // aapt resource value: 0x7f0700f3
            public const int view_FavoriteManga_v2_title_favorite = 2131165427;
            
            // aapt resource value: 0x7f0700f5
            public const int view_FavoriteManga_v2_unlock_slot = 2131165429;
            
            // aapt resource value: 0x7f07021e
            public const int view_Filter_title_chapterrange = 2131165726;
            
            // aapt resource value: 0x7f07021c
            public const int view_Filter_title_demographic = 2131165724;
            
            // aapt resource value: 0x7f070219
            public const int view_Filter_title_filter = 2131165721;
            
            // aapt resource value: 0x7f07021b
            public const int view_Filter_title_genre = 2131165723;
            
            // aapt resource value: 0x7f07021d
            public const int view_Filter_title_mangatype = 2131165725;
            
            // aapt resource value: 0x7f07021f
            public const int view_Filter_title_pubstatus = 2131165727;
            
            // aapt resource value: 0x7f07021a
            public const int view_Filter_title_source = 2131165722;
            
            // aapt resource value: 0x7f0700fa
            public const int view_FollowingMangaCollection_msg_empty = 2131165434;
            
            // aapt resource value: 0x7f0700f9
            public const int view_FollowingMangaCollection_title_empty = 2131165433;
            
            // aapt resource value: 0x7f0700f8
            public const int view_FollowingMangaCollection_title_follow_list = 2131165432;
            
            // aapt resource value: 0x7f070128
            public const int view_HomeCollection_title_collection_empty = 2131165480;
            
            // aapt resource value: 0x7f070126
            public const int view_HomeCollection_title_empty = 2131165478;
            
            // aapt resource value: 0x7f070127
            public const int view_HomeCollection_title_recent_empty = 2131165479;
            
            // aapt resource value: 0x7f070125
            public const int view_HomeCollection_title_recent_mangas = 2131165477;
            
            // aapt resource value: 0x7f070124
            public const int view_Home_home_view = 2131165476;
            
            // aapt resource value: 0x7f0700fb
            public const int view_MangaDetail_btn_share = 2131165435;
            
            // aapt resource value: 0x7f0700fe
            public const int view_MangaDetail_msg_cannot_access_in_offline_mode = 2131165438;
            
            // aapt resource value: 0x7f0700fc
            public const int view_MangaDetail_offline_mode = 2131165436;
            
            // aapt resource value: 0x7f0700fd
            public const int view_MangaDetail_online_mode = 2131165437;
            
            // aapt resource value: 0x7f0700ff
            public const int view_MangaHeader_btn_favorite = 2131165439;
            
            // aapt resource value: 0x7f070100
            public const int view_MangaHeader_btn_follow = 2131165440;
            
            // aapt resource value: 0x7f070103
            public const int view_MangaHeader_btn_read_now = 2131165443;
            
            // aapt resource value: 0x7f070134
            public const int view_MangaHeader_favorite_full = 2131165492;
            
            // aapt resource value: 0x7f070135
            public const int view_MangaHeader_favorite_full_detail = 2131165493;
            
            // aapt resource value: 0x7f070137
            public const int view_MangaHeader_following_full = 2131165495;
            
            // aapt resource value: 0x7f070138
            public const int view_MangaHeader_following_full_detail = 2131165496;
            
            // aapt resource value: 0x7f070136
            public const int view_MangaHeader_go_to_favorite = 2131165494;
            
            // aapt resource value: 0x7f070139
            public const int view_MangaHeader_go_to_following = 2131165497;
            
            // aapt resource value: 0x7f070131
            public const int view_MangaHeader_tab_discussion = 2131165489;
            
            // aapt resource value: 0x7f070132
            public const int view_MangaHeader_tab_information = 2131165490;
            
            // aapt resource value: 0x7f070133
            public const int view_MangaHeader_tab_recommend = 2131165491;
            
            // aapt resource value: 0x7f070101
            public const int view_MangaHeader_toast_favorite = 2131165441;
            
            // aapt resource value: 0x7f070104
            public const int view_MangaHeader_toast_follow = 2131165444;
            
            // aapt resource value: 0x7f070102
            public const int view_MangaHeader_toast_unfavorite = 2131165442;
            
            // aapt resource value: 0x7f070105
            public const int view_MangaHeader_toast_unfollow = 2131165445;
            
            // aapt resource value: 0x7f070112
            public const int view_MangaInfo_i_information = 2131165458;
            
            // aapt resource value: 0x7f070111
            public const int view_MangaInfo_i_overview = 2131165457;
            
            // aapt resource value: 0x7f070114
            public const int view_MangaInfo_i_previews = 2131165460;
            
            // aapt resource value: 0x7f070113
            public const int view_MangaInfo_i_whatsnew = 2131165459;
            
            // aapt resource value: 0x7f070109
            public const int view_MangaInformation_i_artists = 2131165449;
            
            // aapt resource value: 0x7f070108
            public const int view_MangaInformation_i_authors = 2131165448;
            
            // aapt resource value: 0x7f07010b
            public const int view_MangaInformation_i_demographic = 2131165451;
            
            // aapt resource value: 0x7f070106
            public const int view_MangaInformation_i_genres = 2131165446;
            
            // aapt resource value: 0x7f07010c
            public const int view_MangaInformation_i_originalrun = 2131165452;
            
            // aapt resource value: 0x7f07010f
            public const int view_MangaInformation_i_overview = 2131165455;
            
            // aapt resource value: 0x7f07010a
            public const int view_MangaInformation_i_publisher = 2131165450;
            
            // aapt resource value: 0x7f07010e
            public const int view_MangaInformation_i_status = 2131165454;
            
            // aapt resource value: 0x7f070107
            public const int view_MangaInformation_i_type = 2131165447;
            
            // aapt resource value: 0x7f070110
            public const int view_MangaInformation_i_unknown = 2131165456;
            
            // aapt resource value: 0x7f07010d
            public const int view_MangaInformation_i_yearpublication = 2131165453;
            
            // aapt resource value: 0x7f070146
            public const int view_MangaLibrary_msg_filter_active = 2131165510;
            
            // aapt resource value: 0x7f070143
            public const int view_MangaLibrary_online_library = 2131165507;
            
            // aapt resource value: 0x7f070144
            public const int view_MangaLibrary_reach_limit = 2131165508;
            
            // aapt resource value: 0x7f070145
            public const int view_MangaLibrary_title_filter_active = 2131165509;
            
            // aapt resource value: 0x7f070149
            public const int view_MangaLibrary_v2_msg_empty = 2131165513;
            
            // aapt resource value: 0x7f07014b
            public const int view_MangaLibrary_v2_msg_filter_active = 2131165515;
            
            // aapt resource value: 0x7f070147
            public const int view_MangaLibrary_v2_online_library = 2131165511;
            
            // aapt resource value: 0x7f07014c
            public const int view_MangaLibrary_v2_page_footer = 2131165516;
            
            // aapt resource value: 0x7f070148
            public const int view_MangaLibrary_v2_title_empty = 2131165512;
            
            // aapt resource value: 0x7f07014a
            public const int view_MangaLibrary_v2_title_filter_active = 2131165514;
            
            // aapt resource value: 0x7f070168
            public const int view_MangaRecommend_detail_no_mangas = 2131165544;
            
            // aapt resource value: 0x7f070167
            public const int view_MangaRecommend_title_no_mangas = 2131165543;
            
            // aapt resource value: 0x7f07015b
            public const int view_NavigationMenu_announcement = 2131165531;
            
            // aapt resource value: 0x7f07015d
            public const int view_NavigationMenu_copyright = 2131165533;
            
            // aapt resource value: 0x7f070155
            public const int view_NavigationMenu_downloads = 2131165525;
            
            // aapt resource value: 0x7f070154
            public const int view_NavigationMenu_favorites = 2131165524;
            
            // aapt resource value: 0x7f07015e
            public const int view_NavigationMenu_following = 2131165534;
            
            // aapt resource value: 0x7f070151
            public const int view_NavigationMenu_home = 2131165521;
            
            // aapt resource value: 0x7f070152
            public const int view_NavigationMenu_library = 2131165522;
            
            // aapt resource value: 0x7f07015f
            public const int view_NavigationMenu_moreapp = 2131165535;
            
            // aapt resource value: 0x7f070157
            public const int view_NavigationMenu_my_library = 2131165527;
            
            // aapt resource value: 0x7f070158
            public const int view_NavigationMenu_others = 2131165528;
            
            // aapt resource value: 0x7f070159
            public const int view_NavigationMenu_please_sign_in = 2131165529;
            
            // aapt resource value: 0x7f07015c
            public const int view_NavigationMenu_pro_version = 2131165532;
            
            // aapt resource value: 0x7f07015a
            public const int view_NavigationMenu_rate_this_app = 2131165530;
            
            // aapt resource value: 0x7f070153
            public const int view_NavigationMenu_recents = 2131165523;
            
            // aapt resource value: 0x7f070156
            public const int view_NavigationMenu_settings = 2131165526;
            
            // aapt resource value: 0x7f0700c8
            public const int view_OtherReadingOptions_brightness = 2131165384;
            
            // aapt resource value: 0x7f0700c5
            public const int view_OtherReadingOptions_fill_page = 2131165381;
            
            // aapt resource value: 0x7f0700c7
            public const int view_OtherReadingOptions_orientation_lock_mode = 2131165383;
            
            // aapt resource value: 0x7f0700c4
            public const int view_OtherReadingOptions_sec_reading_settings = 2131165380;
            
            // aapt resource value: 0x7f0700c6
            public const int view_OtherReadingOptions_sec_social = 2131165382;
            
            // aapt resource value: 0x7f0700c3
            public const int view_OtherReadingOptions_title_other_settings = 2131165379;
            
            // aapt resource value: 0x7f07020b
            public const int view_ProVersion_caption_icloud_status = 2131165707;
            
            // aapt resource value: 0x7f07020f
            public const int view_ProVersion_enter_coupon = 2131165711;
            
            // aapt resource value: 0x7f0701fa
            public const int view_ProVersion_expired = 2131165690;
            
            // aapt resource value: 0x7f0701f7
            public const int view_ProVersion_help_detail = 2131165687;
            
            // aapt resource value: 0x7f07020d
            public const int view_ProVersion_icloud_disable = 2131165709;
            
            // aapt resource value: 0x7f07020c
            public const int view_ProVersion_icloud_enable = 2131165708;
            
            // aapt resource value: 0x7f0701fd
            public const int view_ProVersion_loading_store = 2131165693;
            
            // aapt resource value: 0x7f070202
            public const int view_ProVersion_msg_cancelled = 2131165698;
            
            // aapt resource value: 0x7f070214
            public const int view_ProVersion_msg_coupon_getpro = 2131165716;
            
            // aapt resource value: 0x7f070213
            public const int view_ProVersion_msg_expired_coupon = 2131165715;
            
            // aapt resource value: 0x7f070201
            public const int view_ProVersion_msg_failed = 2131165697;
            
            // aapt resource value: 0x7f070212
            public const int view_ProVersion_msg_invalid_coupon = 2131165714;
            
            // aapt resource value: 0x7f070217
            public const int view_ProVersion_msg_login_required = 2131165719;
            
            // aapt resource value: 0x7f07020a
            public const int view_ProVersion_msg_nothing_restore = 2131165706;
            
            // aapt resource value: 0x7f070208
            public const int view_ProVersion_msg_pending_detected = 2131165704;
            
            // aapt resource value: 0x7f070200
            public const int view_ProVersion_msg_restore_finish = 2131165696;
            
            // aapt resource value: 0x7f070215
            public const int view_ProVersion_msg_server_error = 2131165717;
            
            // aapt resource value: 0x7f0701ff
            public const int view_ProVersion_msg_succeeded = 2131165695;
            
            // aapt resource value: 0x7f070211
            public const int view_ProVersion_msg_success_coupon = 2131165713;
            
            // aapt resource value: 0x7f070209
            public const int view_ProVersion_msg_success_restore = 2131165705;
            
            // aapt resource value: 0x7f070206
            public const int view_ProVersion_msg_syncresult_failed = 2131165702;
            
            // aapt resource value: 0x7f070205
            public const int view_ProVersion_msg_syncresult_success = 2131165701;
            
            // aapt resource value: 0x7f0701fb
            public const int view_ProVersion_notyet = 2131165691;
            
            // aapt resource value: 0x7f0701fc
            public const int view_ProVersion_permanent = 2131165692;
            
            // aapt resource value: 0x7f0701f5
            public const int view_ProVersion_pro_status = 2131165685;
            
            // aapt resource value: 0x7f070218
            public const int view_ProVersion_pro_upgradable = 2131165720;
            
            // aapt resource value: 0x7f0701f9
            public const int view_ProVersion_restore = 2131165689;
            
            // aapt resource value: 0x7f07020e
            public const int view_ProVersion_section_coupon = 2131165710;
            
            // aapt resource value: 0x7f0701f6
            public const int view_ProVersion_section_help = 2131165686;
            
            // aapt resource value: 0x7f0701f4
            public const int view_ProVersion_subscription_due_date = 2131165684;
            
            // aapt resource value: 0x7f070203
            public const int view_ProVersion_subscription_id = 2131165699;
            
            // aapt resource value: 0x7f070210
            public const int view_ProVersion_title_coupon = 2131165712;
            
            // aapt resource value: 0x7f070216
            public const int view_ProVersion_title_login_required = 2131165718;
            
            // aapt resource value: 0x7f070207
            public const int view_ProVersion_title_pending_detected = 2131165703;
            
            // aapt resource value: 0x7f0701f3
            public const int view_ProVersion_title_proversion = 2131165683;
            
            // aapt resource value: 0x7f0701fe
            public const int view_ProVersion_title_result = 2131165694;
            
            // aapt resource value: 0x7f070204
            public const int view_ProVersion_title_syncresult = 2131165700;
            
            // aapt resource value: 0x7f0701f8
            public const int view_ProVersion_upgrade_to_pro = 2131165688;
            
            // aapt resource value: 0x7f070130
            public const int view_RecentMangaCollection_title_recent_empty = 2131165488;
            
            // aapt resource value: 0x7f07012f
            public const int view_RecentsMangaCollection_msg_clear_read_confirm = 2131165487;
            
            // aapt resource value: 0x7f07012e
            public const int view_RecentsMangaCollection_msg_clear_view_confirm = 2131165486;
            
            // aapt resource value: 0x7f07012a
            public const int view_RecentsMangaCollection_msg_noresults = 2131165482;
            
            // aapt resource value: 0x7f07012d
            public const int view_RecentsMangaCollection_recent_read = 2131165485;
            
            // aapt resource value: 0x7f07012c
            public const int view_RecentsMangaCollection_recent_view = 2131165484;
            
            // aapt resource value: 0x7f070129
            public const int view_RecentsMangaCollection_title_noresults = 2131165481;
            
            // aapt resource value: 0x7f07012b
            public const int view_RecentsMangaCollection_title_recents = 2131165483;
            
            // aapt resource value: 0x7f0700b3
            public const int view_SearchCompact_title_noresults = 2131165363;
            
            // aapt resource value: 0x7f07014d
            public const int view_SearchCompact_title_recent = 2131165517;
            
            // aapt resource value: 0x7f0700b1
            public const int view_SearchFull_title_noresults = 2131165361;
            
            // aapt resource value: 0x7f07014e
            public const int view_SearchFull_title_search = 2131165518;
            
            // aapt resource value: 0x7f0700b2
            public const int view_Search_title_noresults = 2131165362;
            
            // aapt resource value: 0x7f070177
            public const int view_Settings_about_section = 2131165559;
            
            // aapt resource value: 0x7f070194
            public const int view_Settings_aboutus = 2131165588;
            
            // aapt resource value: 0x7f070195
            public const int view_Settings_aboutus_detail = 2131165589;
            
            // aapt resource value: 0x7f0701a0
            public const int view_Settings_ad_options = 2131165600;
            
            // aapt resource value: 0x7f070199
            public const int view_Settings_app_on_facebook = 2131165593;
            
            // aapt resource value: 0x7f07019f
            public const int view_Settings_app_orientation = 2131165599;
            
            // aapt resource value: 0x7f070170
            public const int view_Settings_cache_size = 2131165552;
            
            // aapt resource value: 0x7f0701a3
            public const int view_Settings_confirm_app_restart_language = 2131165603;
            
            // aapt resource value: 0x7f07016c
            public const int view_Settings_content_languages = 2131165548;
            
            // aapt resource value: 0x7f07016e
            public const int view_Settings_copyright = 2131165550;
            
            // aapt resource value: 0x7f070176
            public const int view_Settings_copyright_detail = 2131165558;
            
            // aapt resource value: 0x7f0701a4
            public const int view_Settings_download_location = 2131165604;
            
            // aapt resource value: 0x7f07019a
            public const int view_Settings_download_quality = 2131165594;
            
            // aapt resource value: 0x7f07019c
            public const int view_Settings_download_quality_help_detail = 2131165596;
            
            // aapt resource value: 0x7f07019b
            public const int view_Settings_download_quality_help_section = 2131165595;
            
            // aapt resource value: 0x7f07019d
            public const int view_Settings_download_section = 2131165597;
            
            // aapt resource value: 0x7f070171
            public const int view_Settings_download_size = 2131165553;
            
            // aapt resource value: 0x7f07016f
            public const int view_Settings_email_support = 2131165551;
            
            // aapt resource value: 0x7f0701a1
            public const int view_Settings_export_size = 2131165601;
            
            // aapt resource value: 0x7f070173
            public const int view_Settings_find_us_fb = 2131165555;
            
            // aapt resource value: 0x7f070174
            public const int view_Settings_follow_us_tw = 2131165556;
            
            // aapt resource value: 0x7f070179
            public const int view_Settings_free_ride_remind_enable = 2131165561;
            
            // aapt resource value: 0x7f070178
            public const int view_Settings_free_ride_section = 2131165560;
            
            // aapt resource value: 0x7f07018a
            public const int view_Settings_gen_token = 2131165578;
            
            // aapt resource value: 0x7f07016a
            public const int view_Settings_general = 2131165546;
            
            // aapt resource value: 0x7f07017b
            public const int view_Settings_general_section = 2131165563;
            
            // aapt resource value: 0x7f07017a
            public const int view_Settings_help_section = 2131165562;
            
            // aapt resource value: 0x7f07016d
            public const int view_Settings_introduce = 2131165549;
            
            // aapt resource value: 0x7f070175
            public const int view_Settings_introduce_detail = 2131165557;
            
            // aapt resource value: 0x7f07016b
            public const int view_Settings_languages = 2131165547;
            
            // aapt resource value: 0x7f070185
            public const int view_Settings_mail_sup_body = 2131165573;
            
            // aapt resource value: 0x7f070183
            public const int view_Settings_mail_sup_subject = 2131165571;
            
            // aapt resource value: 0x7f070184
            public const int view_Settings_mail_sup_subject_plat = 2131165572;
            
            // aapt resource value: 0x7f070187
            public const int view_Settings_mail_us_body = 2131165575;
            
            // aapt resource value: 0x7f070186
            public const int view_Settings_mail_us_subject = 2131165574;
            
            // aapt resource value: 0x7f070190
            public const int view_Settings_msg_confirm_clearcache = 2131165584;
            
            // aapt resource value: 0x7f070191
            public const int view_Settings_msg_confirm_cleardownload = 2131165585;
            
            // aapt resource value: 0x7f070192
            public const int view_Settings_msg_confirm_clearexport = 2131165586;
            
            // aapt resource value: 0x7f070197
            public const int view_Settings_msg_restart_require = 2131165591;
            
            // aapt resource value: 0x7f070180
            public const int view_Settings_msg_restore_purchase = 2131165568;
            
            // aapt resource value: 0x7f070198
            public const int view_Settings_msg_sendmail_error = 2131165592;
            
            // aapt resource value: 0x7f07019e
            public const int view_Settings_one_tap_manga_reading = 2131165598;
            
            // aapt resource value: 0x7f070193
            public const int view_Settings_only_download_with_wifi = 2131165587;
            
            // aapt resource value: 0x7f070188
            public const int view_Settings_purchase_manage = 2131165576;
            
            // aapt resource value: 0x7f070181
            public const int view_Settings_rate_app = 2131165569;
            
            // aapt resource value: 0x7f070182
            public const int view_Settings_rate_this_app = 2131165570;
            
            // aapt resource value: 0x7f07018d
            public const int view_Settings_restore_purchases = 2131165581;
            
            // aapt resource value: 0x7f07018b
            public const int view_Settings_restore_token = 2131165579;
            
            // aapt resource value: 0x7f070169
            public const int view_Settings_settings = 2131165545;
            
            // aapt resource value: 0x7f07017d
            public const int view_Settings_storage_section = 2131165565;
            
            // aapt resource value: 0x7f07017c
            public const int view_Settings_system_section = 2131165564;
            
            // aapt resource value: 0x7f07018e
            public const int view_Settings_themes = 2131165582;
            
            // aapt resource value: 0x7f07018c
            public const int view_Settings_title_purchases = 2131165580;
            
            // aapt resource value: 0x7f070196
            public const int view_Settings_title_restart_require = 2131165590;
            
            // aapt resource value: 0x7f07017f
            public const int view_Settings_title_restore_purchase = 2131165567;
            
            // aapt resource value: 0x7f070189
            public const int view_Settings_title_transfer_purchases = 2131165577;
            
            // aapt resource value: 0x7f07018f
            public const int view_Settings_transfer_token_detail = 2131165583;
            
            // aapt resource value: 0x7f070172
            public const int view_Settings_version = 2131165554;
            
            // aapt resource value: 0x7f07017e
            public const int view_Settings_view_tutorial = 2131165566;
            
            // aapt resource value: 0x7f0701a2
            public const int view_Settings_whats_new = 2131165602;
            
            // aapt resource value: 0x7f07013c
            public const int view_SourceCollection_msg_empty = 2131165500;
            
            // aapt resource value: 0x7f07013f
            public const int view_SourceCollection_msg_report = 2131165503;
            
            // aapt resource value: 0x7f070142
            public const int view_SourceCollection_msg_report_cancel = 2131165506;
            
            // aapt resource value: 0x7f070141
            public const int view_SourceCollection_msg_report_success = 2131165505;
            
            // aapt resource value: 0x7f07013d
            public const int view_SourceCollection_num_chaps = 2131165501;
            
            // aapt resource value: 0x7f07013b
            public const int view_SourceCollection_title_empty = 2131165499;
            
            // aapt resource value: 0x7f07013e
            public const int view_SourceCollection_title_report = 2131165502;
            
            // aapt resource value: 0x7f070140
            public const int view_SourceCollection_title_report_short = 2131165504;
            
            // aapt resource value: 0x7f07013a
            public const int view_SourceCollection_title_source = 2131165498;
            
            // aapt resource value: 0x7f0701ad
            public const int view_Tutorial_des_sub_download = 2131165613;
            
            // aapt resource value: 0x7f0701b0
            public const int view_Tutorial_des_sub_favorite = 2131165616;
            
            // aapt resource value: 0x7f0701b3
            public const int view_Tutorial_des_sub_selectsource = 2131165619;
            
            // aapt resource value: 0x7f0701ac
            public const int view_Tutorial_desc_download = 2131165612;
            
            // aapt resource value: 0x7f0701af
            public const int view_Tutorial_desc_favorite = 2131165615;
            
            // aapt resource value: 0x7f0701b5
            public const int view_Tutorial_desc_reading = 2131165621;
            
            // aapt resource value: 0x7f0701b2
            public const int view_Tutorial_desc_selectsource = 2131165618;
            
            // aapt resource value: 0x7f0701ab
            public const int view_Tutorial_title_download = 2131165611;
            
            // aapt resource value: 0x7f0701ae
            public const int view_Tutorial_title_favorite = 2131165614;
            
            // aapt resource value: 0x7f0701b4
            public const int view_Tutorial_title_reading = 2131165620;
            
            // aapt resource value: 0x7f0701b1
            public const int view_Tutorial_title_selectsource = 2131165617;
            
            // aapt resource value: 0x7f0701aa
            public const int view_Tutorial_title_tutorial = 2131165610;
            
            // aapt resource value: 0x7f070119
            public const int view_UserDetail_lastsync = 2131165465;
            
            // aapt resource value: 0x7f070123
            public const int view_UserDetail_mail = 2131165475;
            
            // aapt resource value: 0x7f070122
            public const int view_UserDetail_name = 2131165474;
            
            // aapt resource value: 0x7f07011a
            public const int view_UserDetail_not_sync_yet = 2131165466;
            
            // aapt resource value: 0x7f070121
            public const int view_UserDetail_sec_basicinfo = 2131165473;
            
            // aapt resource value: 0x7f07011d
            public const int view_UserDetail_sign_out = 2131165469;
            
            // aapt resource value: 0x7f07011b
            public const int view_UserDetail_sync_now = 2131165467;
            
            // aapt resource value: 0x7f07011c
            public const int view_UserDetail_syncing = 2131165468;
            
            // aapt resource value: 0x7f07011f
            public const int view_UserDetail_title_user = 2131165471;
            
            // aapt resource value: 0x7f07011e
            public const int view_UserDetail_title_userdetail = 2131165470;
            
            // aapt resource value: 0x7f070120
            public const int view_UserDetail_welcome = 2131165472;
            
            // aapt resource value: 0x7f070118
            public const int view_UserInformationCaption_i_email = 2131165464;
            
            // aapt resource value: 0x7f070116
            public const int view_UserInformationCaption_i_information = 2131165462;
            
            // aapt resource value: 0x7f070117
            public const int view_UserInformationCaption_i_name = 2131165463;
            
            // aapt resource value: 0x7f0701eb
            public const int view_UserLogin_local_data_detected = 2131165675;
            
            // aapt resource value: 0x7f0701ec
            public const int view_UserLogin_local_data_detected_msg = 2131165676;
            
            // aapt resource value: 0x7f0701f0
            public const int view_UserLogin_login_intro = 2131165680;
            
            // aapt resource value: 0x7f0701ed
            public const int view_UserLogin_login_with_facebook = 2131165677;
            
            // aapt resource value: 0x7f0701ef
            public const int view_UserLogin_login_with_google = 2131165679;
            
            // aapt resource value: 0x7f0701ee
            public const int view_UserLogin_login_with_twitter = 2131165678;
            
            // aapt resource value: 0x7f0701f2
            public const int view_UserLogin_logout = 2131165682;
            
            // aapt resource value: 0x7f0701f1
            public const int view_UserLogin_title_login = 2131165681;
            
            // aapt resource value: 0x7f070115
            public const int view_Whatsnew_title_empty = 2131165461;
            
            // aapt resource value: 0x7f07009d
            public const int view_common_data_list_empty = 2131165341;
            
            // aapt resource value: 0x7f0700af
            public const int view_common_item_selected = 2131165359;
            
            // aapt resource value: 0x7f0700a2
            public const int view_common_msg_option_invalid = 2131165346;
            
            // aapt resource value: 0x7f07009e
            public const int view_common_no_connection = 2131165342;
            
            // aapt resource value: 0x7f0700ab
            public const int view_common_notification_request_message = 2131165355;
            
            // aapt resource value: 0x7f0700aa
            public const int view_common_notification_request_title = 2131165354;
            
            // aapt resource value: 0x7f07009f
            public const int view_common_recheck_connection = 2131165343;
            
            // aapt resource value: 0x7f07009b
            public const int view_common_retrieve_data_error = 2131165339;
            
            // aapt resource value: 0x7f07009c
            public const int view_common_retry_nexttime = 2131165340;
            
            // aapt resource value: 0x7f0700ae
            public const int view_common_share_app = 2131165358;
            
            // aapt resource value: 0x7f0700ad
            public const int view_common_share_manga = 2131165357;
            
            // aapt resource value: 0x7f0700ac
            public const int view_common_share_page = 2131165356;
            
            // aapt resource value: 0x7f0700a0
            public const int view_common_tap_retry = 2131165344;
            
            // aapt resource value: 0x7f0700a8
            public const int view_common_title_alsoread_mangas = 2131165352;
            
            // aapt resource value: 0x7f0700a4
            public const int view_common_title_clearing = 2131165348;
            
            // aapt resource value: 0x7f0700a9
            public const int view_common_title_collection_empty = 2131165353;
            
            // aapt resource value: 0x7f0700a1
            public const int view_common_title_error = 2131165345;
            
            // aapt resource value: 0x7f0700a5
            public const int view_common_title_exporting = 2131165349;
            
            // aapt resource value: 0x7f0700a3
            public const int view_common_title_option_invalid = 2131165347;
            
            // aapt resource value: 0x7f0700a6
            public const int view_common_title_recent_mangas = 2131165350;
            
            // aapt resource value: 0x7f0700a7
            public const int view_common_title_sameauthor_mangas = 2131165351;
            
            // aapt resource value: 0x7f070222
            public const int view_iRate_cancel = 2131165730;
            
            // aapt resource value: 0x7f070221
            public const int view_iRate_msg_rate = 2131165729;
            
            // aapt resource value: 0x7f070224
            public const int view_iRate_rate = 2131165732;
            
            // aapt resource value: 0x7f070223
            public const int view_iRate_remind = 2131165731;
            
            // aapt resource value: 0x7f070220
            public const int view_iRate_title_rate = 2131165728;
        }
    }
}
#pragma warning restore 1591
