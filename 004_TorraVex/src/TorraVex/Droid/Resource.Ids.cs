#pragma warning disable 1591

// Resource ids the app's code uses that the designer parts above lack; each kind goes on with
// the aapt numbering of its type (attr 0x7f01, drawable 0x7f02, layout 0x7f03, ...).
namespace TorraVex.Droid
{
    public partial class Resource
    {
        public partial class Animation
        {
            /// <summary>
            /// Animation ids use type byte 0x04: 2130968606 is 0x7f04001e, that is package 0x7f,
            /// type 0x04, entry 0x1e. The six entries here run without a gap from 0x1e to 0x23 in
            /// name order. A new animation therefore needs the next unused entry, not a number
            /// taken from its place in the list.
            /// </summary>
            public const int blink = 2130968606;
            public const int flyin = 2130968607;
            public const int flyout = 2130968608;
            public const int rocket_flame_off = 2130968609;
            public const int rocket_flame_on = 2130968610;
            /// <summary>
            /// rocket_rocket_off is 2130968611, or 0x7f040023, the highest animation entry in this
            /// class.
            /// </summary>
            public const int rocket_rocket_off = 2130968611;
        }

        public partial class Attribute
        {
            /// <summary>
            /// Attribute ids carry the 0x7f01 prefix: 2130772338 minus 0x7f010000 (2130771968)
            /// leaves 370, entry 0x172. These ids matter beyond themselves, since every Styleable
            /// index below lines up with the ascending order of the attribute ids it covers.
            /// </summary>
            public const int GroupItemTemplate = 2130772338;
            /// <summary>
            /// MvxBind (2130772332) sits one below MvxLang (2130772333), and MvxBinding_MvxBind = 0
            /// and MvxBinding_MvxLang = 1 keep that same order.
            /// </summary>
            public const int MvxBind = 2130772332;
            public const int MvxDropDownItemTemplate = 2130772336;
            /// <summary>
            /// Although it is listed after the drop-down template, MvxItemTemplate has the lower id
            /// (2130772335 against 2130772336). That is why MvxListView_MvxItemTemplate is index 0
            /// and MvxListView_MvxDropDownItemTemplate is index 1.
            /// </summary>
            public const int MvxItemTemplate = 2130772335;
            public const int MvxLang = 2130772333;
            /// <summary>
            /// From buttonStyleColored (2130772345, entry 0x179) down to
            /// vpiUnderlinePageIndicatorStyle (2130772379, entry 0x19b), the 35 attributes are
            /// consecutive and follow the listing order. Inserting a name in the middle therefore
            /// cannot reuse a neighbour's number.
            /// </summary>
            public const int buttonStyleColored = 2130772345;
            public const int centered = 2130772346;
            public const int clipPadding = 2130772347;
            public const int colorButtonNormal = 2130772348;
            public const int dividerResource = 2130772349;
            public const int fadeDelay = 2130772350;
            public const int fadeLength = 2130772351;
            public const int fades = 2130772352;
            /// <summary>
            /// fillColor (2130772353) comes after centered (2130772346), which matches
            /// CirclePageIndicator_centered = 2 and CirclePageIndicator_fillColor = 3.
            /// </summary>
            public const int fillColor = 2130772353;
            public const int footerColor = 2130772354;
            public const int footerIndicatorHeight = 2130772355;
            public const int footerIndicatorStyle = 2130772356;
            public const int footerIndicatorUnderlinePadding = 2130772357;
            public const int footerLineHeight = 2130772358;
            public const int footerPadding = 2130772359;
            public const int gapWidth = 2130772360;
            public const int linePosition = 2130772361;
            public const int lineWidth = 2130772362;
            public const int marginPx = 2130772363;
            public const int pageColor = 2130772364;
            /// <summary>
            /// selectedColor is one attribute id, 2130772367, read through three styleables at
            /// different positions: index 4 in LinePageIndicator, 12 in TitlePageIndicator and 4 in
            /// UnderlinePageIndicator. The position depends on the styleable, not on the attribute.
            /// </summary>
            public const int radius = 2130772365;
            public const int selectedBold = 2130772366;
            public const int selectedColor = 2130772367;
            public const int snap = 2130772368;
            public const int strokeColor = 2130772369;
            public const int strokeWidth = 2130772370;
            public const int titlePadding = 2130772371;
            public const int topPadding = 2130772372;
            public const int unselectedColor = 2130772373;
            public const int vpiCirclePageIndicatorStyle = 2130772374;
            public const int vpiIconPageIndicatorStyle = 2130772375;
            public const int vpiLinePageIndicatorStyle = 2130772376;
            public const int vpiTabPageIndicatorStyle = 2130772377;
            public const int vpiTitlePageIndicatorStyle = 2130772378;
            public const int vpiUnderlinePageIndicatorStyle = 2130772379;
        }

