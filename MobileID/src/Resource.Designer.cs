#pragma warning disable 1591

namespace MobileID {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::FIO.Resource.String.ApplicationName = global::MobileID.Resource.String.ApplicationName;
			global::FIO.Resource.String.Hello = global::MobileID.Resource.String.Hello;
			global::VELDATIX.Resource.String.ApplicationName = global::MobileID.Resource.String.ApplicationName;
			global::VELDATIX.Resource.String.Hello = global::MobileID.Resource.String.Hello;
			global::MU.Resource.Id.btnCancel = global::MobileID.Resource.Id.btnCancel;
			global::MU.Resource.Id.btnUpdate = global::MobileID.Resource.Id.btnUpdate;
			global::MU.Resource.Id.infoLayout = global::MobileID.Resource.Id.infoLayout;
			global::MU.Resource.Id.pbProgressBar = global::MobileID.Resource.Id.pbProgressBar;
			global::MU.Resource.Id.txtInstructions = global::MobileID.Resource.Id.txtInstructions;
			global::MU.Resource.Id.txtProgress = global::MobileID.Resource.Id.txtProgress;
			global::MU.Resource.Layout.activity_prompt_user = global::MobileID.Resource.Layout.activity_prompt_user;
			global::MU.Resource.String.app_name = global::MobileID.Resource.String.app_name;
			global::MU.Resource.String.promptuser_cancel = global::MobileID.Resource.String.promptuser_cancel;
			global::MU.Resource.String.promptuser_instructions = global::MobileID.Resource.String.promptuser_instructions;
			global::MU.Resource.String.promptuser_update = global::MobileID.Resource.String.promptuser_update;
            global::MU.Resource.Style.AppTheme = global::MobileID.Resource.Style.AppTheme;
        }
		
		public class Array {
			
			// aapt resource value: 0x7f0d0000
			public const int image_index_arrays = 2131558400;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}

        public class Attribute {

            // aapt resource value: 0x7f010009
            public const int alpha = 2130771977;

            // aapt resource value: 0x7f010015
            public const int colorAccent = 2130771989;

            // aapt resource value: 0x7f010016
            public const int colorPrimary = 2130771990;

            // aapt resource value: 0x7f010017
            public const int colorPrimaryDark = 2130771991;

            // aapt resource value: 0x7f010000
            public const int coordinatorLayoutStyle = 2130771968;

            // aapt resource value: 0x7f010011
            public const int font = 2130771985;

            // aapt resource value: 0x7f01000a
            public const int fontProviderAuthority = 2130771978;

            // aapt resource value: 0x7f01000d
            public const int fontProviderCerts = 2130771981;

            // aapt resource value: 0x7f01000e
            public const int fontProviderFetchStrategy = 2130771982;

            // aapt resource value: 0x7f01000f
            public const int fontProviderFetchTimeout = 2130771983;

            // aapt resource value: 0x7f01000b
            public const int fontProviderPackage = 2130771979;

            // aapt resource value: 0x7f01000c
            public const int fontProviderQuery = 2130771980;

            // aapt resource value: 0x7f010010
            public const int fontStyle = 2130771984;

            // aapt resource value: 0x7f010013
            public const int fontVariationSettings = 2130771987;

            // aapt resource value: 0x7f010012
            public const int fontWeight = 2130771986;

            // aapt resource value: 0x7f010001
            public const int keylines = 2130771969;

            // aapt resource value: 0x7f010004
            public const int layout_anchor = 2130771972;

            // aapt resource value: 0x7f010006
            public const int layout_anchorGravity = 2130771974;

            // aapt resource value: 0x7f010003
            public const int layout_behavior = 2130771971;

            // aapt resource value: 0x7f010008
            public const int layout_dodgeInsetEdges = 2130771976;

            // aapt resource value: 0x7f010007
            public const int layout_insetEdge = 2130771975;

            // aapt resource value: 0x7f010005
            public const int layout_keyline = 2130771973;

            // aapt resource value: 0x7f010002
            public const int statusBarBackground = 2130771970;

            // aapt resource value: 0x7f010014
            public const int ttcIndex = 2130771988;

            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Attribute() {
            }
        }
		
		public class Color {
			public const int black = 2131230727;
			public const int colorAccent = 2131230728;
			public const int colorPrimary = 2131230729;
			public const int colorPrimaryDark = 2131230730;
			public const int darkergray = 2131230746;
			public const int dataheadercolor = 2131230743;
			public const int errorpurple = 2131230750;
			public const int imageheadercolor = 2131230744;
			public const int lightergray = 2131230731;
			public const int lineseparatorcolor = 2131230745;
			public const int mobileidlistview = 2131230732;
			public const int mobileidlistviewcolheader = 2131230739;
			public const int mobileidlistviewdetail = 2131230741;
			public const int mobileidlistviewtitle = 2131230740;
			public const int mobileidstatus = 2131230742;
			public const int newriscgreen = 2131230748;
			public const int newriscred = 2131230747;
			public const int newriscyellow = 2131230749;
			public const int newui_blue = 2131230758;
			public const int newui_lightblue = 2131230759;
			public const int newui_lightgray = 2131230760;
			public const int notification_action_color_filter = 2131230723;
			public const int notification_icon_bg_color = 2131230724;
			public const int notification_material_background_media_default_color = 2131230720;
			public const int primary_text_default_material_dark = 2131230721;
			public const int purple_200 = 2131230733;
			public const int purple_500 = 2131230734;
			public const int purple_700 = 2131230735;
			public const int ripple_material_light = 2131230725;
			public const int riscgreen = 2131230752;
			public const int risclightgreen = 2131230755;
			public const int risclightred = 2131230754;
			public const int risclightyellow = 2131230756;
			public const int riscred = 2131230751;
			public const int riscyellow = 2131230753;
			public const int secondary_text_default_material_dark = 2131230722;
			public const int secondary_text_default_material_light = 2131230726;
			public const int teal_200 = 2131230736;
			public const int teal_700 = 2131230737;
			public const int textlink = 2131230757;
			public const int white = 2131230738;
			public const int accent = 2131230761;
			public const int autoCollectorOTGResultHit = 2131230762;
			public const int autoCollectorOTGResultNoHit = 2131230763;
			public const int autoCollectorOTGResultNoSearch = 2131230764;
			public const int autoCollectorOTGResultPossibleHit = 2131230765;
			public const int colorAppLightBlue = 2131230766;
			public const int colorBlue = 2131230767;
			public const int colorFontBlue = 2131230768;
			public const int colorListViewBackground = 2131230769;
			public const int colorListViewText = 2131230770;
			public const int colorMugshotHitsBackground = 2131230771;
			public const int colorMugshotHitsBackgroundSelected = 2131230772;
			public const int colorNameValueBackgroundHit = 2131230773;
			public const int colorNameValueBackgroundNoHit = 2131230774;
			public const int colorNameValueBackgroundPossibleHit = 2131230775;
			public const int colorOffRed = 2131230776;
			public const int colorOffRedDark = 2131230777;
			public const int colorPurple = 2131230778;
			public const int colorRed = 2131230779;
			public const int colorText = 2131230780;
			public const int colorWhite = 2131230781;
			public const int control_active = 2131230782;
			public const int control_active_hitsfound = 2131230783;
			public const int control_active_nohits = 2131230784;
			public const int control_hit = 2131230785;
			public const int control_nohit = 2131230786;
			public const int control_possiblehit = 2131230787;
			public const int darkleftbkg = 2131230788;
			public const int errorBackHeader = 2131230789;
			public const int greenBack = 2131230790;
			public const int greenBackHeader = 2131230791;
			public const int hitRed = 2131230792;
			public const int light_light_blue = 2131230793;
			public const int list_hit_color = 2131230794;
			public const int list_pending_color = 2131230795;
			public const int noResultYellow = 2131230796;
			public const int otgDivider = 2131230797;
			public const int otgShadow = 2131230798;
			public const int physicalbkg = 2131230799;
			public const int possibleHitBlue = 2131230800;
			public const int red = 2131230801;
			public const int redBack = 2131230802;
			public const int redBackHeader = 2131230803;
			public const int tableitem_even = 2131230804;
			public const int tableitemtext_color = 2131230805;
			public const int tblRow_darkBlue = 2131230806;
			public const int transaction_gold_no_hit = 2131230807;
			public const int transaction_green_hit = 2131230808;
			public const int webbutton = 2131230809;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			public const int compat_button_inset_horizontal_material = 2131296264;
			public const int compat_button_inset_vertical_material = 2131296265;
			public const int compat_button_padding_horizontal_material = 2131296266;
			public const int compat_button_padding_vertical_material = 2131296267;
			public const int compat_control_corner_material = 2131296268;
			public const int compat_notification_large_icon_max_height = 2131296269;
			public const int compat_notification_large_icon_max_width = 2131296270;
			public const int notification_action_icon_size = 2131296271;
			public const int notification_action_text_size = 2131296272;
			public const int notification_big_circle_margin = 2131296273;
			public const int notification_content_margin_start = 2131296261;
			public const int notification_large_icon_height = 2131296274;
			public const int notification_large_icon_width = 2131296275;
			public const int notification_main_column_padding_top = 2131296262;
			public const int notification_media_narrow_margin = 2131296263;
			public const int notification_right_icon_size = 2131296276;
			public const int notification_right_side_padding_top = 2131296260;
			public const int notification_small_icon_background_padding = 2131296277;
			public const int notification_small_icon_size_as_large = 2131296278;
			public const int notification_subtext_size = 2131296279;
			public const int notification_top_pad = 2131296280;
			public const int notification_top_pad_large_text = 2131296281;
			public const int subtitle_corner_radius = 2131296256;
			public const int subtitle_outline_width = 2131296257;
			public const int subtitle_shadow_offset = 2131296258;
			public const int subtitle_shadow_radius = 2131296259;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			public const int anidots1 = 2130837504;
			public const int anidots2 = 2130837505;
			public const int anidots3 = 2130837506;
			public const int bell = 2130837507;
			public const int border = 2130837508;
			public const int borderrounded = 2130837509;
			public const int btnaddred = 2130837510;
			public const int btncheckgreen = 2130837511;
			public const int CameraFrontBack = 2130837512;
			public const int defaultphoto = 2130837513;
			public const int enroll = 2130837514;
			public const int enrollCapture = 2130837515;
			public const int enrollprintback = 2130837516;
			public const int ErrorText = 2130837517;
			public const int face = 2130837518;
			public const int faceCapture = 2130837519;
			public const int faceoverlay = 2130837520;
			public const int fp = 2130837521;
			public const int fpCapture = 2130837522;
			public const int g2powerbutton = 2130837523;
			public const int graydots = 2130837524;
			public const int greencheck = 2130837525;
			public const int greenchecktiny = 2130837526;
			public const int HitRedText = 2130837527;
			public const int ic_launcher = 2130837528;
			public const int ic_launcher_background = 2130837529;
			public const int ic_launcher_foreground = 2130837530;
			public const int ic_launcher_foreground_1 = 2130837566;
			public const int ico_fingerprint = 2130837531;
			public const int ico_iris = 2130837532;
			public const int ico_mug_front = 2130837533;
			public const int Icon = 2130837534;
			public const int iris = 2130837535;
			public const int irisCapture = 2130837536;
			public const int @lock = 2130837537;
			public const int logo = 2130837538;
			public const int next = 2130837539;
			public const int NoHitGreenText = 2130837540;
			public const int notification_action_background = 2130837541;
			public const int notification_bg = 2130837542;
			public const int notification_bg_low = 2130837543;
			public const int notification_bg_low_normal = 2130837544;
			public const int notification_bg_low_pressed = 2130837545;
			public const int notification_bg_normal = 2130837546;
			public const int notification_bg_normal_pressed = 2130837547;
			public const int notification_icon_background = 2130837548;
			public const int notification_template_icon_bg = 2130837564;
			public const int notification_template_icon_low_bg = 2130837565;
			public const int notification_tile_bg = 2130837549;
			public const int notify_panel_notification_icon_bg = 2130837550;
			public const int passwordpeek = 2130837551;
			public const int PossHitYellowText = 2130837552;
			public const int previous = 2130837553;
			public const int redexclamation = 2130837554;
			public const int redexclamationtiny = 2130837555;
			public const int searchnotdone = 2130837556;
			public const int uibbattery0 = 2130837557;
			public const int uibbattery10 = 2130837558;
			public const int uibbattery100 = 2130837559;
			public const int uibbattery40 = 2130837560;
			public const int uibbattery70 = 2130837561;
			public const int uibbatteryerror = 2130837562;
			public const int yellowbell = 2130837563;
			public const int auto_collector_inquiry_error = 2130837567;
			public const int auto_collector_inquiry_question_mark = 2130837568;
			public const int auto_collector_inquiry_result_hit = 2130837569;
			public const int auto_collector_inquiry_result_no_hit = 2130837570;
			public const int auto_collector_inquiry_result_no_search = 2130837571;
			public const int auto_collector_inquiry_result_possible_hit = 2130837572;
			public const int auto_collector_inquiry_upload_pending = 2130837573;
			public const int auto_collector_inquiry_wait1 = 2130837574;
			public const int auto_collector_inquiry_wait2 = 2130837575;
			public const int auto_collector_inquiry_wait3 = 2130837576;
			public const int blankface120 = 2130837577;
			public const int busy1 = 2130837578;
			public const int busy2 = 2130837579;
			public const int busy3 = 2130837580;
			public const int check = 2130837581;
			public const int circle = 2130837582;
			public const int dinfoicon = 2130837583;
			public const int error = 2130837584;
			public const int hit = 2130837585;
			public const int ic_menu_gallery_h220 = 2130837586;
			public const int ic_tab_result_new = 2130837587;
			public const int icon32 = 2130837588;
			public const int noface = 2130837589;
			public const int nohit = 2130837590;
			public const int nophoto = 2130837591;
			public const int people = 2130837592;
			public const int personko = 2130837593;
			public const int sent_24x24 = 2130837594;
			public const int stop = 2130837595;
			public const int transaction_candidate_list = 2130837596;
			public const int transaction_no_candidates_24x24 = 2130837597;
			public const int transaction_pending_24x24_1 = 2130837598;
			public const int transaction_pending_24x24_2 = 2130837599;
			public const int transaction_pending_24x24_3 = 2130837600;
			public const int transaction_red_x_24x24 = 2130837601;
			public const int wait = 2130837602;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			public const int action0 = 2131493123;
			public const int action_captureassociation = 2131493156;
			public const int action_changepassword = 2131493148;
			public const int action_checkurl = 2131493149;
			public const int action_container = 2131493120;
			public const int action_debugphonelog = 2131493151;
			public const int action_debugphonelogclear = 2131493152;
			public const int action_deviceinfo = 2131493144;
			public const int action_deviceinfog2 = 2131493145;
			public const int action_divider = 2131493127;
			public const int action_enhancedtestmode = 2131493150;
			public const int action_font_larger = 2131493172;
			public const int action_font_smaller = 2131493171;
			public const int action_fpcaptureautonext = 2131493167;
			public const int action_fpcapturebeep = 2131493168;
			public const int action_fpcapturenfiqscore = 2131493169;
			public const int action_fpcapturevibrate = 2131493170;
			public const int action_image = 2131493121;
			public const int action_newui = 2131493159;
			public const int action_recordinfo = 2131493142;
			public const int action_refresh = 2131493141;
			public const int action_responsebeep = 2131493157;
			public const int action_responsevibrate = 2131493158;
			public const int action_resubmit = 2131493161;
			public const int action_review = 2131493163;
			public const int action_rfp = 2131493153;
			public const int action_testfpscanner = 2131493146;
			public const int action_testirisscanner = 2131493147;
			public const int action_text = 2131493122;
			public const int action_timinginfo = 2131493160;
			public const int action_transactionretention = 2131493154;
			public const int action_transactionsclear = 2131493155;
			public const int action_viewerrmsgs = 2131493164;
			public const int action_viewirises = 2131493166;
			public const int action_viewprints = 2131493143;
			public const int action_viewprobe = 2131493165;
			public const int action_viewtcns = 2131493162;
			public const int actions = 2131493137;
			public const int all = 2131492887;
			public const int @async = 2131492888;
			public const int blocking = 2131492889;
			public const int bottom = 2131492872;
			public const int btnCancel = 2131492900;
			public const int btnCapture = 2131492972;
			public const int btnCaptureOneEnroll = 2131493109;
			public const int btnCaptureOneFP = 2131493106;
			public const int btnCaptureOneFR = 2131493107;
			public const int btnCaptureOneIris = 2131493108;
			public const int btnEnrollFinger = 2131492988;
			public const int btnFlipCamera = 2131493002;
			public const int btnHistoricalDispositions = 2131493041;
			public const int btnNO = 2131492990;
			public const int btnNext = 2131492964;
			public const int btnOK = 2131492901;
			public const int btnRetry = 2131492970;
			public const int btnSignIn = 2131492987;
			public const int btnSubmitData = 2131492915;
			public const int btnTakePicture = 2131493003;
			public const int btnUpdate = 2131493005;
			public const int btnYES = 2131492989;
			public const int cancel_action = 2131493124;
			public const int captureview1 = 2131492973;
			public const int captureview2 = 2131492975;
			public const int center = 2131492873;
			public const int center_horizontal = 2131492874;
			public const int center_vertical = 2131492875;
			public const int chkCapturePhoto = 2131492898;
			public const int chkFP = 2131492947;
			public const int chkFace = 2131492946;
			public const int chkFaceOverlay = 2131492998;
			public const int chkFlash = 2131493000;
			public const int chkIris = 2131492948;
			public const int chronometer = 2131493132;
			public const int clip_horizontal = 2131492876;
			public const int clip_vertical = 2131492877;
			public const int device_count = 2131493067;
			public const int device_count_title = 2131493066;
			public const int end = 2131492878;
			public const int end_padder = 2131493139;
			public const int fill = 2131492879;
			public const int fill_horizontal = 2131492880;
			public const int fill_vertical = 2131492881;
			public const int forever = 2131492890;
			public const int frame_time = 2131493071;
			public const int frame_time_title = 2131493070;
			public const int icon = 2131493134;
			public const int icon_group = 2131493138;
			public const int imgAssociationPhoto = 2131492924;
			public const int imgFP1 = 2131493022;
			public const int imgFP2 = 2131493023;
			public const int imgFaceOverlay = 2131492996;
			public const int imgHitPhoto = 2131492918;
			public const int imgImage = 2131492916;
			public const int imgIrisLeft = 2131493052;
			public const int imgIrisRight = 2131493054;
			public const int imgLI = 2131492954;
			public const int imgLM = 2131492952;
			public const int imgLT = 2131492956;
			public const int imgPasswordPeek = 2131492985;
			public const int imgPhoto = 2131493084;
			public const int imgPreview = 2131493012;
			public const int imgPreviewLeft = 2131492979;
			public const int imgPreviewRight = 2131492978;
			public const int imgProbePhoto = 2131493046;
			public const int imgRI = 2131492960;
			public const int imgRM = 2131492962;
			public const int imgRT = 2131492958;
			public const int imgSICUIBBattery = 2131493119;
			public const int imgScaleImage = 2131493011;
			public const int imgbtnCaptureOneEnroll = 2131493116;
			public const int imgbtnCaptureOneFP = 2131493111;
			public const int imgbtnCaptureOneFR = 2131493112;
			public const int imgbtnCaptureOneIris = 2131493114;
			public const int info = 2131493133;
			public const int infoLayout = 2131492893;
			public const int italic = 2131492891;
			public const int layoutColHeader = 2131493102;
			public const int layoutRow = 2131493076;
			public const int layout_form = 2131492951;
			public const int layout_status = 2131492949;
			public const int layout_status_message = 2131492950;
			public const int lblAssociationInformation = 2131492920;
			public const int lblAssociationPhoto = 2131492923;
			public const int lblIrisScannerSerialNumber = 2131492911;
			public const int lblMessage = 2131492969;
			public const int lblMugshotPhoto = 2131492917;
			public const int lblPhoneSerialNumber = 2131492906;
			public const int left = 2131492882;
			public const int line1 = 2131492864;
			public const int line3 = 2131492865;
			public const int llAdditionalSearches = 2131493030;
			public const int llAdditionalSearchesButtons = 2131493032;
			public const int llAge = 2131493092;
			public const int llAssociationInformation = 2131492919;
			public const int llCancelOKButtons = 2131492899;
			public const int llDOB = 2131493089;
			public const int llDOBAge = 2131493088;
			public const int llDataControl = 2131492935;
			public const int llDatePrinted = 2131492931;
			public const int llDescription = 2131493097;
			public const int llDisplayHitsLayout = 2131493042;
			public const int llDisplayHitsTopLayout = 2131493043;
			public const int llDisposition = 2131493033;
			public const int llDispositionButtons = 2131493040;
			public const int llDispositionFields = 2131493035;
			public const int llHitControl = 2131492936;
			public const int llHitPhoto = 2131493048;
			public const int llLayoutHitPhoto = 2131492943;
			public const int llName = 2131492925;
			public const int llNameDatePrinted = 2131493050;
			public const int llNewUIButtons = 2131493110;
			public const int llOldUIButtons = 2131493105;
			public const int llOptionButtons = 2131492997;
			public const int llProbePhoto = 2131493044;
			public const int llResults = 2131493100;
			public const int llResults2 = 2131493101;
			public const int llRetryOKButtons = 2131493004;
			public const int llScore = 2131492928;
			public const int llSubResultType = 2131492941;
			public const int llTop = 2131493083;
			public const int llTopData = 2131493085;
			public const int llTopLine = 2131493077;
			public const int llTransactionImages = 2131493021;
			public const int llTransactionInfo = 2131493019;
			public const int llTransactionLandingDatePrinted = 2131493024;
			public const int llTransactionLandingLayout = 2131493016;
			public const int llTransactionLandingScroll = 2131493018;
			public const int llTransactionLandingTCN = 2131493027;
			public const int locked = 2131493061;
			public const int login_form = 2131492982;
			public const int login_status = 2131492980;
			public const int login_status_message = 2131492981;
			public const int logo = 2131493059;
			public const int media_actions = 2131493126;
			public const int none = 2131492886;
			public const int normal = 2131492892;
			public const int notification_background = 2131493136;
			public const int notification_main_column = 2131493129;
			public const int notification_main_column_container = 2131493128;
			public const int pbProgress = 2131493118;
			public const int pbProgressBar = 2131492938;
			public const int pbProgressBarLeft = 2131492944;
			public const int pbProgressBarRight = 2131492945;
			public const int right = 2131492883;
			public const int right_icon = 2131493135;
			public const int right_side = 2131493130;
			public const int scan_states_color1 = 2131493072;
			public const int scan_states_color2 = 2131493073;
			public const int scan_states_color3 = 2131493074;
			public const int scan_states_color4 = 2131493075;
			public const int space1 = 2131492999;
			public const int space2 = 2131493001;
			public const int space3 = 2131493113;
			public const int space4 = 2131493115;
			public const int space5 = 2131493117;
			public const int spaceFR = 2131493047;
			public const int spinCaptureSeq = 2131493065;
			public const int spinCode = 2131492903;
			public const int spinDeviceType = 2131492966;
			public const int spinDispositionAction = 2131493037;
			public const int spinFRReason = 2131492967;
			public const int spinFinger = 2131493013;
			public const int spinRFP = 2131493010;
			public const int spinRetention = 2131493007;
			public const int spinReviewStatus = 2131493008;
			public const int spinURLDef = 2131492965;
			public const int spinUsbDevices = 2131493064;
			public const int spinnerText = 2131493140;
			public const int start = 2131492884;
			public const int status_bar_latest_event_content = 2131493125;
			public const int status_message = 2131492991;
			public const int status_title = 2131493068;
			public const int svScrollView = 2131492934;
			public const int svScrollViewTransactionLanding = 2131493017;
			public const int tag_transition_group = 2131492866;
			public const int tag_unhandled_key_event_manager = 2131492867;
			public const int tag_unhandled_key_listeners = 2131492868;
			public const int text = 2131492869;
			public const int text2 = 2131492870;
			public const int textureView1 = 2131492995;
			public const int time = 2131493131;
			public const int title = 2131492871;
			public const int top = 2131492885;
			public const int txtAdditionalSearchesPrompt = 2131493031;
			public const int txtAgeLabel = 2131493093;
			public const int txtAgeValue = 2131493094;
			public const int txtAndroidInfo = 2131492905;
			public const int txtAssociationNameDescription = 2131492922;
			public const int txtAssociationNameGiven = 2131492921;
			public const int txtCaptureSeq = 2131493063;
			public const int txtComment = 2131493009;
			public const int txtCommentLabel = 2131493081;
			public const int txtCommentValue = 2131493082;
			public const int txtDOBLabel = 2131493090;
			public const int txtDOBValue = 2131493091;
			public const int txtDatePrinted = 2131492933;
			public const int txtDatePrintedLabel = 2131493095;
			public const int txtDatePrintedPrompt = 2131492932;
			public const int txtDatePrintedValue = 2131493096;
			public const int txtDateTimeValue = 2131493080;
			public const int txtDescription = 2131492897;
			public const int txtDescriptionLabel = 2131493098;
			public const int txtDescriptionValue = 2131493099;
			public const int txtDeviceInfo = 2131492977;
			public const int txtDeviceInfoAppVersion = 2131492913;
			public const int txtDeviceInfoURL = 2131492914;
			public const int txtDispositionActionPrompt = 2131493036;
			public const int txtDispositionDescription = 2131493039;
			public const int txtDispositionDescriptionPrompt = 2131493038;
			public const int txtDispositionLabel = 2131493078;
			public const int txtDispositionPrompt = 2131493034;
			public const int txtDispositionValue = 2131493079;
			public const int txtFinger1 = 2131493055;
			public const int txtFinger2 = 2131493056;
			public const int txtHitCount = 2131492939;
			public const int txtHitPhotoLabel = 2131493049;
			public const int txtInput = 2131493058;
			public const int txtInstructions = 2131492895;
			public const int txtIrisLeft = 2131493051;
			public const int txtIrisRight = 2131493053;
			public const int txtIrisScannerSerialNumber = 2131492912;
			public const int txtLI = 2131492955;
			public const int txtLM = 2131492953;
			public const int txtLT = 2131492957;
			public const int txtMoniker = 2131492896;
			public const int txtNFIQ = 2131493069;
			public const int txtName = 2131492927;
			public const int txtNameLabel = 2131493086;
			public const int txtNamePrompt = 2131492926;
			public const int txtNameValue = 2131493087;
			public const int txtNewPassword = 2131492993;
			public const int txtNewPasswordConfirm = 2131492994;
			public const int txtNext = 2131492940;
			public const int txtOldPassword = 2131492992;
			public const int txtOther = 2131492968;
			public const int txtPassword = 2131492984;
			public const int txtPasswordPeek = 2131492986;
			public const int txtPhoneMachineName = 2131492904;
			public const int txtPhoneSIM = 2131492908;
			public const int txtPhoneSerialNumber = 2131492907;
			public const int txtPrev = 2131492937;
			public const int txtProbePhotoLabel = 2131493045;
			public const int txtProgress = 2131493006;
			public const int txtRFP = 2131493103;
			public const int txtRFPPrompt = 2131493104;
			public const int txtRI = 2131492961;
			public const int txtRM = 2131492963;
			public const int txtRT = 2131492959;
			public const int txtScannerSDK = 2131492910;
			public const int txtScannerSerialNumber = 2131492909;
			public const int txtScore = 2131492930;
			public const int txtScorePrompt = 2131492929;
			public const int txtShellNum = 2131493014;
			public const int txtStatusMessage = 2131492971;
			public const int txtSubResultType = 2131492942;
			public const int txtTextBlob = 2131493015;
			public const int txtTransactionInfoPrompt = 2131493020;
			public const int txtTransactionLandingDatePrinted = 2131493026;
			public const int txtTransactionLandingDatePrintedPrompt = 2131493025;
			public const int txtTransactionLandingTCN = 2131493029;
			public const int txtTransactionLandingTCNPrompt = 2131493028;
			public const int txtURL = 2131492902;
			public const int txtUsbDevices = 2131493062;
			public const int txtUserName = 2131493057;
			public const int txtUsername = 2131492983;
			public const int txtlefteyeprompt = 2131492976;
			public const int txtrighteyeprompt = 2131492974;
			public const int version = 2131493060;
			public const int wvADFSLogin = 2131492894;
			public const int age_tv = 2131493173;
			public const int associatedFrontView_imageView = 2131493174;
			public const int AuthenticationDialog_Button_OK = 2131493175;
			public const int AuthenticationDialog_EditText_Password = 2131493176;
			public const int AuthenticationDialog_EditText_UserName = 2131493177;
			public const int btnDialogCancel = 2131493178;
			public const int btnDlgPassExpMsgNo = 2131493179;
			public const int btnDlgPassExpMsgYes = 2131493180;
			public const int btnMessageBoxOK = 2131493181;
			public const int btnOk = 2131493182;
			public const int buttonHistoricalDispositions = 2131493183;
			public const int buttonPrompt = 2131493184;
			public const int buttonVal = 2131493185;
			public const int date_tv = 2131493186;
			public const int display_Prompt = 2131493187;
			public const int display_Value = 2131493188;
			public const int disposition_tv = 2131493189;
			public const int DOB_textView = 2131493190;
			public const int editTextTransactionLandingDisposition = 2131493191;
			public const int help_image = 2131493192;
			public const int hit_imgHitPhoto = 2131493193;
			public const int hit_llDataControl = 2131493194;
			public const int hit_llHitControl = 2131493195;
			public const int hit_llHitPhoto = 2131493196;
			public const int hit_pbProgressBar = 2131493197;
			public const int hit_svScrollView = 2131493198;
			public const int hit_txtHitCount = 2131493199;
			public const int hit_txtNext = 2131493200;
			public const int hit_txtPrev = 2131493201;
			public const int hit_txtSubResultType = 2131493202;
			public const int hitControl = 2131493203;
			public const int ibcapture = 2131493204;
			public const int imagePreview = 2131493205;
			public const int imageTransactionLanding1 = 2131493206;
			public const int imageTransactionLanding2 = 2131493207;
			public const int imageView1 = 2131493208;
			public const int imageViewHitPhoto = 2131493209;
			public const int imageViewProbePhoto = 2131493210;
			public const int imgDisplayBigger = 2131493211;
			public const int imgProbe = 2131493212;
			public const int imgScaleImageView = 2131493213;
			public const int imgTCN = 2131493214;
			public const int imgTransactionLandingIrisLeft = 2131493215;
			public const int imgTransactionLandingIrisRight = 2131493216;
			public const int iris_result_type_layout = 2131493217;
			public const int iris_sub_result_type_layout = 2131493218;
			public const int iris_tableRow_linearLayout = 2131493219;
			public const int iv_transaction_item_image = 2131493220;
			public const int layout_transactionenroll = 2131493221;
			public const int layoutAdditionalSearches = 2131493222;
			public const int layoutAdditionalSearchesButtons = 2131493223;
			public const int layoutDatePrinted = 2131493224;
			public const int layoutDisplayHits = 2131493225;
			public const int layoutDisplayHitsTop = 2131493226;
			public const int layoutForm = 2131493227;
			public const int layoutName = 2131493228;
			public const int layoutNameDatePrinted = 2131493229;
			public const int layoutStatus = 2131493230;
			public const int layoutTransactionLanding = 2131493231;
			public const int linearLayout1 = 2131493232;
			public const int linearLayout2 = 2131493233;
			public const int linearLayout3 = 2131493234;
			public const int linearLayoutAdditionalSearches = 2131493235;
			public const int linearLayoutAdditionalSearchesButtons = 2131493236;
			public const int linearLayoutDataControl = 2131493237;
			public const int linearLayoutDatePrinted = 2131493238;
			public const int linearLayoutDisplayHits = 2131493239;
			public const int linearLayoutDisplayHitsTop = 2131493240;
			public const int linearLayoutHitControl = 2131493241;
			public const int linearLayoutHitPhoto = 2131493242;
			public const int linearLayoutName = 2131493243;
			public const int linearLayoutNameDatePrinted = 2131493244;
			public const int linearLayoutProbePhoto = 2131493245;
			public const int linearLayoutTransactionLanding = 2131493246;
			public const int linearLayoutTransactionLandingTCN = 2131493247;
			public const int ll_transaction_item_bottom = 2131493248;
			public const int ll_transaction_item_top = 2131493249;
			public const int ll_transaction_line = 2131493250;
			public const int llDisplayHits = 2131493251;
			public const int llMain = 2131493252;
			public const int llTransactionLanding = 2131493253;
			public const int menuDeviceInfo = 2131493254;
			public const int menuFPCaptureAutoNext = 2131493255;
			public const int menuFPCaptureBeep = 2131493256;
			public const int menuFPCaptureNFIQScore = 2131493257;
			public const int menuFPCaptureVibrate = 2131493258;
			public const int mnuOptionsBoardInfo = 2131493259;
			public const int mnuOptionsCaptureAssoc = 2131493260;
			public const int mnuOptionsChangeDeviceType = 2131493390;
			public const int mnuOptionsChangePassword = 2131493261;
			public const int mnuOptionsCheckConnection = 2131493262;
			public const int mnuOptionsClearTransactions = 2131493263;
			public const int mnuOptionsDebugPhoneLogClear = 2131493264;
			public const int mnuOptionsDebugPhoneLogSend = 2131493265;
			public const int mnuOptionsDeviceInfo = 2131493266;
			public const int mnuOptionsNewUI = 2131493267;
			public const int mnuOptionsResponseBeep = 2131493268;
			public const int mnuOptionsResponseVibrate = 2131493269;
			public const int mnuOptionsRetention = 2131493270;
			public const int mnuOptionsRFP = 2131493271;
			public const int mnuOptionsTestFPScanner = 2131493272;
			public const int mnuOptionsTestIrisScanner = 2131493273;
			public const int mnuOptionsTestMode = 2131493274;
			public const int mWebViewADFSLogin = 2131493275;
			public const int name_tv = 2131493276;
			public const int nameTCN_tv = 2131493277;
			public const int nameTine_tv = 2131493278;
			public const int password_change_form = 2131493279;
			public const int password_change_status = 2131493280;
			public const int password_change_status_message = 2131493281;
			public const int pbRightInProgress = 2131493282;
			public const int pbSearchHits = 2131493283;
			public const int photoID = 2131493284;
			public const int progressBar = 2131493285;
			public const int scrollView = 2131493286;
			public const int ScrollView = 2131493287;
			public const int scrollViewTransactionLanding = 2131493288;
			public const int spinnerTransactionLandingDisposition = 2131493289;
			public const int svMainScrollView = 2131493290;
			public const int svTransactionLandingScrollView = 2131493291;
			public const int text_html = 2131493292;
			public const int textViewC1 = 2131493293;
			public const int textViewC2 = 2131493294;
			public const int textViewC3 = 2131493295;
			public const int textViewDatePrinted = 2131493296;
			public const int textViewDatePrintedPrompt = 2131493297;
			public const int textViewHitPhoto = 2131493298;
			public const int textViewLineNumber = 2131493299;
			public const int textViewM2 = 2131493300;
			public const int textViewN4 = 2131493301;
			public const int textViewN5 = 2131493302;
			public const int textViewN6 = 2131493303;
			public const int textViewN9 = 2131493304;
			public const int textViewName = 2131493305;
			public const int textViewNamePrompt = 2131493306;
			public const int textViewNext = 2131493307;
			public const int textViewP1 = 2131493308;
			public const int textViewP2 = 2131493309;
			public const int textViewPrev = 2131493310;
			public const int textViewProbePhoto = 2131493311;
			public const int textViewTransactionLanding = 2131493312;
			public const int textViewTransactionLandingDatePrinted = 2131493313;
			public const int textViewTransactionLandingDatePrintedPrompt = 2131493314;
			public const int textViewTransactionLandingTCN = 2131493315;
			public const int textViewTransactionLandingTCNPrompt = 2131493316;
			public const int tv_transaction_item_age = 2131493317;
			public const int tv_transaction_item_date = 2131493318;
			public const int tv_transaction_item_disposition = 2131493319;
			public const int tv_transaction_item_dob = 2131493320;
			public const int tv_transaction_item_location = 2131493321;
			public const int tv_transaction_item_name = 2131493322;
			public const int tv_transaction_item_tcn = 2131493323;
			public const int tv_transaction_item_tcn_type = 2131493324;
			public const int txtIBInstructions = 2131493325;
			public const int txtMessageBox = 2131493326;
			public const int txtStatus = 2131493327;
			public const int txtView_ErrorMessage = 2131493328;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			public const int cancel_button_image_alpha = 2131361792;
			public const int status_bar_notification_info_maxnum = 2131361793;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			public const int activity_adfslogin = 2130968576;
			public const int activity_association = 2130968577;
			public const int activity_check_url = 2130968578;
			public const int activity_code_picker = 2130968579;
			public const int activity_device_info = 2130968580;
			public const int activity_display_image = 2130968581;
			public const int activity_display_record = 2130968582;
			public const int activity_display_sub_record = 2130968583;
			public const int activity_display_sub_record_imagelist = 2130968584;
			public const int activity_enroll_data = 2130968585;
			public const int activity_enroll_instructions = 2130968586;
			public const int activity_first_url = 2130968587;
			public const int activity_fr_reason = 2130968588;
			public const int activity_fr_user_acknowledgement = 2130968589;
			public const int activity_g2_user_prompt_power = 2130968590;
			public const int activity_historical_dispositions = 2130968591;
			public const int activity_iddk2000capture = 2130968592;
			public const int activity_iris_capture_identifi = 2130968593;
			public const int activity_login = 2130968594;
			public const int activity_password_expire_warning = 2130968595;
			public const int activity_pasword_change = 2130968596;
			public const int activity_photo_capture = 2130968597;
			public const int activity_prompt_user = 2130968598;
			public const int activity_retention = 2130968599;
			public const int activity_review = 2130968600;
			public const int activity_rfp = 2130968601;
			public const int activity_scale_image = 2130968602;
			public const int activity_scanner_capture_identifi = 2130968603;
			public const int activity_shell_num = 2130968604;
			public const int activity_text_blob = 2130968605;
			public const int activity_transaction_landing = 2130968606;
			public const int activity_view_irises = 2130968607;
			public const int activity_view_prints = 2130968608;
			public const int dialog_authprompt = 2130968609;
			public const int dialog_userinputsingle = 2130968610;
			public const int dropdown_item = 2130968611;
			public const int ib_scan_port = 2130968612;
			public const int list_item_disposition = 2130968613;
			public const int list_item_mobileid = 2130968614;
			public const int list_item_mobileidnewui = 2130968615;
			public const int Main = 2130968616;
			public const int notification_action = 2130968617;
			public const int notification_action_tombstone = 2130968618;
			public const int notification_media_action = 2130968619;
			public const int notification_media_cancel_action = 2130968620;
			public const int notification_template_big_media = 2130968621;
			public const int notification_template_big_media_custom = 2130968622;
			public const int notification_template_big_media_narrow = 2130968623;
			public const int notification_template_big_media_narrow_custom = 2130968624;
			public const int notification_template_custom_big = 2130968625;
			public const int notification_template_icon_group = 2130968626;
			public const int notification_template_lines_media = 2130968627;
			public const int notification_template_media = 2130968628;
			public const int notification_template_media_custom = 2130968629;
			public const int notification_template_part_chronometer = 2130968630;
			public const int notification_template_part_time = 2130968631;
			public const int spinner_text_layout = 2130968632;
			public const int activity_displaydata = 2130968633;
			public const int activity_transactionlanding_iris = 2130968634;
			public const int activity_transactionlandingfr = 2130968635;
			public const int ADFSLogin = 2130968636;
			public const int AuthenticationDialog = 2130968637;
			public const int auto_collector_inquiry_list_item = 2130968638;
			public const int CodePicker = 2130968639;
			public const int dialog_confirm_any_message = 2130968640;
			public const int dialog_pass_expire_warn = 2130968641;
			public const int displayImageLayout = 2130968642;
			public const int DisplaySubRecordImageList = 2130968643;
			public const int FirstURL = 2130968644;
			public const int FRReason = 2130968645;
			public const int G2UserPromptPower = 2130968646;
			public const int HistoricalDispositions = 2130968647;
			public const int HtmlDialog = 2130968648;
			public const int iris_capture_identifi = 2130968649;
			public const int iris_listview_row_new_ui = 2130968650;
			public const int iris_listview_row_old_ui = 2130968651;
			public const int MessageBox = 2130968652;
			public const int otg_list_item = 2130968653;
			public const int PasswordChange = 2130968654;
			public const int powerbutton_help = 2130968655;
			public const int Retention = 2130968656;
			public const int Review = 2130968657;
			public const int RFP = 2130968658;
			public const int ScaleImage = 2130968659;
			public const int ScannerCaptureIB = 2130968660;
			public const int ScannerScreenIdentiFI = 2130968661;
			public const int transactionenroll = 2130968662;
			public const int TransactionLanding = 2130968663;
			public const int TransactionRowFR = 2130968664;
			public const int TransactionRowFRNew2 = 2130968665;
			public const int viewirises_activity = 2130968666;
			public const int viewprints_activity = 2130968667;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			public const int menu_display_record = 2131623936;
			public const int menu_login = 2131623937;
			public const int menu_main = 2131623938;
			public const int menu_maincontext = 2131623939;
			public const int menu_scanner_capture_ib = 2131623940;
			public const int menu_text_blob = 2131623941;
			public const int capture_ib = 2131623942;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Mipmap {
			public const int ic_launcher = 2130903040;
			public const int ic_launcher_round = 2130903041;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			public const int capture = 2131099648;
			public const int capture_aborted_heather = 2131099649;
			public const int capture_finished = 2131099650;
			public const int device_detected = 2131099651;
			public const int device_disconnected = 2131099652;
			public const int eye_detected = 2131099653;
			public const int eye_detected_heather = 2131099654;
			public const int eye_detected_kate = 2131099655;
			public const int eye_detected_mike = 2131099656;
			public const int eye_detected_ryan = 2131099657;
			public const int eye_qualified = 2131099658;
			public const int eye_qualified_heather = 2131099659;
			public const int keep_moving = 2131099660;
			public const int keepmoving = 2131099661;
			public const int move_eye_closer_heather = 2131099662;
			public const int move_eye_farther_heather = 2131099663;
			public const int move_eye_heather = 2131099664;
			public const int move_eye_kate = 2131099665;
			public const int move_eye_mike = 2131099666;
			public const int move_eye_ryan = 2131099667;
			public const int no_eye_detected_heather = 2131099668;
			public const int no_eye_qualified_heather = 2131099669;
			public const int put_your_eye_close = 2131099670;
			public const int start = 2131099671;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String {
			public const int ApplicationName = 2131427334;
			public const int Hello = 2131427333;
			public const int Identifi_demo = 2131427359;
			public const int TAG_IMAGE = 2131427442;
			public const int TAG_TEXTBLOB = 2131427441;
			public const int TAG_TITLE = 2131427440;
			public const int adfs_restart = 2131427466;
			public const int app_name = 2131427329;
			public const int app_version = 2131427553;
			public const int association_capturephoto = 2131427485;
			public const int association_description = 2131427484;
			public const int association_instructions = 2131427482;
			public const int association_moniker = 2131427483;
			public const int battery = 2131427360;
			public const int cancel = 2131427339;
			public const int capture = 2131427335;
			public const int capture_1_fp = 2131427361;
			public const int capture_2_fp = 2131427362;
			public const int capture_4_fp = 2131427363;
			public const int capture_mode = 2131427364;
			public const int capture_roll_fp = 2131427365;
			public const int capture_seq_name = 2131427340;
			public const int capturephotoapprove_imageview = 2131427487;
			public const int capturephotopreview_imagedesc = 2131427486;
			public const int changepassword_newpassword = 2131427479;
			public const int changepassword_newpasswordconfirm = 2131427480;
			public const int changepassword_oldpassword = 2131427478;
			public const int changepassword_progress = 2131427481;
			public const int changepassword_username = 2131427477;
			public const int checkurl_url = 2131427456;
			public const int choose_image_index = 2131427366;
			public const int clear_saved_fp_images = 2131427367;
			public const int close_scanner_btn = 2131427341;
			public const int codepicker_instructions = 2131427461;
			public const int connect = 2131427368;
			public const int device_count_default = 2131427342;
			public const int device_count_name = 2131427343;
			public const int deviceinfo_androidinfo = 2131427446;
			public const int deviceinfo_appversion = 2131427452;
			public const int deviceinfo_irisscannerserialnumber = 2131427451;
			public const int deviceinfo_phonemachinename = 2131427445;
			public const int deviceinfo_phoneserialnumber = 2131427447;
			public const int deviceinfo_phonesim = 2131427448;
			public const int deviceinfo_scannersdk = 2131427450;
			public const int deviceinfo_scannerserialnumber = 2131427449;
			public const int deviceinfo_submitdata = 2131427454;
			public const int deviceinfo_url = 2131427453;
			public const int disconnect = 2131427369;
			public const int displayimage_imagedesc = 2131427540;
			public const int displayirises_irisleft = 2131427545;
			public const int displayirises_irisright = 2131427546;
			public const int displayprints_print1 = 2131427538;
			public const int displayprints_print2 = 2131427539;
			public const int displayprints_printlabel = 2131427537;
			public const int displayrecord_agecolon = 2131427522;
			public const int displayrecord_associationdescription = 2131427534;
			public const int displayrecord_associationinformation = 2131427532;
			public const int displayrecord_associationnamegiven = 2131427533;
			public const int displayrecord_associationphoto = 2131427531;
			public const int displayrecord_datecolon = 2131427519;
			public const int displayrecord_dateprinted = 2131427527;
			public const int displayrecord_descriptioncolon = 2131427525;
			public const int displayrecord_dispositioncolon = 2131427526;
			public const int displayrecord_dobcolon = 2131427521;
			public const int displayrecord_hitcount = 2131427516;
			public const int displayrecord_hitphoto = 2131427535;
			public const int displayrecord_name = 2131427517;
			public const int displayrecord_namecolon = 2131427518;
			public const int displayrecord_next = 2131427514;
			public const int displayrecord_prev = 2131427515;
			public const int displayrecord_recordinfo = 2131427529;
			public const int displayrecord_refresh = 2131427528;
			public const int displayrecord_score = 2131427523;
			public const int displayrecord_scorecolon = 2131427524;
			public const int displayrecord_searchdatecolon = 2131427520;
			public const int displayrecord_viewprints = 2131427530;
			public const int displaysubrecord_subresulttypecolon = 2131427536;
			public const int disposition_commentcolon = 2131427513;
			public const int disposition_dispositioncolon = 2131427512;
			public const int done = 2131427389;
			public const int email_image = 2131427344;
			public const int empty = 2131427370;
			public const int enlarge = 2131427345;
			public const int enrolldata_face = 2131427542;
			public const int enrolldata_fp = 2131427543;
			public const int enrolldata_instructions = 2131427541;
			public const int enrolldata_iris = 2131427544;
			public const int enrollinstructions_instr = 2131427475;
			public const int enrollinstructions_progress = 2131427476;
			public const int finger_leftindex = 2131427400;
			public const int finger_leftlittle = 2131427403;
			public const int finger_leftmiddle = 2131427401;
			public const int finger_leftring = 2131427402;
			public const int finger_leftthumb = 2131427399;
			public const int finger_rightindex = 2131427395;
			public const int finger_rightlittle = 2131427398;
			public const int finger_rightmiddle = 2131427396;
			public const int finger_rightring = 2131427397;
			public const int finger_rightthumb = 2131427394;
			public const int firsturl_devicetype = 2131427458;
			public const int firsturl_url = 2131427457;
			public const int fp_image = 2131427371;
			public const int frame_time_default = 2131427346;
			public const int frame_time_name = 2131427347;
			public const int frreason_other = 2131427463;
			public const int frreason_select = 2131427462;
			public const int get_firm_version = 2131427372;
			public const int get_fp_power_status = 2131427373;
			public const int get_library_version = 2131427374;
			public const int get_model_number = 2131427375;
			public const int get_nfiq_score = 2131427376;
			public const int get_segmented_fp_image = 2131427377;
			public const int get_wsq_image = 2131427378;
			public const int instruction = 2131427379;
			public const int lefteye = 2131427336;
			public const int link_status = 2131427380;
			public const int listitem_detail = 2131427444;
			public const int listitem_title = 2131427443;
			public const int login_capture = 2131427470;
			public const int login_enrollfinger = 2131427474;
			public const int login_instr = 2131427473;
			public const int login_itemdesc = 2131427472;
			public const int login_password = 2131427468;
			public const int login_progress = 2131427471;
			public const int login_signin = 2131427469;
			public const int login_username = 2131427467;
			public const int logo = 2131427381;
			public const int logo_img = 2131427348;
			public const int main_captureassociation = 2131427432;
			public const int main_captureoneenroll = 2131427408;
			public const int main_captureonefp = 2131427405;
			public const int main_captureonefr = 2131427406;
			public const int main_captureoneiris = 2131427407;
			public const int main_cellstrength = 2131427437;
			public const int main_changepassword = 2131427424;
			public const int main_checkurl = 2131427423;
			public const int main_coldate = 2131427411;
			public const int main_colname = 2131427410;
			public const int main_colstatus = 2131427409;
			public const int main_debugphonelog = 2131427427;
			public const int main_debugphonelogclear = 2131427428;
			public const int main_deviceinfo = 2131427425;
			public const int main_deviceinfog2 = 2131427426;
			public const int main_enhancedtestmode = 2131427439;
			public const int main_errmsgs = 2131427436;
			public const int main_fingers = 2131427435;
			public const int main_newui = 2131427438;
			public const int main_reason = 2131427417;
			public const int main_responsebeep = 2131427433;
			public const int main_responsevibrate = 2131427434;
			public const int main_resubmit = 2131427412;
			public const int main_review = 2131427413;
			public const int main_rfp = 2131427416;
			public const int main_rfpshort = 2131427415;
			public const int main_testfpscanner = 2131427430;
			public const int main_testirisscanner = 2131427431;
			public const int main_timinginfo = 2131427418;
			public const int main_transactionretention = 2131427414;
			public const int main_transactions = 2131427404;
			public const int main_transactionsclear = 2131427429;
			public const int main_viewirises = 2131427422;
			public const int main_viewprints = 2131427420;
			public const int main_viewprobe = 2131427421;
			public const int main_viewtcns = 2131427419;
			public const int model = 2131427382;
			public const int next = 2131427392;
			public const int no = 2131427391;
			public const int ok = 2131427337;
			public const int open_scanner_btn = 2131427349;
			public const int photocapture_faceoverlay = 2131427550;
			public const int photocapture_flash = 2131427551;
			public const int photocapture_takepicture = 2131427549;
			public const int power_off_fp = 2131427383;
			public const int power_on_fp = 2131427384;
			public const int preview_image = 2131427350;
			public const int promptuser_cancel = 2131427332;
			public const int promptuser_instructions = 2131427330;
			public const int promptuser_update = 2131427331;
			public const int reader_desc = 2131427385;
			public const int refresh_btn = 2131427351;
			public const int response = 2131427386;
			public const int retention_instructions = 2131427459;
			public const int retry = 2131427393;
			public const int review_comment = 2131427465;
			public const int review_instructions = 2131427464;
			public const int rfp_instructions = 2131427460;
			public const int righteye = 2131427338;
			public const int scannercapture_capture = 2131427488;
			public const int scannercapture_choose_hand = 2131427495;
			public const int scannercapture_fpcaptureautonext = 2131427493;
			public const int scannercapture_fpcapturebeep = 2131427490;
			public const int scannercapture_fpcapturenfiqscore = 2131427491;
			public const int scannercapture_fpcapturevibrate = 2131427492;
			public const int scannercapture_lefthand = 2131427497;
			public const int scannercapture_preview_image = 2131427498;
			public const int scannercapture_previewimage = 2131427489;
			public const int scannercapture_recapture = 2131427494;
			public const int scannercapture_righthand = 2131427496;
			public const int select_saved_index = 2131427387;
			public const int serial_number = 2131427388;
			public const int shellnum_prompt = 2131427455;
			public const int slapshot_strings = 2131427552;
			public const int spoof_enable = 2131427352;
			public const int spoof_level = 2131427353;
			public const int start_capture_btn = 2131427354;
			public const int status_bar_notification_info_overflow = 2131427328;
			public const int status_default = 2131427355;
			public const int status_name = 2131427356;
			public const int stop_capture_btn = 2131427357;
			public const int textblob_font_larger = 2131427548;
			public const int textblob_font_smaller = 2131427547;
			public const int transactionlanding_additionalsearches = 2131427502;
			public const int transactionlanding_candidate = 2131427509;
			public const int transactionlanding_dateprinted = 2131427499;
			public const int transactionlanding_disposition = 2131427503;
			public const int transactionlanding_dispositionaction = 2131427504;
			public const int transactionlanding_dispositiondescription = 2131427505;
			public const int transactionlanding_historicaldispositions = 2131427506;
			public const int transactionlanding_hit = 2131427511;
			public const int transactionlanding_hitphoto = 2131427508;
			public const int transactionlanding_probe = 2131427510;
			public const int transactionlanding_probephoto = 2131427507;
			public const int transactionlanding_tcn = 2131427500;
			public const int transactionlanding_transactioninfo = 2131427501;
			public const int usb_device_name = 2131427358;
			public const int yes = 2131427390;
			public const int ActivityMainTitle = 2131427554;
			public const int AppInfo = 2131427555;
			public const int AppName = 2131427556;
			public const int BUILD = 2131427557;
			public const int configurationServer = 2131427558;
			public const int event_app_exit_timeout = 2131427559;
			public const int ImageListHitId = 2131427560;
			public const int mobileApp = 2131427561;
			public const int PopUpName = 2131427562;
			public const int PopUpText = 2131427563;
			public const int Prompt = 2131427564;
			public const int string_APPVERSION = 2131427565;
			public const int thumbnail_tag = 2131427566;
			public const int Value = 2131427567;
			public const int version_label = 2131427568;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			public const int AppTheme = 2131165197;
			public const int DividerHorizontal = 2131165200;
			public const int DividerVertical = 2131165201;
			public const int TabStyle = 2131165199;
			public const int TextAppearance_Compat_Notification = 2131165190;
			public const int TextAppearance_Compat_Notification_Info = 2131165191;
			public const int TextAppearance_Compat_Notification_Info_Media = 2131165184;
			public const int TextAppearance_Compat_Notification_Line2 = 2131165196;
			public const int TextAppearance_Compat_Notification_Line2_Media = 2131165188;
			public const int TextAppearance_Compat_Notification_Media = 2131165185;
			public const int TextAppearance_Compat_Notification_Time = 2131165192;
			public const int TextAppearance_Compat_Notification_Time_Media = 2131165186;
			public const int TextAppearance_Compat_Notification_Title = 2131165193;
			public const int TextAppearance_Compat_Notification_Title_Media = 2131165187;
			public const int Widget_Compat_NotificationActionContainer = 2131165194;
			public const int Widget_Compat_NotificationActionText = 2131165195;
			public const int Widget_Support_CoordinatorLayout = 2131165189;
			public const int generalnotitle = 2131165198;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Xml {
			public const int device_filter = 2131034112;
			public const int file_paths = 2131034113;
			public const int network_security_config = 2131034114;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
		
		public class Styleable {
			public static int[] ColorStateListItem;
			public const int ColorStateListItem_alpha = 2;
			public const int ColorStateListItem_android_alpha = 1;
			public const int ColorStateListItem_android_color = 0;
			public static int[] CoordinatorLayout;
			public const int CoordinatorLayout_keylines = 0;
			public const int CoordinatorLayout_statusBarBackground = 1;
			public static int[] CoordinatorLayout_Layout;
			public const int CoordinatorLayout_Layout_android_layout_gravity = 0;
			public const int CoordinatorLayout_Layout_layout_anchor = 2;
			public const int CoordinatorLayout_Layout_layout_anchorGravity = 4;
			public const int CoordinatorLayout_Layout_layout_behavior = 1;
			public const int CoordinatorLayout_Layout_layout_dodgeInsetEdges = 6;
			public const int CoordinatorLayout_Layout_layout_insetEdge = 5;
			public const int CoordinatorLayout_Layout_layout_keyline = 3;
			public static int[] FontFamily;
			public const int FontFamily_fontProviderAuthority = 0;
			public const int FontFamily_fontProviderCerts = 3;
			public const int FontFamily_fontProviderFetchStrategy = 4;
			public const int FontFamily_fontProviderFetchTimeout = 5;
			public const int FontFamily_fontProviderPackage = 1;
			public const int FontFamily_fontProviderQuery = 2;
			public static int[] FontFamilyFont;
			public const int FontFamilyFont_android_font = 0;
			public const int FontFamilyFont_android_fontStyle = 2;
			public const int FontFamilyFont_android_fontVariationSettings = 4;
			public const int FontFamilyFont_android_fontWeight = 1;
			public const int FontFamilyFont_android_ttcIndex = 3;
			public const int FontFamilyFont_font = 6;
			public const int FontFamilyFont_fontStyle = 5;
			public const int FontFamilyFont_fontVariationSettings = 8;
			public const int FontFamilyFont_fontWeight = 7;
			public const int FontFamilyFont_ttcIndex = 9;
			public static int[] GradientColor;
			public const int GradientColor_android_centerColor = 7;
			public const int GradientColor_android_centerX = 3;
			public const int GradientColor_android_centerY = 4;
			public const int GradientColor_android_endColor = 1;
			public const int GradientColor_android_endX = 10;
			public const int GradientColor_android_endY = 11;
			public const int GradientColor_android_gradientRadius = 5;
			public const int GradientColor_android_startColor = 0;
			public const int GradientColor_android_startX = 8;
			public const int GradientColor_android_startY = 9;
			public const int GradientColor_android_tileMode = 6;
			public const int GradientColor_android_type = 2;
			public static int[] GradientColorItem;
			public const int GradientColorItem_android_color = 0;
			public const int GradientColorItem_android_offset = 1;
			
			static Styleable() {
				ColorStateListItem = new int[] { 16843173, 16843551, 2130771977 };
				CoordinatorLayout = new int[] { 2130771969, 2130771970 };
				CoordinatorLayout_Layout = new int[] { 16842931, 2130771971, 2130771972, 2130771973, 2130771974, 2130771975, 2130771976 };
				FontFamily = new int[] { 2130771978, 2130771979, 2130771980, 2130771981, 2130771982, 2130771983 };
				FontFamilyFont = new int[] { 16844082, 16844083, 16844095, 16844143, 16844144, 2130771984, 2130771985, 2130771986, 2130771987, 2130771988 };
				GradientColor = new int[] { 16843165, 16843166, 16843169, 16843170, 16843171, 16843172, 16843265, 16843275, 16844048, 16844049, 16844050, 16844051 };
				GradientColorItem = new int[] { 16843173, 16844052 };
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
        
	}
}

#pragma warning restore 1591
