using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using System.IO;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Java.IO;
using Java.Lang;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Newtonsoft.Json;
using Android.Hardware.Usb;
using Newtonsoft.Json.Linq;

namespace MobileID
{
    /// <summary>
    /// This Android activity implements the main UI screen on an IdentiFi Mobile device.
    /// </summary>
    [Activity(Label = "MobileID", Name = "MobileID.MobileID.MainActivity", MainLauncher = true, Icon = "@drawable/ic_launcher", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    [Obsolete]
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        // The configuration preferences singleton 
        private AppPreferences m_oAppPreferences = null;

        // The URL on the Server where transactions are sent to
        private string m_sURL = "";
        // Findings tell us whether to capture photo or not for facial recognition
        private bool m_bUsePhotoCaptureActivityInsteadOfNativeActivity;

        // I will allow the Username to persist throughout the entire app thread.
        private string m_sUsername = "";

        // Member variables for reviewing transactions.

        // Flag indicates whether the server has an MU update for us.
        private bool m_bMUUpdateRequired;

        // Indicates that the device type/password has changed, so the app needs to destroy itself and re-start at the login screen.
        private bool m_bReInitForRegistration;

        // Indicates whether the main activity has completed init processing.
        private bool m_bMainActivityInited;

        // Indicates the app has been updated and therefor the database may need conversion
        private bool m_bAppVersionChanged;

        // Indicates the app has been updated (not first run) and the app has to display message    
        private bool m_bAppVersionChangedMessage;

        // Indicates that we have completed the initial poll of the timer.
        private bool m_bFirstPollComplete;

        // Indicates that we need to check the app init settings.
        private bool m_bCheckInit;

        // Indicates that the app is in the paused state
        private bool m_bPaused;

        // Indicates that we are testing the FP scanner from the Configuration screen.
        private bool m_bTestScanner;

        // Indicates that an error was loaded by SetStatusMessage().
        private bool m_bError;

        // Indicates that the status list changed and needs to be redisplayed
        private bool m_bListChanged;

        // Indicates that the status list changed and needs to be redisplayed for FR
        private bool m_bListChangedFR;

        // Indicates that the status list changed and needs to be redisplayed for Iris
        private bool m_bListChangedIris;

        // Indicates that the status list changed and needs to be redisplayed for Enroll
        private bool m_bListChangedEnroll;

        // Indicates that a new response from the server just received and needs to be displayed
        private bool m_bNewResponse;

        // Indicates that a new response from the server just received and needs to be displayed for FR
        private bool m_bNewResponseFR;

        // Indicates that a new response from the server just received and needs to be displayed for Iris
        private bool m_bNewResponseIris;

        // Indicates that the login password has expired
        private bool m_bLoginPasswordExpired;

        // Indicates that the login password expired message
        private string m_sLoginPasswordExpiredMsg;

        // Indicates that the login password expires warning
        private bool m_bLoginPasswordExpireWarning;

        // Indicates that the login password expires warning message
        private string m_sLoginPasswordExpireWarningMsg;

        // Indicates that there is a login warning
        private bool m_bLoginWarning;

        // Indicates that the login warning message
        private string m_sLoginWarningMsg;

        // Holds the current user's finger to verify
        private int m_iUserFinger;

        // Holds the current user's finger image
        private byte[] m_oUserFingerWSQ;

        // Holds the current user's enrolled fingers to verify
        private int[] m_iUserEnrolledFingers;

        // Holds the user's number of enrolled fingers
        private int m_iNumUserEnrolledFingers;

        // Holds the user's enrolled fingers that are available for fingerprint verification
        private string m_sUserEnrolledFingers;

        // Indicates that the user failed verification
        private bool m_bUserVerifyFailed;

        // Indicates that the finger prints are two fingers
        private bool m_bTwoFinger;

        //file path for IDFI
        private Java.IO.File m_oFilesDir;

        // The last file name for the BMP images of fingerprints captured via capture buttons being pressed.
        private string m_sFP1FileNameBMP;

        // The last file name for the WSQ images of fingerprints captured via capture buttons being pressed.
        private string m_sFP1FileNameWSQ;

        // The second last file name for the BMP images of fingerprints captured via capture buttons being pressed.
        private string m_sFP2FileNameBMP;

        // The second last file name for the WSQ images of fingerprints captured via capture buttons being pressed.
        private string m_sFP2FileNameWSQ;

        // The right iris file name for the PNG image of iris captured via capture buttons being pressed.
        private string m_sIrisRightFileNamePNG;

        // The left iris file name for the PNG image of iris captured via capture buttons being pressed.
        private string m_sIrisLeftFileNamePNG;

        // Indicates that we are finishing initial setup for the app and should not display the login screens
        private bool m_bInitialSetupFinishing;

        // Indicates that we should early on kick off a search task to retrieve the user configuration which is pulled from the server                     
        private bool m_bRetrieveUserConfiguration;

        // Fingers that are allowed 
        private int m_iFinger1 = -1, m_iFinger2 = -1;
        /// <summary>
        /// Holds the allowed fingers as text, next to the numeric m_iFinger1 and m_iFinger2.
        /// </summary>
        private string m_sAllowedFingers = "";

        // Indicates that we should skip login
        private bool m_bSkipLogin;
        /// <summary>
        /// Used only together with m_bSkipLogin.
        /// </summary>
        private string m_sSkipLoginUsername = "";

        // Indicates that we should remember last username
        private bool m_bRememberLastUsername;

        // Indicates that we do not use a password
        private bool m_bNoPassword;

        // Indicates that we do not use a password, except for enroll
        private bool m_bPasswordForEnrollOnly;

        // Indicates that we use ADFS
        private bool m_bADFS;
        /// <summary>
        /// Used only together with m_bADFS.
        /// </summary>
        private string m_sADFSURL;
        /// <summary>
        /// A replacement value used with m_sADFSURL.
        /// </summary>
        private string m_sADFSURLReplaceValue;

        // Indicates the ADFS LOGOFF functionality should be activated
        private bool m_bADFSLogout;

        // Indicates the ADFS should use the external web browser for url
        private bool m_bADFSExternalBrowser;

        // Indicates that a device must require a user finger to be captured before logging in
        private bool m_bRequireUserFinger;

        // Indicates that a user may configure the app to enroll one or more user fingerprints.
        private bool m_bAllowUserFingerEnroll;

        // If a fingerprint verification fails, user may by pass verification at the next login.
        private bool m_bUserFingerEnrollSkipVerify;

        // The number of required finger prints to login
        private int m_iNumRequiredUserEnrolledFingers = -1;

        // Holds the user's allowed finger's from the CJIS data: S1 or S2
        private string m_sUserAllowedFingers = "";

        // Indicates that an enabled device must register and may not have a network connection.
        private bool m_bRegisterMachineOnly;

        // Custom device registration instructions if the application is pending or registered.
        private string m_sCustomDeviceRegistrationErrorMessage = "";
        /// <summary>
        /// The pending-state counterpart of m_sCustomDeviceRegistrationErrorMessage.
        /// </summary>
        private string m_sCustomDeviceRegistrationPendingMessage = "";

        // A custom message displayed in the user notification bar.
        private string m_sUserNotification = "";

        // Indicates that we search the send queue and not the retained history database if true
        private bool m_bSearchQueue;

        // Indicates that the web service returned no CJIS data         
        private bool m_bNoCJISData;

        // Display or hide the name column
        private bool m_bHideNameColumn;

        // Date
        private bool m_bShowDateColumn;

        // FR Score
        private bool m_bShowFRScoreColumn;

        // Iris Score
        private bool m_bShowIrisScoreColumn;

        // The DateTime of the last recorded activity
        private DateTime m_dLastActivity;

        // The count of how many Result Types there are.
        //   Mobile ID supports 12 result types, including Match, No Match, and Decline To Answer.  The list will recognize
        //   if some of these types are not available for a given site, and count accordingly.
        private int m_iNumResultTypes;

        // The content list of how many Result Types there are; "" if the type is not used on any transaction for the account.
        private string[] m_sResultTypes;

        // The content list of how many Result Types there are; may be "" in a situation where web service pulled no result types from the database.
        private IList<string> m_sResultTypes_TextBlobType;

        // The number of sub-selections under Match and No Match that are available for this site.
        private int m_iNumSubResultTypes;

        // The values that can be sent under Match and No Match to express why the type is assigned; sub-selection can always be NULL.
        private int[] m_iSubResultTypesVals;

        // The descriptions of the available sub-statuses for Match and No Match.
        private string[] m_sSubResultTypesDescriptions;

        // TEXTBLOB-TYPE: The same data as m_sSubResultTypesDescriptions but without spinner part of the list item; may be "" in a situation where web service pulled no subresult types from the database.
        IList<Java.Lang.Integer> m_iSubResultTypesVals_ImageListType;

        // Indicates that we need to include a review status
        private bool m_bReviewStatus;

        // Indicates that a reviewed record is required                 
        private bool m_bRequireReview;

        // The review status values to send in an upload
        private int[] m_iReviewStatusVals;

        // The descriptors of the available review statuses.
        private string[] m_sReviewStatusDescriptions;

        // The number of review statuses available for this site.  It is a good number to limit the size of the above arrays to.
        private int m_iNumReviewStatusValues;

        // Iris
        // ====

        // The count of how many Result Types there are.
        //   Mobile ID supports 12 result types, including Match, No Match, and Decline To Answer.  The list will recognize
        //   if some of these types are not available for a given site, and count accordingly.
        private int m_iIrisNumResultTypes;

        // The content list of how many Result Types there are; "" if the type is not used on any transaction for the account.
        private string[] m_sIrisResultTypes;

        // The content list of how many Result Types there are; may be "" in a situation where web service pulled no result types from the database.
        private IList<string> m_sIrisResultTypes_TextBlobType;

        // The number of sub-selections under Match and No Match that are available for this site.
        private int m_iIrisNumSubResultTypes;

        // The values that can be sent under Match and No Match to express why the type is assigned; sub-selection can always be NULL.
        private int[] m_iIrisSubResultTypesVals;

        // The descriptions of the available sub-statuses for Match and No Match.
        private string[] m_sIrisSubResultTypesDescriptions;

        // TEXTBLOB-TYPE: The same data as m_sSubResultTypesDescriptions but without spinner part of the list item; may be "" in a situation where web service pulled no subresult types from the database.
        IList<Java.Lang.Integer> m_iIrisSubResultTypesVals_ImageListType;

        // The review status values to send in an upload
        private int[] m_iIrisReviewStatusVals;

        // The descriptors of the available review statuses.
        private string[] m_sIrisReviewStatusDescriptions;

        // The number of review statuses available for this site.  It is a good number to limit the size of the above arrays to.
        private int m_iIrisNumReviewStatusValues;


        // Face
        // ====

        // The review status values to send in an upload
        private int[] m_iFRReviewStatusVals;

        // The descriptors of the available review statuses.
        private string[] m_sFRReviewStatusDescriptions;

        // The number of review statuses available for this site.  It is a good number to limit the size of the above arrays to.
        private int m_iFRNumReviewStatusValues;

        // NOTE: m_oUIImageDisplay is a member variable now due to the fact that the display image fragment is always instantiated.
        // Holds the UI image (if any; NULL if none) for a UI review session; the array size will be 0 if none.
        private byte[] m_oUIImageDisplay;

        // Holds the current transaction being displayed in dialogs.
        //MEMUSE:  We want to limit the use of the class-level variable to record displays only and null it afterward.
        private Transaction m_oTransactionDisplay;

        // Holds the current transaction being displayed in dialogs.
        //MEMUSE:  We want to limit the use of the class-level variable to record displays only and null it afterward.
        private TransactionFR m_oTransactionFRDisplay;

        // Holds the current transaction being displayed in dialogs.
        //MEMUSE:  We want to limit the use of the class-level variable to record displays only and null it afterward.
        private TransactionIris m_oTransactionIrisDisplay;

        // Indicates whether the device must prompt for an RFP
        private bool m_bRFP;

        // The RFPs loaded from the server and presented on the config and the main activity.
        private int m_iNumRFPs;
        /// <summary>
        /// Should be read together with m_iNumRFPs, which gives how many entries are in use.
        /// </summary>
        private string[] m_sRFPs;

        // Holds the value of the current selected RFP.
        private string m_sRFP;

        // The seconds at which to nag users about the lack of an RFP being set, directly on the main activity screen.
        private int m_iEmptyRFPMessageSeconds;
        /// <summary>
        /// Compared with m_iEmptyRFPMessageSeconds to space out repeated empty-RFP messages.
        /// </summary>
        private DateTime m_dLastEmptyRFPMessage;

        // Will not be a public member value... will rather pull from preferences as needed (I do not want to have to refactor too much code)...
        private string[] m_sResultTypesColored = new string[0];
        /// <summary>
        /// Prompts kept parallel to m_sResultTypesColored.
        /// </summary>
        private string[] m_sResultTypesColoredPrompts = new string[0];
        // These values will be hit values previously sent from the server
        private string[] m_sResultTypesColoredHitValues = new string[0];
        // These values will be no hit values previously sent from the server
        private string[] m_sResultTypesColoredNoHitValues = new string[0];
        // These values will be possible hit values previously sent from the server
        private string[] m_sResultTypesColoredPossibleHitValues = new string[0];

        // Under certain scenarios, we want to order the transactions the device uploads and searches by the IMEI stored with the Order
        // By default this is off
        private bool m_bIncludeRegistrationIMEI;
        /// <summary>
        /// Used only when m_bIncludeRegistrationIMEI is set.
        /// </summary>
        private string m_sIncludeRegistrationIMEISplitter;

        // Indicates whether we are fetching the FR data from the server
        private bool m_bFRUserAcknowledgement;
        /// <summary>
        /// A further acknowledgement switch that applies at capture time. The title and message
        /// below go with these flags.
        /// </summary>
        private bool m_bFRUserAcknowledgementOnCapture;
        /// <summary>
        /// Title text for the facial recognition user acknowledgement.
        /// </summary>
        private string m_sFRUserAcknowledgementTitle;
        /// <summary>
        /// Message text for the facial recognition user acknowledgement.
        /// </summary>
        private string m_sFRUserAcknowledgementMessage;

        // Indicates whether we display reasons for a facial recognition search
        private bool m_bFRReasons;
        // Indicates whether we display a free text prompt
        private bool m_bFRReasonsFreeText;
        /// <summary>
        /// Used only when m_bFRReasonsFreeText is set.
        /// </summary>
        private string m_sFRReasonsFreeTextPrompt;
        // Indicates the number of reasons, could be zero if user cannot enter a free text reason only
        private int m_iNumFRReasons;
        /// <summary>
        /// Should be read together with m_iNumFRReasons. That count can be zero when only free text
        /// is offered.
        /// </summary>
        private string[] m_sFRReasons;

        // Position to display pop up menu relative to
        private ListView m_lvTransactions;
        /// <summary>
        /// Screen position where the popup menu is anchored. It is a float, despite the "i" prefix.
        /// </summary>
        private float m_iContextMenuX;
        /// <summary>
        /// The vertical part of the popup menu anchor position, also a float.
        /// </summary>
        private float m_iContextMenuY;
        // The item which triggered the last context menu
        private int m_iContextMenuPosition;

        // Layout holding the list column headers
        private LinearLayout m_oLayoutColHeaders;

        // This is the object we are using to populate the new record upon a capture of new fingerprints.
        private Transaction m_oTransactionNew;

        // This is the object we are using to populate the new record upon a capture of new image.
        private TransactionFR m_oTransactionNewFR;

        // This is the object we are using to populate the new record upon a capture of new iris.
        private TransactionIris m_oTransactionNewIris;

        // This is the object we are using to populate the new record upon a new enrollment.
        private TransactionEnroll m_oTransactionNewEnroll;

        // The cache name, a concatenation of app ID / search GUID, for the returned fingerprints cached
        private string m_sCacheName;

        // Maximum dimensions of selected images for image review screens.  Corrects iPhone / iPad screen dimension issues.
        private int m_iNewProbeMaxWidth = -1;
        /// <summary>
        /// Paired with m_iNewProbeMaxWidth as the limits for images on the review screens.
        /// </summary>
        private int m_iNewProbeMaxHeight = -1;

        // Objects for the appearance of the 'hidden' progress bar which shows while sending.
        private ProgressBar m_oProgressBar;
        /// <summary>
        /// Status text shown next to m_oProgressBar.
        /// </summary>
        private TextView m_txtStatusMessage;

        // Objects for the appearance of an RFP selector which replaces the above mentioned progress bar / send message.
        private TextView m_txtRFP;
        /// <summary>
        /// Prompt text for the RFP selector that replaces the progress bar area.
        /// </summary>
        private TextView m_txtRFPPrompt;
        /// <summary>
        /// The spinner used to choose an RFP.
        /// </summary>
        private Spinner m_spinRFP;
        /// <summary>
        /// Two button layouts are kept, and m_bNewUI chooses which one applies.
        /// </summary>
        private LinearLayout m_oLayoutOldUIButtons;
        private LinearLayout m_oLayoutNewUIButtons;
        /// <summary>
        /// Each capture action has both a plain Button and an ImageButton form. Both must be kept
        /// in step.
        /// </summary>
        private Button m_btnCaptureOneFP;
        private Button m_btnCaptureOneFR;
        private Button m_btnCaptureOneIris;
        private Button m_btnCaptureOneEnroll;
        private ImageButton m_imgbtnCaptureOneFP;
        private ImageButton m_imgbtnCaptureOneFR;
        private ImageButton m_imgbtnCaptureOneIris;
        private ImageButton m_imgbtnCaptureOneEnroll;
        private Space m_space1;
        private Space m_space2;
        private Space m_space3;
        private Space m_space4;
        private Space m_space5;
        /// <summary>
        /// One action bar tab per modality, used when the new UI tabs are enabled.
        /// </summary>
        private ActionBar.Tab m_oFPTab;
        private ActionBar.Tab m_oFRTab;
        private ActionBar.Tab m_oIrisTab;
        private ActionBar.Tab m_oEnrollTab;

        // Handler and Runnable used for the auto-logged timer.
        private bool m_bTimersStarted;
        /// <summary>
        /// A Handler posts to the looper of the thread that created it. The auto-logoff runnable
        /// therefore runs on that thread, unlike the System.Threading timers below.
        /// </summary>
        private Handler m_hAutoLogoff;
        /// <summary>
        /// The same runnable instance must be used when removing callbacks from m_hAutoLogoff. A
        /// new instance would not cancel one already posted.
        /// </summary>
        private Java.Lang.Runnable m_rAutoLogoff;

        // A hidden, separate thread to process searches in the queue and get result for display
        private System.Threading.Timer m_oTimerSearches;
        /// <summary>
        /// Paired with m_oTimerSearches. The timer can fire again while an earlier callback is
        /// still running, so this flag is read and written across threads.
        /// </summary>
        private bool m_bTimerSearchesProcessing;

        // A hidden, separate thread to show status the activity result status messages on the UI.
        private System.Threading.Timer m_oTimerUI;
        /// <summary>
        /// Paired with m_oTimerUI in the same way as m_bTimerSearchesProcessing.
        /// </summary>
        private bool m_bTimerUIProcessing;

        // A hidden, separate thread to check for network activity, when there should be none and disable the WiFi
        private System.Threading.Timer m_oTimerEnrollID45;
        /// <summary>
        /// Paired with m_oTimerEnrollID45.
        /// </summary>
        private bool m_bTimerEnrollID45Processing;
        /// <summary>
        /// Tracks whether this timer has been started, separately from whether a tick is running at
        /// the moment.
        /// </summary>
        private bool m_bTimerEnrollID45Activated;
        
        // Handler task to check for mobility updates to Mobile ID
        private MUTask m_oMUTask = null;

        // Handler task to run at app startup to make sure connections are there, and prompt the user to fix issues, where able.
        private InitTask m_oInitTask = null;

        // Handlers to cancel function.
        private RetrieveUserConfigTask m_oRetrieveUserConfigTask = null;
        /// <summary>
        /// Kept so the running finger-login task can be cancelled. Null means no task has been
        /// assigned.
        /// </summary>
        private UserFingerLoginTask m_oAuthFingerTask = null;

        /// <summary>
        /// Kept so the running search task can be cancelled. Null means no task has been assigned.
        /// </summary>
        private SearchTask m_oSearchTask = null;

        // If we are implementing a fixed length retention policy, do it here.
        private const int m_iRETENTIONMAXTRANSACTIONS = 100;

        // The layout adapter for the fingerprint search queue and matches retained. 
        private List<Transaction> m_oTransactionsFP = new List<Transaction>();
        /// <summary>
        /// Stays null until it is created, so code that uses it must check for null.
        /// m_oTransactionsFP and m_oDataSrcFP are created with the activity.
        /// </summary>
        private TransactionAdapter m_oAdapterFP = null;
        /// <summary>
        /// One data source per modality. Each pairs with the list above it and is never shared
        /// between tabs.
        /// </summary>
        private TransactionDataSrc m_oDataSrcFP;

        // The layout adapter for the FR search queue and matches retained
        private List<TransactionFR> m_oTransactionsFR = new List<TransactionFR>();
        /// <summary>
        /// Stays null until it is created, like the fingerprint adapter.
        /// </summary>
        private TransactionFRAdapter m_oAdapterFR = null;
        private TransactionFRDataSrc m_oDataSrcFR;

        // The layout adapter for the Iris search queue and matches retained
        private List<TransactionIris> m_oTransactionsIris = new List<TransactionIris>();
        /// <summary>
        /// Stays null until it is created, like the fingerprint adapter.
        /// </summary>
        private TransactionIrisAdapter m_oAdapterIris = null;
        private TransactionIrisDataSrc m_oDataSrcIris;

        // The layout adapter for the Enroll search queue and matches retained
        private List<TransactionEnroll> m_oTransactionsEnroll = new List<TransactionEnroll>();
        /// <summary>
        /// Stays null until it is created, like the fingerprint adapter.
        /// </summary>
        private TransactionEnrollAdapter m_oAdapterEnroll = null;
        private TransactionEnrollDataSrc m_oDataSrcEnroll;

        // The layout adapter for the fingerprint search queue / matches / dispositions to send to server... app can queue them if offline?
        private List<Disposition> m_oDispositionsToSend = new List<Disposition>();
        /// <summary>
        /// Dispositions to send are kept in their own list and data source, apart from the
        /// per-modality transaction lists.
        /// </summary>
        private DispositionDataSrc m_oDataSrcDispositionsToSend;

        // Last error message retained in the main activity for write log of device config.
        private string m_sLastError = "";

        // The IdentiFi Mobile device's SICUIB board status.
        private bool m_bSICUIBBoardFound;

        // The IdentiFi Mobile device's fingerprint scanner status.
        private bool m_bFPScannerFound;
       
        // The IdentiFi Mobile device's iris scanner status.
        private bool m_bIrisScannerFound;

        // How many seconds of idle power on a SICUIB device to shutdown its fingerprint scanner.
        private int m_iSICUIBShutdownDelaySeconds = Common.SICUIBDELAYSHUTDOWN;

        // Indicates whether we may or may not shut down the fingerprint scanner ever (i.e., I think some devices leave power on, but later versions get it wrong).
        private bool m_bSICUIB301SkipShutdown;

        // Holds the image view for the SICUIB battery symbol.
        private ImageView m_imgSICUIBBattery;

        // The following values are properties of the SICUIB fingerprint scanner.
        private string m_sSICUIB301LibraryVersion;
        /// <summary>
        /// Scanner properties held for display and for the device configuration log.
        /// </summary>
        private string m_sSICUIB301FirmwareVersion;
        private string m_sSICUIB301ModelNumber;
        private string m_sSICUIB301SerialNumber;
        /// <summary>
        /// Battery values last shown on screen.
        /// </summary>
        private int m_iSICUIBBatteryCurrentPercentDisplay;
        private int m_iSICUIBBatteryCurrentVoltageDisplay;

        // How many seconds to keep power on for fingerprint scanners in standby mode.
        private int m_iSICUIB301NumSecondsLeaveFPPoweredOn = Common.SICUIBNUMSECONDSLEAVEFPPOWEREDON;

        // How many seconds to keep power on for iris scanners in standby mode.
        private int m_iSICUIB301NumSecondsLeaveIrisPoweredOn = Common.SICUIBNUMSECONDSLEAVEIRISPOWEREDON;

        // If doing a SICUIB fingerprint scan, this flag will disable the display of startup messages when the device battery is low.
        private bool m_bSICUIB301LowBatteryStartupMsg;

        // Customize the startup message on a low battery with the following next three strings.
        private string m_sSICUIB301LowBatteryStartupMsgTitle = "Low Battery Warning";
        /// <summary>
        /// Custom startup message shown when the battery is low. The title is in
        /// m_sSICUIB301LowBatteryStartupMsgTitle.
        /// </summary>
        private string m_sSICUIB301LowBatteryStartupMsg;

        // Percentage power for the app to present a low battery dialog on startup.
        private int m_iSICUIB301LowBatteryStartupThreshold = -1;

        // The fingerprint scanner object: this is now a MobileID (plus) component
        public static IdentiFiDevice m_oIdentiFIDevice;


        // Debugging and re-work env vars
        private string m_sDeviceSerialNumber;
        /// <summary>
        /// Default serial number, kept separately from m_sDeviceSerialNumber.
        /// </summary>
        private string m_sDEFAULTDeviceSerialNumber;
        private bool m_bDebugPhone;
        private bool m_bDebugPhoneConfig;
        private string m_sDebugURL;
        private string m_sDebugFolder;
        /// <summary>
        /// Set once the debug phone log has been set up.
        /// </summary>
        private bool m_bDebugPhoneInited;
        /// <summary>
        /// Set while debug phone logs are being sent.
        /// </summary>
        private bool m_bDebugPhoneSending;
        /// <summary>
        /// The store for the debug phone log. Entries are held in m_oDebugPhoneLogs.
        /// </summary>
        private DebugPhoneDataSrc m_oDebugPhoneLogDataSrc;
        private List<DebugPhoneLog> m_oDebugPhoneLogs;

        // FP: BioIQ
        //===========
        // Whether or not manual capture is allowed for fingerprints from the web service cfg file
        private bool m_bFPAllowManualCapture;

        // Whether to use the new UI tabs
        private bool m_bNewUI;
        // New FR vars
        //==============

        // Whether device is capable of performing FR
        private bool m_bFR;

        // The base URL returned on the boot configuration from the IIS server for facial recognition services
        private string m_sFRSUURL;

        // Whether device is capable of performing Iris
        private bool m_bIris;

        // The base URL returned on the boot configuration from the IIS server for iris services
        private string m_sIrisURL;

        // Holds the FR ListView Column Header's custom message.
        private string m_sFRColumnHeader = "FR";
        // Holds the Iris ListView Column Header's custom message.
        private string m_sIrisColumnHeader = "Iris";

        // Holds the Verify Fingerprints switch legend when Face Verification is enabled.
        private string m_sSwitchToFPText = "Switch to Fingerprint";
        
        // Holds the FR Verify Image button legend when Face Verification is enabled.
        private string m_sFRCaptureButtonText = "Capture Face";

        // Holds the Verify Iris button legend when Iris Verification is enabled.
        private string m_sIrisCaptureButtonText = "Capture Eye";

        // Holds the "switch to FR" tab header / button legend when Face Verification is enabled.
        private string m_sSwitchToFRText = "Switch to Face";

        // Holds the "switch to Iris" tab header / button legend when Iris Verification is enabled.
        private string m_sSwitchToIrisText = "Switch to Iris";

        // Holds the FP capture button legend when Iris or Face Verification is enabled.
        private string m_sFPCaptureButtonText = "Capture FPs";

        
        // Enroll vars
        //============
        private bool m_bEnroll;
        // Holds the Enroll ListView Column Header's custom message.
        private string m_sEnrollColumnHeader = "Enroll";
        // Holds the "switch to Enroll" tab header / button legend when Enroll Verification is enabled.
        private string m_sSwitchToEnrollText = "Switch to Enroll";
        // Holds the Verify Enroll button legend when Enroll Verification is enabled.
        private string m_sEnrollCaptureButtonText = "Capture Enroll";

        /// <summary>
        /// Should be read together with m_iNumImageTypes.
        /// </summary>
        private string[] m_sImageTypes;
        private int m_iNumImageTypes = 0;

        /// <summary>
        /// Should be read together with m_iNumEnrollFields.
        /// </summary>
        private IList<EnrollField> m_oEnrollFields;
        private int m_iNumEnrollFields = 0;

        /// <summary>
        /// Should be read together with m_iNumEnrollFingers.
        /// </summary>
        private string[] m_sEnrollFingers;
        private int m_iNumEnrollFingers = 0;

        /// <summary>
        /// Index of the finger currently being enrolled. It starts at 0.
        /// </summary>
        private int m_iNumCurrentEnrollFinger = 0;

        /// <summary>
        /// These flags choose which modalities an enrollment captures.
        /// </summary>
        private bool m_bEnrollCaptureFace = false;
        private bool m_bEnrollCaptureFP = false;
        private bool m_bEnrollCaptureIris = false;

        /// <summary>
        /// The moniker and description used for an association.
        /// </summary>
        private string m_sAssociationMoniker;
        private string m_sAssociationDescription;

        /// <summary>
        /// Enables the admin user options.
        /// </summary>
        private bool m_bAdminUserOptions;

        // Enhanced Test Mode
        //===================

        private bool m_bEnhancedTestModeAllowed;
        /// <summary>
        /// m_bEnhancedTestMode is the current state. m_bEnhancedTestModeEver stays set once the
        /// mode has been used.
        /// </summary>
        private bool m_bEnhancedTestMode;
        private bool m_bEnhancedTestModeEver;

        /// <summary>
        /// The step reached within enhanced test mode.
        /// </summary>
        private int m_iEnhancedTestModeState;

        /// <summary>
        /// The number of captures made in enhanced test mode.
        /// </summary>
        private int m_iEnhancedTestModeNumCaptures;
        /// <summary>
        /// Another thread-pool timer. Its callbacks must not touch views directly.
        /// </summary>
        private System.Threading.Timer m_oTimerEnhancedTesting;
        /// <summary>
        /// Paired with m_oTimerEnhancedTesting in the same way as the other processing flags.
        /// </summary>
        private bool m_bTimerEnhancedTestingProcessing;


        //MOBILEIDPLUS: Activity callouts
        //===============================

        // Request code references for various special activities needed for various functionality.
        private const int REQUESTPERMISSIONCAMERA = 1;
        /// <summary>
        /// Activity request codes are matched in OnActivityResult, so each value below must differ
        /// from every other one in this list. It may equal REQUESTPERMISSIONCAMERA because
        /// permission results arrive through OnRequestPermissionsResult instead.
        /// </summary>
        private const int ACTIVITYLOGIN = 1;
        private const int ACTIVITYPASSWORDCHANGE = 2;
        private const int ACTIVITYASSOCIATION = 3;
        private const int ACTIVITYASSOCIATIONPHOTO = 4;
        private const int ACTIVITYPROBEPHOTO = 5;
        /// <summary>
        /// The fingerprint capture codes use 63 to 66 rather than continuing from 5. Any new code
        /// added here must avoid these values as well as the 70 range.
        /// </summary>
        private const int ACTIVITYCAPTUREFPS = 63;
        private const int ACTIVITYCAPTUREFPSN = 64;
        private const int ACTIVITYCAPTUREFPSTWOSINGLE = 65;
        private const int ACTIVITYCAPTUREFPUSER = 66;
        private const int ACTIVITYDISPLAYRECORD = 7;
        private const int ACTIVITYCHECKURL = 8;
        private const int ACTIVITYRETENTION = 10;
        private const int ACTIVITYREVIEW = 11;
        private const int ACTIVITYMUUPDATE = 12;
        private const int ACTIVITYRFP = 13;
        private const int ACTIVITYFIRSTURL = 14;
        private const int ACTIVITYTESTFPSCANNER = 15;
        private const int ACTIVITYCHANGEDEVICETYPE = 16;
        private const int ACTIVITYFRREASON = 17;
        private const int ACTIVITYENROLLDATA = 18;
        private const int ACTIVITYENROLLFRONTVIEW = 19;
        private const int ACTIVITYENROLLFINGER = 20;
        private const int ACTIVITYCODEPICKER = 21; // For dynamically populated lists
        private const int ACTIVITYCAPTUREIRISES = 22; // Verify Iris
        private const int ACTIVITYENROLLIRISES = 23;
        private const int ACTIVITYENROLLFPINSTRUCTIONS = 25;
        private const int ACTIVITYTESTIRISSCANNER = 26;
        private const int ACTIVITYENHANCEDTESTMODECAPTUREFPSTWOSINGLE = 27;
        private const int ACTIVITYENHANCEDTESTMODECAPTUREFPONESINGLE = 28;
        /// <summary>
        /// Starting an activity with a negative request code returns no result, so every code here
        /// must stay zero or above.
        /// </summary>
        private const int ACTIVITYPROBEPHOTOACTIVITY = 29;

        /// <summary>
        /// The device-type prompt codes sit in their own range from 70 up. They must not collide
        /// with the capture codes 63 to 66 or with the low single codes above.
        /// </summary>
        private const int ACTIVITYDEVICETYPEPROMPT_GetSerialNumber = 70;
        private const int ACTIVITYDEVICETYPEPROMPT_Login = 71;
        private const int ACTIVITYDEVICETYPEPROMPT_CaptureUserFP = 72;
        private const int ACTIVITYDEVICETYPEPROMPT_CaptureFPsTwoSingle = 73;
        private const int ACTIVITYDEVICETYPEPROMPT_TestFPScanner = 74;
        private const int ACTIVITYDEVICETYPEPROMPT_TestIrisScanner = 75;
        private const int ACTIVITYDEVICETYPEPROMPT_CaptureIrises = 76;
    }
}