        public partial class Boolean
        {
            /// <summary>
            /// Boolean ids use type byte 0x0a and start at entry zero: 2131361792 is exactly
            /// 0x7f0a0000, and the five values run to 0x7f0a0004.
            /// </summary>
            public const int default_circle_indicator_centered = 2131361792;
            public const int default_circle_indicator_snap = 2131361793;
            public const int default_line_indicator_centered = 2131361794;
            public const int default_title_indicator_selected_bold = 2131361795;
            public const int default_underline_indicator_fades = 2131361796;
        }

        public partial class Color
        {
            /// <summary>
            /// Color ids use type byte 0x08: 2131231185 is 0x7f0801d1. The list is in ordinal
            /// order, so the capitalised PrimaryText, RecyclerViewFastBar and White take the first
            /// three entries before accentColor's 0x1d4. The 26 values then run without a gap.
            /// </summary>
            public const int PrimaryText = 2131231185;
            public const int RecyclerViewFastBar = 2131231186;
            public const int White = 2131231187;
            public const int accentColor = 2131231188;
            public const int blue = 2131231189;
            public const int card_background = 2131231190;
            public const int colorAccent = 2131231191;
            public const int colorControlNormal = 2131231192;
            public const int colorIconsOnPrimary = 2131231193;
            public const int colorPrimary = 2131231194;
            public const int gray = 2131231195;
            public const int holo_blue_light = 2131231196;
            public const int main_tabs = 2131231197;
            public const int mango = 2131231198;
            public const int material_blue_300 = 2131231199;
            public const int material_blue_grey_300 = 2131231200;
            public const int material_green_300 = 2131231201;
            public const int material_red_300 = 2131231202;
            public const int material_red_600 = 2131231203;
            public const int material_teen_500 = 2131231204;
            public const int menu_text = 2131231205;
            public const int primary_icon = 2131231206;
            public const int primary_reverse = 2131231207;
            public const int secondaryText_Dark = 2131231208;
            public const int tertiaryText_Dark = 2131231209;
            /// <summary>
            /// textColor, 2131231210 or 0x7f0801ea, is the last color entry.
            /// </summary>
            public const int textColor = 2131231210;
        }

        public partial class Dimension
        {
            /// <summary>
            /// Dimension ids use type byte 0x0b: 2131427577 is 0x7f0b00f9, and the three dimensions
            /// take entries 0xf9 to 0xfb.
            /// </summary>
            public const int AdHeight = 2131427577;
            public const int banner_height = 2131427578;
            public const int rlAdHeight = 2131427579;
        }

        public partial class Drawable
        {
            /// <summary>
            /// Drawable ids carry the 0x7f02 prefix: 2130837791 minus 0x7f020000 (2130837504)
            /// leaves 287, entry 0x11f. The 44 drawables run consecutively in ordinal name order,
            /// so help1 to help4 (2130837804 to 2130837807) are followed directly by helpp5 at
            /// 2130837808.
            /// </summary>
            public const int action_close = 2130837791;
            public const int action_mic_dark = 2130837792;
            public const int badge_empty = 2130837793;
            public const int badge_new = 2130837794;
            public const int badge_up = 2130837795;
            public const int descriptionicon = 2130837796;
            public const int discussionicon = 2130837797;
            public const int ee_info_square = 2130837798;
            public const int ee_no_internet_square = 2130837799;
            public const int ee_object_square = 2130837800;
            public const int ee_refresh2_square = 2130837801;
            public const int facebook_logo_20x20 = 2130837802;
            public const int google_logo_20x20 = 2130837803;
            public const int help1 = 2130837804;
            public const int help2 = 2130837805;
            public const int help3 = 2130837806;
            public const int help4 = 2130837807;
            public const int helpp5 = 2130837808;
            public const int ic_access_time_white_24dp = 2130837809;
            public const int ic_arrow_back_white_24dp = 2130837810;
            public const int ic_mode_edit_white_24dp = 2130837811;
            /// <summary>
            /// The language_ drawables sort by their suffix, from language_de at 2130837812 through
            /// language_vi at 2130837820.
            /// </summary>
            public const int language_de = 2130837812;
            public const int language_es = 2130837813;
            public const int language_fr = 2130837814;
            public const int language_id = 2130837815;
            public const int language_it = 2130837816;
            public const int language_pt = 2130837817;
            public const int language_ru = 2130837818;
            public const int language_us = 2130837819;
            public const int language_vi = 2130837820;
            public const int menu_icon_contiguous = 2130837821;
            public const int menu_icon_horizontal = 2130837822;
            public const int menu_icon_horizontal_reverse = 2130837823;
            public const int menu_icon_pagination = 2130837824;
            public const int menu_icon_vectical = 2130837825;
            public const int mini_logo = 2130837826;
            public const int pill_green = 2130837827;
            public const int pill_red = 2130837828;
            public const int pill_yellow = 2130837829;
            public const int relatedicon = 2130837830;
            public const int selected_item_background_normal = 2130837831;
            public const int tabColorStateList = 2130837832;
            public const int tactic = 2130837833;
            /// <summary>
            /// twitter_logo_20x20, 2130837834 or 0x7f02014a, closes the drawable run.
            /// </summary>
            public const int twitter_logo_20x20 = 2130837834;
        }

        public partial class Id
        {
            /// <summary>
            /// Id values use type byte 0x0c: 2131493320 is 0x7f0c01c8. Ordinal order puts the
            /// capitalised names, BannerPageIndicator through
            /// ViewGroupChapterReadingViewZoomableViewGroup, ahead of the lowercase ones, so
            /// action_delete follows at 2131493370.
            /// </summary>
            public const int BannerPageIndicator = 2131493320;
            public const int BannerViewPager = 2131493321;
            public const int ChapterNewLabel = 2131493322;
            public const int ChapterProgress = 2131493323;
            public const int ChapterSelect = 2131493324;
            public const int ChapterStatus = 2131493325;
            public const int ChapterStatusIcon = 2131493326;
            public const int ChapterSubtitle = 2131493327;
            public const int ChapterTitle = 2131493328;
            public const int CreateTime = 2131493329;
            public const int FacebookButton = 2131493330;
            public const int FacebookClick = 2131493331;
            public const int Image = 2131493332;
            public const int LastReadPage = 2131493333;
            public const int LastReadPage_Icon = 2131493334;
            public const int MangaDiscussionRecyclerView = 2131493335;
            public const int MangaPreviewImage = 2131493336;
            public const int MyMangaRV = 2131493337;
            public const int NavigationMenuBackgroundImage = 2131493338;
            public const int ProVersionBuyButton = 2131493339;
            public const int ProVersionTV = 2131493340;
            public const int ReadingMenuUtilShareFacebook = 2131493341;
            public const int ReadingMenuUtilShareFacebookMessenger = 2131493342;
            public const int ReadingMenuUtilShareTwitter = 2131493343;
            public const int RetryButton = 2131493344;
            public const int SubtitleText = 2131493345;
            public const int TitleText = 2131493346;
            public const int TwitterButton = 2131493347;
            public const int TwitterClick = 2131493348;
            public const int Version = 2131493349;
            /// <summary>
            /// The ViewGroupChapterReadingView names share a prefix and sort together, so they take
            /// 20 consecutive ids, 2131493350 to 2131493369.
            /// </summary>
            public const int ViewGroupChapterReadingView = 2131493350;
            public const int ViewGroupChapterReadingViewBackButton = 2131493351;
            public const int ViewGroupChapterReadingViewBg = 2131493352;
            public const int ViewGroupChapterReadingViewBottomMenu = 2131493353;
            public const int ViewGroupChapterReadingViewBottomMenuButtonContiguous = 2131493354;
            public const int ViewGroupChapterReadingViewBottomMenuButtonDirection = 2131493355;
            public const int ViewGroupChapterReadingViewBottomMenuButtonNextPage = 2131493356;
            public const int ViewGroupChapterReadingViewBottomMenuButtonPreviousPage = 2131493357;
            public const int ViewGroupChapterReadingViewBottomMenuButtonSetting = 2131493358;
            public const int ViewGroupChapterReadingViewBottomMenuPageCountText = 2131493359;
            public const int ViewGroupChapterReadingViewBottomMenuSeekBar = 2131493360;
            public const int ViewGroupChapterReadingViewBottomMenuTxtChapterName = 2131493361;
            public const int ViewGroupChapterReadingViewBottomMenuTxtMangaName = 2131493362;
            public const int ViewGroupChapterReadingViewDismissableViewGroup = 2131493363;
            public const int ViewGroupChapterReadingViewRecyclerView = 2131493364;
            public const int ViewGroupChapterReadingViewToolbarBg = 2131493365;
            public const int ViewGroupChapterReadingViewTopMenu = 2131493366;
            public const int ViewGroupChapterReadingViewViewPager = 2131493367;
            public const int ViewGroupChapterReadingViewZoomableRootView = 2131493368;
            public const int ViewGroupChapterReadingViewZoomableViewGroup = 2131493369;
            public const int action_delete = 2131493370;
            public const int action_download = 2131493371;
            public const int action_select = 2131493372;
            public const int action_share_facebook = 2131493373;
            public const int action_share_messenger = 2131493374;
            public const int action_share_twitter = 2131493375;
            public const int action_signout = 2131493376;
            public const int action_source = 2131493377;
            public const int action_status = 2131493378;
            public const int activity_preference_container = 2131493379;
            public const int buttonRetry = 2131493380;
            public const int cancel_button = 2131493381;
            public const int chapterPageIndexTextView = 2131493382;
            public const int chaptercount = 2131493383;
            public const int circlePageIndicator = 2131493384;
            public const int clear_search = 2131493385;
            public const int closePreviewButton = 2131493386;
            public const int contentRecyclerView = 2131493387;
            public const int content_frame = 2131493388;
            public const int cover = 2131493389;
            public const int dataItemTime = 2131493390;
            public const int emptyPlaceholder = 2131493391;
            public const int errorButton = 2131493392;
            public const int errorPlaceholder = 2131493393;
            public const int favoritemanga_orderby_lastupdated = 2131493394;
            public const int favoritemanga_orderby_name = 2131493395;
            public const int filter_operator = 2131493396;
            public const int grid = 2131493397;
            public const int helpButton = 2131493398;
            public const int helpToolbar = 2131493399;
            public const int idBtnDescriptionMore = 2131493400;
            public const int idBtnNewUpdates = 2131493401;
            public const int idContinue = 2131493402;
            public const int idDescriptionSection = 2131493403;
            public const int idDetail3 = 2131493404;
            public const int idDetails = 2131493405;
            public const int idDetailsL = 2131493406;
            public const int idFavMenu = 2131493407;
            public const int idMangaDetails = 2131493408;
            public const int idMangaTitle = 2131493409;
            public const int idPreview = 2131493410;
            public const int idSource = 2131493411;
            public const int idTxtDescription = 2131493412;
            public const int idTxtSourceCount = 2131493413;
            public const int imageView = 2131493414;
            public const int imageView1 = 2131493415;
            public const int imgProviderLogo = 2131493416;
            public const int imgSearchList = 2131493417;
            public const int itemOptions = 2131493418;
            public const int listSearch = 2131493419;
            public const int lv_item_recent_keyword_textview = 2131493420;
            public const int mainView = 2131493421;
            /// <summary>
            /// Names are compared character by character, so mangaCollection10 to mangaCollection12
            /// sort before mangaCollection2. mangaCollection10 is 2131493423, while
            /// mangaCollection2 is 2131493426, so the numbers in the names say nothing about their
            /// ids.
            /// </summary>
            public const int mangaCollection1 = 2131493422;
            public const int mangaCollection10 = 2131493423;
            public const int mangaCollection11 = 2131493424;
            public const int mangaCollection12 = 2131493425;
            public const int mangaCollection2 = 2131493426;
            public const int mangaCollection3 = 2131493427;
            public const int mangaCollection4 = 2131493428;
            public const int mangaCollection5 = 2131493429;
            public const int mangaCollection6 = 2131493430;
            public const int mangaCollection7 = 2131493431;
            public const int mangaCollection8 = 2131493432;
            public const int mangaCollection9 = 2131493433;
            public const int materialListKeyword = 2131493434;
            public const int menu_delete_all = 2131493435;
            public const int menu_help = 2131493436;
            public const int menu_item_image = 2131493437;
            public const int menu_item_text = 2131493438;
            public const int menu_item_view_group = 2131493439;
            public const int miSearch = 2131493440;
            public const int middle_fragment2 = 2131493441;
            /// <summary>
            /// navigation_frame is 2131493491, out of step with its neighbours: middle_fragment2
            /// above is 2131493441 and nextButton below is 2131493442. A member's place in this
            /// list does not assign its value. The rule that must hold is that no two Id members
            /// share a number.
            /// </summary>
            public const int navigation_frame = 2131493491;
            public const int nextButton = 2131493442;
            public const int nextPlusExitButton = 2131493443;
            public const int pageIndicator = 2131493444;
            public const int pager = 2131493445;
            public const int planet3 = 2131493446;
            public const int planet4 = 2131493447;
            public const int planet5 = 2131493448;
            public const int recyclerView = 2131493449;
            public const int refreshMangoAction = 2131493450;
            public const int restore_button = 2131493451;
            public const int rl_ad = 2131493452;
            public const int searchField = 2131493453;
            public const int shareFacebookMangaAction = 2131493454;
            public const int shareFacebookMessengerMangaAction = 2131493455;
            public const int shareTwitterMangaAction = 2131493456;
            public const int star_planet4 = 2131493457;
            public const int suggestion_text = 2131493458;
            public const int textView1 = 2131493459;
            public const int textViewContent = 2131493460;
            public const int textViewTitle = 2131493461;
            public const int text_view_result_search = 2131493462;
            public const int textitem = 2131493463;
            public const int textview_name = 2131493464;
            public const int textview_sponsor = 2131493465;
            public const int tvCopyrightText = 2131493466;
            public const int tv_new = 2131493467;
            public const int txtStatus = 2131493468;
            public const int txtSubtitleSearchListItem = 2131493469;
            public const int txtTitleSearchListItem = 2131493470;
            /// <summary>
            /// unlock_slot, 2131493492 or 0x7f0c0274, is the highest Id value, one above
            /// navigation_frame. vContainer below resumes the ordered run at 2131493471.
            /// </summary>
            public const int unlock_slot = 2131493492;
            public const int vContainer = 2131493471;
            public const int vItemBusy = 2131493472;
            public const int vItemEmpty = 2131493473;
            public const int v_botSpacer = 2131493474;
            public const int v_topSpacer = 2131493475;
            public const int viewPager = 2131493476;
            public const int view_menu_left_listView = 2131493477;
            public const int view_menu_video_background_button = 2131493478;
            public const int view_menu_video_watch_layout = 2131493479;
            public const int webImage = 2131493480;
            public const int webImageLoader = 2131493481;
            public const int webImageViewGroup = 2131493482;
            public const int widget_image_empty_indicator = 2131493483;
            public const int widget_image_error_indicator = 2131493484;
            public const int widget_image_progress_indicator = 2131493485;
            public const int widget_imageview = 2131493486;
            public const int widget_subsampling_imageview = 2131493487;
            public const int x_clearall = 2131493488;
            public const int x_delete = 2131493489;
            /// <summary>
            /// x_opensource, 2131493490 or 0x7f0c0272, ends the ordered run that began at 0x1c8.
            /// Entries 0x273 and 0x274 belong to navigation_frame and unlock_slot.
            /// </summary>
            public const int x_opensource = 2131493490;
        }

        public partial class Layout
        {
            /// <summary>
            /// Layout ids carry the 0x7f03 prefix: 2130903198 minus 0x7f030000 (2130903040) leaves
            /// 158, entry 0x9e. Entries 0x9e to 0xd0 follow the listing order through
            /// suggestion_recent. A Layout and a Menu with the same name, such as Announcement,
            /// still get different ids because the type byte differs: 0x7f03009e here and
            /// 0x7f0f0015 in Menu.
            /// </summary>
            public const int Announcement = 2130903198;
            public const int AnnouncementDetail = 2130903199;
            public const int CopyrightCreatorView = 2130903200;
            public const int Filter = 2130903201;
            public const int FragmentMangaDiscussion = 2130903202;
            public const int Fragment_SearchFull = 2130903203;
            public const int Fragment_SourceCollection = 2130903204;
            public const int FullPreviewItemFragment = 2130903205;
            public const int HomeBannerFragmentView = 2130903206;
            public const int HomeBannerPagerViewView = 2130903207;
            public const int ItemChapterAdvertisingViewAdapter = 2130903208;
            public const int ItemChapterPageReadingViewAdapter = 2130903209;
            public const int MangaCollectionFragmentView = 2130903210;
            public const int MangaCollectionHomeBannerStackItemNoPadding = 2130903211;
            public const int MangaCollectionHomeFragment = 2130903212;
            public const int MangaCollectionStackItemFragment = 2130903213;
            public const int MangaInfoFullPreviewActivity = 2130903214;
            public const int PlaceholderFragment = 2130903215;
            public const int PostCreateLayout = 2130903216;
            public const int RecentsMangaCollectionContainerFragment = 2130903217;
            public const int SearchCompactFragment = 2130903218;
            public const int SplashScreen = 2130903219;
            public const int UserDetailFragment = 2130903220;
            public const int UserLoginFragment = 2130903221;
            public const int ViewMangaInfoTab = 2130903222;
            public const int View_Fragment_ReadChapter_V2 = 2130903223;
            public const int ZoomableActivity = 2130903224;
            public const int activityPreferenceBase = 2130903225;
            public const int activitySearchManga = 2130903226;
            public const int activity_container = 2130903227;
            public const int activity_full_screen = 2130903228;
            /// <summary>
            /// activity_main is 2130903249, entry 0xd1, one past suggestion_recent's 0xd0. It is
            /// listed between activity_full_screen (2130903228) and activity_manga (2130903229),
            /// but its value does not come from that position.
            /// </summary>
            public const int activity_main = 2130903249;
            public const int activity_manga = 2130903229;
            public const int chapter_collection_ctx_menu_counter = 2130903230;
            public const int chapter_collection_view_fragment = 2130903231;
            public const int choosenameandicon = 2130903232;
            public const int cover_fragment_layout = 2130903233;
            /// <summary>
            /// favorite_manga_item is 2130903251, entry 0xd3, and fragment_pro_item takes 0xd2.
            /// Each entry from 0x9e to 0xd3 is therefore used exactly once in Layout, 54 in all.
            /// </summary>
            public const int favorite_manga_item = 2130903251;
            public const int favorite_manga_view = 2130903234;
            public const int frag_choose_language = 2130903235;
            public const int frag_tutorial_page = 2130903236;
            public const int fragment_downloaded_manga_collection = 2130903237;
            public const int fragment_navigation_menu = 2130903238;
            public const int fragment_pro = 2130903239;
            public const int fragment_simple_viewpager = 2130903240;
            public const int list_item_left_menu_group_header = 2130903241;
            public const int lv_item_recent_keyword = 2130903242;
            public const int manga_detailed_recommended_fragment = 2130903243;
            public const int menu_drawer_section_item = 2130903244;
            public const int reading_primary_page_ads_item_template = 2130903245;
            public const int sourceitem_fragment_layout = 2130903246;
            public const int suggestion_manga = 2130903247;
            public const int suggestion_recent = 2130903248;
            // The Pro screen's product item template (fragment_pro's list).
            public const int fragment_pro_item = 2130903250;
        }

        public partial class Menu
        {
            /// <summary>
            /// Menu ids use type byte 0x0f: 2131689493 is 0x7f0f0015, and the 18 menus take entries
            /// 0x15 to 0x26 without a gap.
            /// </summary>
            public const int Announcement = 2131689493;
            public const int AnnouncementDetail = 2131689494;
            public const int HistoryViewMenu = 2131689495;
            public const int HomeOptions = 2131689496;
            public const int MenuDetailManga = 2131689497;
            public const int UserDetailFragment = 2131689498;
            public const int UserLoginFragment = 2131689499;
            public const int activity_options_manga = 2131689500;
            public const int chapter_collection_ctx_menu = 2131689501;
            public const int chapter_collection_view_menu = 2131689502;
            public const int chapter_menu_util = 2131689503;
            public const int download_context = 2131689504;
            public const int downloads = 2131689505;
            public const int favoritemanga_contextmenu = 2131689506;
            public const int favoritemanga_menu = 2131689507;
            public const int mangacollection_contextmenu = 2131689508;
            public const int restore = 2131689509;
            public const int shareMenu = 2131689510;
        }

        public partial class String
        {
            /// <summary>
            /// String ids use type byte 0x07: 2131165797 is 0x7f070265. The capitalised names come
            /// first under ordinal order, so UILanguage_Spanish (2131165810) comes just before
            /// activity_title_favoritemanga (2131165811).
            /// </summary>
            public const int AreYouSureActionCannotBeUndone = 2131165797;
            public const int FromSourceFragmentSubTitle = 2131165798;
            public const int Menu_Action_SelectAll = 2131165799;
            public const int Menu_Action_UnselectAll = 2131165800;
            public const int Menu_Privacy_Policy = 2131165801;
            public const int Selected = 2131165802;
            /// <summary>
            /// The eight UILanguage_ strings run from 2131165803 to 2131165810 in name order,
            /// English first and Spanish last.
            /// </summary>
            public const int UILanguage_English = 2131165803;
            public const int UILanguage_French = 2131165804;
            public const int UILanguage_German = 2131165805;
            public const int UILanguage_Indonesian = 2131165806;
            public const int UILanguage_Italian = 2131165807;
            public const int UILanguage_Portuguese = 2131165808;
            public const int UILanguage_Russian = 2131165809;
            public const int UILanguage_Spanish = 2131165810;
            public const int activity_title_favoritemanga = 2131165811;
            public const int cancel = 2131165812;
            public const int cmcolorchooser_but_cancel = 2131165813;
            public const int cmcolorchooser_but_ok = 2131165814;
            public const int favoritemanga_items_format = 2131165815;
            public const int general_item = 2131165816;
            public const int header_recent_read_mangas = 2131165817;
            public const int header_recent_viewed_mangas = 2131165818;
            public const int loginFragment_Label = 2131165819;
            public const int mang_activity_availible_chapters_not_updated = 2131165820;
            public const int mang_activity_availible_chapters_updated = 2131165821;
            public const int material_source_list_count = 2131165822;
            public const int material_source_list_title = 2131165823;
            /// <summary>
            /// music_app_name is 2131165841, the highest String value, rather than the slot its
            /// name would sort into. my_manga below continues from material_source_list_title's
            /// 2131165823 at 2131165824.
            /// </summary>
            public const int music_app_name = 2131165841;
            public const int my_manga = 2131165824;
            public const int not_connected_to_internet = 2131165825;
            public const int ok = 2131165826;
            public const int pro = 2131165827;
            public const int redeem = 2131165828;
            public const int search_full_title = 2131165829;
            public const int search_result_text = 2131165830;
            public const int string_contiguous = 2131165831;
            public const int string_left_to_right = 2131165832;
            public const int string_moving_to_chapter_notification = 2131165833;
            public const int string_page_count = 2131165834;
            public const int string_pagination = 2131165835;
            public const int string_right_to_left = 2131165836;
            public const int string_the_next_one = 2131165837;
            public const int string_the_previous_one = 2131165838;
            public const int string_top_to_bottom = 2131165839;
            /// <summary>
            /// textPage_recents, 2131165840, is the last of the ordered strings, so
            /// music_app_name's 2131165841 sits directly after it.
            /// </summary>
            public const int textPage_recents = 2131165840;
        }

        public partial class Style
        {
            /// <summary>
            /// Style ids use type byte 0x0d and start at entry zero: 2131558400 is 0x7f0d0000, and
            /// the nine styles reach 0x7f0d0008.
            /// </summary>
            public const int AppTheme_AlertDialogStyle = 2131558400;
            public const int GenreDialog = 2131558401;
            public const int MyAlertDialogTheme = 2131558402;
            public const int TextAppearance_TabPageIndicator = 2131558403;
            public const int Theme_PageIndicatorDefaults = 2131558404;
            /// <summary>
            /// Widget and Widget_IconPageIndicator are separate styles with separate ids,
            /// 2131558405 and 2131558406. Sharing a prefix in the identifier does not link their
            /// numbers.
            /// </summary>
            public const int Widget = 2131558405;
            public const int Widget_IconPageIndicator = 2131558406;
            public const int Widget_TabPageIndicator = 2131558407;
            public const int dialog = 2131558408;
        }

        public partial class Styleable
        {
            /// <summary>
            /// Styleable pairs int[] fields with const int indexes. Arrays cannot be const in C#,
            /// so each array is a static field whose entries are attribute ids. A const that starts
            /// with the array's name gives one attribute's position in that array. That position is
            /// also the index to read from the TypedArray that ObtainStyledAttributes returns for
            /// the array.
            /// </summary>
            public static int[] ActionBar;
            public static int[] ActionBarLayout;
            public static int[] ActionMenuItemView;
            public static int[] ActionMode;
            public static int[] ActivityChooserView;
            public static int[] AdsAttrs;
            public static int[] AlertDialog;
            public static int[] AppBarLayout;
            public static int[] AppBarLayout_LayoutParams;
            public static int[] AppCompatTextView;
            public static int[] CardView;
            public static int[] CirclePageIndicator;
            /// <summary>
            /// CirclePageIndicator's two framework attributes, android_background and
            /// android_orientation, hold indexes 0 and 1. The app attributes follow in ascending id
            /// order, from centered (2130772346) at 2 up to strokeWidth (2130772370) at 8. Reading
            /// index 5 therefore yields radius, and renumbering these without the array would read
            /// the wrong attribute.
            /// </summary>
            public const int CirclePageIndicator_android_background = 0;
            public const int CirclePageIndicator_android_orientation = 1;
            public const int CirclePageIndicator_centered = 2;
            public const int CirclePageIndicator_fillColor = 3;
            public const int CirclePageIndicator_pageColor = 4;
            public const int CirclePageIndicator_radius = 5;
            public const int CirclePageIndicator_snap = 6;
            public const int CirclePageIndicator_strokeColor = 7;
            public const int CirclePageIndicator_strokeWidth = 8;
            public static int[] CircularImageView;
            public static int[] CollapsingAppBarLayout_LayoutParams;
            public static int[] CollapsingToolbarLayout;
            public static int[] CompoundButton;
            public static int[] CoordinatorLayout;
            public static int[] CoordinatorLayout_LayoutParams;
            public static int[] DrawerArrowToggle;
            public static int[] Droppy;
            public static int[] DroppyMenuContainerView;
            public static int[] DroppyMenuItemIconView;
            public static int[] DroppyMenuItemTitleView;
            public static int[] DroppyMenuItemView;
            public static int[] DroppyMenuPopupView;
            public static int[] DroppyMenuSeparatorView;
            public static int[] FilterSectionRecyclerView;
            /// <summary>
            /// FilterSectionRecyclerView has a single indexed attribute, so columns is position 0.
            /// </summary>
            public const int FilterSectionRecyclerView_columns = 0;
            public static int[] FloatingActionButton;
            public static int[] GroupedListView;
            /// <summary>
            /// GroupItemTemplate is likewise the only indexed entry of GroupedListView, at position
            /// 0.
            /// </summary>
            public const int GroupedListView_GroupItemTemplate = 0;
            public static int[] LinePageIndicator;
            public const int LinePageIndicator_android_background = 0;
            /// <summary>
            /// The same centered attribute is index 1 here but 2 in CirclePageIndicator.
            /// LinePageIndicator has only one framework attribute, android_background, ahead of it.
            /// Indexes always belong to one styleable, even when the attribute is shared.
            /// </summary>
            public const int LinePageIndicator_centered = 1;
            public const int LinePageIndicator_gapWidth = 2;
            public const int LinePageIndicator_lineWidth = 3;
            public const int LinePageIndicator_selectedColor = 4;
            public const int LinePageIndicator_strokeWidth = 5;
            public const int LinePageIndicator_unselectedColor = 6;
            public static int[] LinearLayoutCompat;
            public static int[] LinearLayoutCompat_Layout;
            public static int[] ListPopupWindow;
            public static int[] LoadingImageView;
            public static int[] MediaRouteButton;
            public static int[] MenuGroup;
            public static int[] MenuItem;
            public static int[] MenuView;
            public static int[] MvxBinding;
            /// <summary>
            /// MvxBind at 0 and MvxLang at 1 follow their ids, 2130772332 and 2130772333.
            /// </summary>
            public const int MvxBinding_MvxBind = 0;
            public const int MvxBinding_MvxLang = 1;
            public static int[] MvxControl;
            public static int[] MvxImageView;
            public static int[] MvxListView;
            /// <summary>
            /// Although it is listed first, MvxDropDownItemTemplate is index 1, because its id
            /// 2130772336 is above MvxItemTemplate's 2130772335.
            /// </summary>
            public const int MvxListView_MvxDropDownItemTemplate = 1;
            public const int MvxListView_MvxItemTemplate = 0;
            public static int[] MvxRecyclerViewEx;
            public static int[] MvxSwipeRefreshLayout;
            public static int[] NavigationView;
            public static int[] PopupWindow;
            public static int[] PopupWindowBackgroundState;
            public static int[] RecyclerView;
            public static int[] RobotoTextView;
            /// <summary>
            /// RobotoTextView has one indexed attribute, font_face, at position 0.
            /// </summary>
            public const int RobotoTextView_font_face = 0;
            public static int[] ScrimInsetsFrameLayout;
            public static int[] ScrollingViewBehavior_Params;
            public static int[] SearchView;
            public static int[] ShapeLoadingView;
            public static int[] SnackbarLayout;
            public static int[] Spinner;
            public static int[] SubsamplingScaleImageView;
            public static int[] SwitchCompat;
            public static int[] TabLayout;
            public static int[] TextAppearance;
            public static int[] TextInputLayout;
            public static int[] Theme;
            public static int[] TitlePageIndicator;
            /// <summary>
            /// TitlePageIndicator has three framework attributes at 0 to 2 (background, textColor,
            /// textSize) and twelve app attributes at 3 to 14. The app attributes run in ascending
            /// id order from clipPadding (2130772347) to topPadding (2130772372), fifteen positions
            /// in all.
            /// </summary>
            public const int TitlePageIndicator_android_background = 0;
            public const int TitlePageIndicator_android_textColor = 1;
            public const int TitlePageIndicator_android_textSize = 2;
            public const int TitlePageIndicator_clipPadding = 3;
            public const int TitlePageIndicator_footerColor = 4;
            public const int TitlePageIndicator_footerIndicatorHeight = 5;
            public const int TitlePageIndicator_footerIndicatorStyle = 6;
            public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 7;
            public const int TitlePageIndicator_footerLineHeight = 8;
            public const int TitlePageIndicator_footerPadding = 9;
            public const int TitlePageIndicator_linePosition = 10;
            public const int TitlePageIndicator_selectedBold = 11;
            public const int TitlePageIndicator_selectedColor = 12;
            public const int TitlePageIndicator_titlePadding = 13;
            public const int TitlePageIndicator_topPadding = 14;
            public static int[] Toolbar;
            public static int[] TorraVex_Droid_Views_Fragments_PagingMangaCollectionRecyclerView;
            public static int[] UnderlinePageIndicator;
            public const int UnderlinePageIndicator_android_background = 0;
            /// <summary>
            /// fadeDelay, fadeLength and fades have consecutive ids, 2130772350 to 2130772352, so
            /// they take consecutive indexes 1 to 3. selectedColor (2130772367) comes after them at
            /// 4.
            /// </summary>
            public const int UnderlinePageIndicator_fadeDelay = 1;
            public const int UnderlinePageIndicator_fadeLength = 2;
            public const int UnderlinePageIndicator_fades = 3;
            public const int UnderlinePageIndicator_selectedColor = 4;
            public static int[] View;
            public static int[] ViewBackgroundHelper;
            public static int[] ViewPager;
            public static int[] ViewPagerIndicator;
            /// <summary>
            /// The six vpi style attributes take indexes 0 to 5 in the order of their consecutive
            /// ids, 2130772374 to 2130772379, with no framework attribute ahead of them.
            /// </summary>
            public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
            public const int ViewPagerIndicator_vpiIconPageIndicatorStyle = 1;
            public const int ViewPagerIndicator_vpiLinePageIndicatorStyle = 2;
            public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 3;
            public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 4;
            public const int ViewPagerIndicator_vpiUnderlinePageIndicatorStyle = 5;
            public static int[] ViewStubCompat;
            public static int[] WebImageViewGroup;
            /// <summary>
            /// The three com_facebook_ arrays close the list because lowercase letters sort after
            /// every uppercase one.
            /// </summary>
            public static int[] com_facebook_like_view;
            public static int[] com_facebook_login_view;
            public static int[] com_facebook_profile_picture_view;
        }

        public partial class Xml
        {
            /// <summary>
            /// Xml ids use type byte 0x05: 2131034112 is exactly 0x7f050000, entry zero. The type
            /// bytes in use are 0x01 attr, 0x02 drawable, 0x03 layout, 0x04 anim, 0x05 xml, 0x07
            /// string, 0x08 color, 0x0a bool, 0x0b dimen, 0x0c id, 0x0d style and 0x0f menu. Any
            /// new id has to keep the type byte of its class.
            /// </summary>
            public const int fragment_settings = 2131034112;
        }
    }
}
#pragma warning restore 1591
