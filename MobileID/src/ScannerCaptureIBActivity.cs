/*
 * Runs a USB fingerprint capture screen. It finds and opens a scanner through IBScan and shows
 * live previews. It takes one flat finger, two fingers in one image, or two single fingers one
 * after the other. Each accepted print is written as PNG and WSQ files, then the finger numbers
 * and status flags go back to the caller. Scanner work runs as a state machine: each transitionTo
 * method posts a numbered message to m_scanHandler, and ScanHandlerCallback maps it back to an
 * AppState and calls the matching handleTransitionTo method. That method acts only when
 * m_savedData.state is one of its accepted source states. SDK callbacks and button clicks feed the
 * same queue, and flags such as m_bExiting, m_bFirstLive, m_bLive, m_bCaptured and m_bOK decide
 * which transition comes next.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Diagnostics;

using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Hardware.Usb;
using Java.IO;
using Java.Interop;

using Com.Quarobex.Ibscanultimate;

using Com.Quarobex.NbisUtilities;

using System.IO;
using System.Reflection;

namespace MobileID
{
    /// <summary>
    /// The activity is fixed to landscape and handles only KeyboardHidden itself, so other
    /// configuration changes recreate it and pass through OnRetainNonConfigurationInstance, which
    /// releases the scanner. It listens for scanner-level events (attach, count change, open
    /// complete) from the start. It listens for device-level events (previews, results,
    /// communication breaks) only once capture has begun.
    /// </summary>
    [Activity(Label = "ScannerCaptureIBActivity", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class ScannerCaptureIBActivity : Activity, IBScanListener, IBScanDeviceListener
    {
        /// <summary>
        /// Starts at 5 but is replaced in OnCreate by the stored preference. A score strictly below
        /// it lets auto-next accept a print, and a score at or above it shows the quality warning
        /// instead. With 5, a score of 4 passes and a score of 5 does not.
        /// </summary>
        private int m_iNFIQThreshold = 5;

        /// <summary>
        /// Source of the capture options, and of the scanner SDK version and device id that
        /// doFinish reads when building the result.
        /// </summary>
        private AppPreferences m_oAppPreferences;

        /// <summary>
        /// Kept so doFinish can clear the keep-screen-on flag set in OnCreate just before the
        /// activity finishes.
        /// </summary>
        private Window m_oWindow;

        // UI controls
        private TextView m_txtInstructions;
        /// <summary>
        /// Shows the finger labels built by SetAllowedFingersToScreen. A selection writes m_iFinger
        /// through onSpinFingerItemSelected.
        /// </summary>
        private Spinner m_spinFinger;
        /// <summary>
        /// Shows the scaled live previews and then the final print. A click opens the full image,
        /// but only once something has been captured.
        /// </summary>
        private ImageView m_imgPreview;

        /// <summary>
        /// Guards against attaching imgPreviewClick a second time.
        /// </summary>
        private bool m_bPreviewImageClickHandlerDone = false;
        /// <summary>
        /// Scratch bitmap and WSQ bytes reused for each file pair doFinish writes. The bitmap is
        /// disposed and both are cleared after each pair is written.
        /// </summary>
        private Bitmap m_oBMP;
        private Byte[] m_oWSQ;

        // Allowed fingers
        private string m_sAllowedFingers = "RT,RI,RM,LT,LI,LM";  // Valid: RT, RI, RM, RR, RL
        // LT, LI, LM, LR, LL  // Used to capture at most 2 fingers at time.

        private string m_sFPFileNameBMP = "";
        private string m_sFPFileNameWSQ = "";
        /// <summary>
        /// The second output pair is used only for the second print, in two-finger and
        /// two-single-finger modes. Any existing files at these paths are deleted before the new
        /// ones are written.
        /// </summary>
        private string m_sFPFileNameBMP2 = "";
        private string m_sFPFileNameWSQ2 = "";
        /// <summary>
        /// Quality score of the last capture. It is 0 when scoring is off and 5 when scoring fails.
        /// </summary>
        private int m_iNFIQ;
        /// <summary>
        /// Finger number currently expected or selected. A value of 0 means no selection, and
        /// doFinish refuses OK in that case with "Select the finger captured."
        /// </summary>
        private int m_iFinger;
        /// <summary>
        /// Finger number recorded for the first print in two-single-finger mode. The spinner leaves
        /// this finger out for the second print.
        /// </summary>
        private int m_iFinger1;
        /// <summary>
        /// Second finger passed in as Finger2. It becomes m_iFinger once the first print is
        /// accepted.
        /// </summary>
        private int m_iFinger2;
        /// <summary>
        /// While true, the state machine starts capture by itself on reaching INITIALIZED or on a
        /// refresh from INITIALIZED. It is cleared as soon as one automatic start is issued.
        /// OnResume sets it again after a paused capture, and doFinish sets it when auto-next is
        /// on.
        /// </summary>
        private bool m_bFirstLive = true;
        /// <summary>
        /// Labels shown in the spinner, in the same order, so a spinner position indexes this list
        /// directly.
        /// </summary>
        private List<string> m_sFingers;
        /// <summary>
        /// True from the moment capture is requested until an image arrives or capture is
        /// cancelled. doCapture does nothing while it is set, and OnPause uses it to decide whether
        /// a capture must be stopped.
        /// </summary>
        private bool m_bLive;
        /// <summary>
        /// Set by OnPause only when it stopped a live capture, so OnResume knows to refresh and
        /// restart it.
        /// </summary>
        private bool m_bLivePaused;
        /// <summary>
        /// Set when handleTransitionToImageCaptured takes an image. Together with m_bOK it decides
        /// whether doFinish writes any files.
        /// </summary>
        private bool m_bCaptured;
        /// <summary>
        /// Once set, handlers that would otherwise keep scanning call doFinish instead. Each later
        /// step of the state machine then moves toward closing and finishing the activity.
        /// </summary>
        private bool m_bExiting;
        /// <summary>
        /// Set only on the OK path and cleared on cancel and after the first of two single fingers.
        /// Captured in the result is therefore "False" unless OK finished the activity.
        /// </summary>
        private bool m_bOK = false;

        /// <summary>
        /// Both flags are reported to the caller as text. InitHappened turns true when the
        /// CAPTURING message is handled, and InitErrorHappened turns true when opening the device
        /// throws while not exiting.
        /// </summary>
        private bool m_bInitHappened = false;
        private bool m_bInitErrorHappened = false;

        /// <summary>
        /// When set, the activity finishes as soon as the serial number of device index 0 is read,
        /// without capturing.
        /// </summary>
        private bool m_bGetSerialNumber;
        /// <summary>
        /// Holds the message from the last failing step. Methods that return 1 leave their text
        /// here for the caller to show.
        /// </summary>
        private string m_sLastError = "";
        /// <summary>
        /// Serial of device index 0. doFinish compares it with the stored device id to decide
        /// whether NewDeviceId and DeviceId are returned.
        /// </summary>
        private string m_sDeviceSerialNumber = "";

        /// <summary>
        /// Two fingers in one image. The spinner offers only LS and RS, and the two segment images
        /// are saved to the first and second file pairs.
        /// </summary>
        private bool m_bTwoFinger = false;
        /// <summary>
        /// Two single fingers captured one after the other within this activity, each with its own
        /// OK.
        /// </summary>
        private bool m_bCaptureTwoSingleFingers = false;
        /// <summary>
        /// Marks that the first of the two single fingers is held in
        /// m_lastImage_TwoSingleFingers_FirstFinger and that the second capture is under way.
        /// </summary>
        private bool m_bCaptureTwoSingleFingers_FirstFingerCaptured = false;

        /// <summary>
        /// Beep, vibrate, auto-accept and NFIQ scoring options. They are loaded from preferences in
        /// OnCreate and toggled from the options menu.
        /// </summary>
        private bool m_bFPCaptureVibrate, 
            m_bFPCaptureBeep, 
            m_bFPCaptureAutoNext, 
            m_bFPCaptureNFIQScore;

        /// <summary>
        /// Preview callbacks cancel the activity once this many seconds pass without a captured
        /// image. A value of 0 or less turns the check off.
        /// </summary>
        private int m_iAutoStopSeconds = 120;

        // Application state processing
        Android.OS.Handler m_scanHandler;
        /// <summary>
        /// Start of the current timeout window. It is reset at the end of OnCreate and again on
        /// each captured image.
        /// </summary>
        DateTime m_dStartedActivity;


        // Main scanner object
        private IBScan m_ibScan = null;
        // Scanner object
        private IBScanDevice m_ibScanDevice = null;
        // Image type used for capture and related image data
        private IBScanDevice.ImageType m_imageType = IBScanDevice.ImageType.FlatSingleFinger;

        /// <summary>
        /// Full image of the last capture. It is cleared when a new device open starts and when the
        /// first of two single fingers is accepted.
        /// </summary>
        private IBScanDevice.ImageData m_lastImage;
        private IBScanDevice.ImageData m_lastImage_TwoSingleFingers_FirstFinger;
        /// <summary>
        /// Segments of a two-finger capture, stored directly by transitionToImageCaptured before
        /// its message is posted. doFinish decides which segment goes to which file pair by whether
        /// LS is selected.
        /// </summary>
        private IBScanDevice.ImageData m_lastImageSplit1;
        private IBScanDevice.ImageData m_lastImageSplit2;

        // Saved instance state data
        AppData m_savedData = new AppData();

        // string resources
        private static string NO_DEVICE_DESCRIPTION_STRING = "(no scanner)";
        private static int NO_DEVICE_DESCRIPTION_COLOR = (int)Color.Red;
        private static int DEVICE_DESCRIPTION_COLOR = (int)Color.Gray;

        // image resources
        private static Color PREVIEW_IMAGE_BACKGROUND = Color.LightGray;
        private static Color FINGER_QUALITY_NOT_PRESENT_COLOR = Color.LightGray;
        private static Color FINGER_QUALITY_GOOD_COLOR = Color.Green;
        private static Color FINGER_QUALITY_FAIR_COLOR = Color.Yellow;
        private static Color FINGER_QUALITY_POOR_COLOR = Color.Red;

        // When the activity is created the finger and activity type parameters are retrieved and set.  The
        // screen orientation is set as well as display strings.  The main scanner object and the application
        // state processing handler are created.
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.ScannerCaptureIB);

            int iRetVal = 0;

            try
            {
                Common.logMsg("ScannerCaptureIBActivity - onCreate");

                m_oAppPreferences = new AppPreferences(this);

                // Keep screen from going to sleep
                m_oWindow = Window;
                m_oWindow.AddFlags(WindowManagerFlags.KeepScreenOn);

                Common.logMsg("ScannerCaptureIBActivity - get m_scanHandler");

                // Get passed variables
                m_bGetSerialNumber = Intent.GetBooleanExtra("GetSerialNumber", false);

                // The allowed-finger list and the four file paths come straight from the intent,
                // overwriting the field defaults. SetAllowedFingersToScreen later splits this list
                // on commas.
                m_sAllowedFingers = Intent.GetStringExtra("AllowedFingers");

                m_sFPFileNameBMP = Intent.GetStringExtra("FPFileNameBMP");
                m_sFPFileNameWSQ = Intent.GetStringExtra("FPFileNameWSQ");

                m_sFPFileNameBMP2 = Intent.GetStringExtra("FPFileNameBMP2");
                m_sFPFileNameWSQ2 = Intent.GetStringExtra("FPFileNameWSQ2");

                m_bTwoFinger = Intent.GetBooleanExtra("TwoFinger", false);
                m_bCaptureTwoSingleFingers = Intent.GetBooleanExtra("CaptureTwoSingleFingers", false);

                // Int32.Parse throws on a missing or non-numeric Finger extra. That lands in the
                // catch at the end of OnCreate, which shows an alert and sets the instruction text
                // to "Error".
                m_iFinger = Int32.Parse(Intent.GetStringExtra("Finger"));
                if (m_bCaptureTwoSingleFingers)
                {
                    // Finger2 is parsed only in two-single-finger mode, so m_iFinger2 stays 0
                    // otherwise.
                    m_iFinger2 = Int32.Parse(Intent.GetStringExtra("Finger2"));
                }

                m_txtInstructions = FindViewById<TextView>(Resource.Id.txtIBInstructions);

                m_imgPreview = FindViewById<ImageView>(Resource.Id.imgPreview);
                m_imgPreview.SetBackgroundColor(PREVIEW_IMAGE_BACKGROUND);
                m_spinFinger = FindViewById<Spinner>(Resource.Id.spinFinger);

                m_bFPCaptureBeep = m_oAppPreferences.getFPCaptureBeep();
                m_bFPCaptureVibrate = m_oAppPreferences.getFPCaptureVibrate();
                m_bFPCaptureAutoNext = m_oAppPreferences.getFPCaptureAutoNext();
                m_bFPCaptureNFIQScore = m_oAppPreferences.getFPCaptureNFIQScore();
                m_iNFIQThreshold = m_oAppPreferences.getFPCaptureNFIQThreshold();

                // OK stays hidden until handleTransitionToImageCaptured shows it for the first
                // captured image.
                Common.setVisible(this, Resource.Id.btnOK, false);

                // Must run after m_bTwoFinger and m_iFinger are read, since it picks the image
                // type and may replace m_iFinger with the LS or RS number.
                iRetVal = SetAllowedFingersToScreen();
                if (iRetVal != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    Common.setText(this, m_txtInstructions, "Error");
                    return;
                }

                // Declare the event for the references controls.
                m_spinFinger.ItemSelected += onSpinFingerItemSelected;
                m_spinFinger.NothingSelected += onSpinFingerNothingSelected;

                if (!m_bPreviewImageClickHandlerDone)
                {
                    m_imgPreview.Click += imgPreviewClick;
                    m_bPreviewImageClickHandlerDone = true;
                }

                m_txtInstructions.Touch += txtInstructionsOnTouch;

                Common.setText(this, m_txtInstructions, "Initializing activity ...");

                Common.logMsg("ScannerCaptureIBActivity - Instatiate m_ibScan");

                // One-time initialization of main scanner instance and its listener
                m_ibScan = IBScan.GetInstance(ApplicationContext);
                // The IBScan instance comes from GetInstance and this activity becomes its
                // listener. Attach, count-change and open-complete events then arrive in the
                // ScanDevice methods further down.
                m_ibScan.SetScanListener(this);

                Android.Content.Res.Resources res = Android.Content.Res.Resources.System;
                Android.Content.Res.Configuration config = res.Configuration;

                OnConfigurationChanged(config);

			    // The handler has to exist before transitionToRefresh below, because every
			    // transition only posts a message to it.
			    m_scanHandler = new Handler (new ScanHandlerCallback (this));

                // The SDK version is stored in preferences so doFinish can return it as the
                // ScannerSDK extra.
                m_oAppPreferences.putScannerSDK(m_ibScan.GetSdkVersion().ToString());

                Common.setText(this, m_txtInstructions, "");

                m_imgPreview.SetScaleType(ImageView.ScaleType.FitCenter);

                Common.logMsg("ScannerCaptureIBActivity - transitionToRefresh");

                // Start attempt to initialize scanner using existing permissions, subsequently request permission if needed, and begin processing state transitions 
                transitionToRefresh();

                // Starts the timeout window that DeviceImagePreviewAvailable checks.
                m_dStartedActivity = System.DateTime.Now;
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                Common.setText(this, m_txtInstructions, "Error");
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return;
            }
        }

        // Handle the gesture to back out when capture finger screen is active
        public override void OnBackPressed()
        {
            try
            {
                // Back acts exactly like Cancel: it exits without accepting any capture.
                btnCancel_Click(null);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        // When the activity resumes from a paused state the state machine can be used to transition back
        // into active scanning
        protected override void OnResume()
        {
            try
            {
                Common.logMsg("ScannerCaptureIBActivity - onResume");

                if (m_bLivePaused)
                {
                    // If the app apparently paused while waiting for an image capture result,
                    // it may be possible the result was missed.  As such, transition to the state
                    // responsible for reestablishing device status (like present finger LED on).
                    m_bFirstLive = true;
                    transitionToRefresh();
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                Common.setText(this, m_txtInstructions, "Error");
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return;
            }

            base.OnResume();
        }

        // Check if the app state is in a state where capture is active and, if so, transition to
        // the state responsible for canceling the capture since the app is about to pause.
        protected override void OnPause()
        {
            try
            {
                Common.logMsg("ScannerCaptureIBActivity - onPause");

                m_bLivePaused = false;
                // Only a live capture is stopped here. In any other state the scanner keeps its
                // state, m_bLivePaused stays false and OnResume does nothing extra.
                if (m_bLive)
                {
                    m_bLivePaused = true;
                    transitionToStoppingCapture();
                }
                base.OnPause();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        protected override void OnDestroy()
        {
            try
            {
                Common.logMsg("ScannerCaptureIBActivity - onDestroy");
                // doCancel(true) sets exiting and runs doFinish, so an open scanner is stopped,
                // closed and released through the same path as Cancel.
                doCancel(true);
                base.OnDestroy();
                Common.unbindDrawables(FindViewById(Resource.Id.ibcapture));
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void txtInstructionsOnTouch(object sender, View.TouchEventArgs e)
        {
            Common.makeToast(this, m_txtInstructions.Text);
        }

        private void onSpinFingerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                // The spinner position indexes m_sFingers, and the label is turned back into a
                // finger number through getFingerNumberByLabel.
                m_iFinger = Common.getFingerNumberByLabel(m_sFingers[e.Position]);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void onSpinFingerNothingSelected(object sender, AdapterView.NothingSelectedEventArgs e)
        {
            try 
            {
                // A cleared selection leaves m_iFinger at 0, which makes OK report "Select the
                // finger captured."
                m_iFinger = 0;
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        // Show scaled image in fullscreen.
        private void imgPreviewClick(object sender, EventArgs e)
        {
            try
            {
                // Before the first capture there is no image, so clicks do nothing.
                if (m_bCaptured)
                {
                    // Show fullscreen
                    byte[] byteArray;

                    using (var stream = new System.IO.MemoryStream())
                    {
                        // The full capture, not the scaled preview, is encoded as lossless PNG. It
                        // is passed to ScaleImageActivity as Image, with the finger label as Name.
                        m_lastImage.ToBitmap().Compress(Bitmap.CompressFormat.Png, 100, stream);
                        byteArray = stream.ToArray();
                    }

                    Intent intent = new Intent(this, typeof(ScaleImageActivity));

                    intent.PutExtra("Name", Common.getFingerLabel(m_iFinger));
                    intent.PutExtra("Image", byteArray);

                    StartActivity(intent);                    
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        // Called to inflate the activity's menu based on the xml resource
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            try
            {
                MenuInflater.Inflate(Resource.Menu.capture_ib, menu);
                return true;
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
                return true;
            }
        }

        // Called to update the activity's menu (checkbox values)
        public override bool OnPrepareOptionsMenu(Android.Views.IMenu menu)
        {
            try
            {
                base.OnPrepareOptionsMenu(menu);

                menu.FindItem(Resource.Id.menuFPCaptureAutoNext).SetChecked(m_bFPCaptureAutoNext);
                menu.FindItem(Resource.Id.menuFPCaptureBeep).SetChecked(m_bFPCaptureBeep);
                menu.FindItem(Resource.Id.menuFPCaptureVibrate).SetChecked(m_bFPCaptureVibrate);
                menu.FindItem(Resource.Id.menuFPCaptureNFIQScore).SetChecked(m_bFPCaptureNFIQScore);

                return true;
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
                return true;
            }
        }

        // Called when one of the activity's menu options are clicked
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            try
            {
                // Each toggle flips its field, updates the checkmark and saves the preference at
                // once. The change therefore applies to the current capture and to later launches.
                switch (item.ItemId)
                {
                    // Handle the activity's home (return) button
                    case Android.Resource.Id.Home:
                        {
                            // The action-bar Home button behaves like Cancel.
                            btnCancel_Click(null);
                            return true;
                        }
                    case Resource.Id.menuFPCaptureAutoNext:
                        {
                            m_bFPCaptureAutoNext = !m_bFPCaptureAutoNext;
                            item.SetChecked(m_bFPCaptureAutoNext);
                            m_oAppPreferences.putFPCaptureAutoNext(m_bFPCaptureAutoNext);
                            return true;
                        }
                    case Resource.Id.menuFPCaptureNFIQScore:
                        {
                            m_bFPCaptureNFIQScore = !m_bFPCaptureNFIQScore;
                            item.SetChecked(m_bFPCaptureNFIQScore);
                            m_oAppPreferences.putFPCaptureNFIQScore(m_bFPCaptureNFIQScore);
                            return true;
                        }
                    case Resource.Id.menuFPCaptureBeep:
                        {
                            m_bFPCaptureBeep = !m_bFPCaptureBeep;
                            item.SetChecked(m_bFPCaptureBeep);
                            m_oAppPreferences.putFPCaptureBeep(m_bFPCaptureBeep);
                            return true;
                        }
                    case Resource.Id.menuFPCaptureVibrate:
                        {
                            m_bFPCaptureVibrate = !m_bFPCaptureVibrate;
                            item.SetChecked(m_bFPCaptureVibrate);
                            m_oAppPreferences.putFPCaptureVibrate(m_bFPCaptureVibrate);
                            return true;
                        }
                    // Handle actions...
                    case Resource.Id.menuDeviceInfo:
                        {
                            Intent intent = new Intent(this, typeof(DeviceInfoActivity));
                            StartActivity(intent);
                            return true;
                        }
                    default:
                        return base.OnOptionsItemSelected(item);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return false;
            }
        }

        // Called when cancel button is clicked
        [Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            try
            {
                doCancel(true);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        // Cancels the capture.
        private void doCancel(bool bExit)
        {
            int iRetVal = 0;

            try
            {
                // Exiting is set first, so any state handler reached afterwards finishes instead
                // of restarting capture.
                m_bExiting = bExit;

                // Clearing both flags makes doFinish skip file writing and return Captured as
                // "False".
                m_bCaptured = false;
                m_bOK = false;

                // With bExit false only the flags are reset, and the scanner is left in its
                // current state.
                if (bExit)
                {
                    iRetVal = doFinish();
                    if (iRetVal == 1)
                    {
                        Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return;
            }
        }

        // Called when Capture button is clicked
        [Export("btnCapture_Click")]
        public void btnCapture_Click(View view)
        {
            try
            {
                int iRetVal = 0;

                // doCapture returns 1 only when starting capture throws. The message is then shown
                // in an alert and the instructions read "Error".
                iRetVal = doCapture();
                if (iRetVal != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    Common.setText(this, m_txtInstructions, "Error");
                    return;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        // Called when OK button is clicked
        [Export("btnOK_Click")]
        public void btnOK_Click(View view)
        {
            try
            {
                int iRetVal = 0;

                // OK has to be set before doFinish, which writes files only when both m_bOK and
                // m_bCaptured are true.
                m_bOK = true;

                iRetVal = doFinish();
                if (iRetVal == 1)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    return;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        // Set allowed fingers in the spinner - This is down to prevent the condition where
        // the scanner has two small fingers and two larger fingers (LM will capture LR;
        // RM will capture RL - which is not allowed.
        private int SetAllowedFingersToScreen()
        {
            try {
                m_sFingers = new List<string>();

                string[] arrFingers;
                // Two-finger mode forces the FlatTwoFingers image type and offers only LS and RS.
                // Otherwise the image type is flat single and the list comes from
                // m_sAllowedFingers.
                if (m_bTwoFinger)
                {
                    m_imageType = IBScanDevice.ImageType.FlatTwoFingers;
                    arrFingers = "LS,RS".Split(',');
                    // A passed finger of 7 preselects LS, and any other passed value preselects
                    // RS.
                    if (m_iFinger == 7)
                    {
                        m_iFinger = Common.getFingerNumberByLabelTwoCharacter("LS");
                    }
                    else
                    {
                        m_iFinger = Common.getFingerNumberByLabelTwoCharacter("RS");
                    }
                }
                else
                {
                    m_imageType = IBScanDevice.ImageType.FlatSingleFinger;
                    arrFingers = m_sAllowedFingers.Split(',');
                }

                bool bAdd;
                for (int i = 0; i < arrFingers.Length; i++)
                {
                    bAdd = true;
                    // While the second of two single fingers is awaited, any code whose number
                    // equals m_iFinger1 is skipped. For example, with "RT,RI,RM,LT,LI,LM" and the
                    // first print taken as RI, the spinner shows RT, RM, LT, LI and LM.
                    if (m_bCaptureTwoSingleFingers_FirstFingerCaptured && ((m_iFinger1 == Common.getFingerNumberByLabelTwoCharacter(arrFingers[i]))))
                    {
                        bAdd = false;
                    }

                    if (bAdd)
                    {
                        // Each code goes through getFingerNumberByLabelTwoCharacter and then
                        // getFingerLabel to form the shown text. Selections are mapped back with
                        // getFingerNumberByLabel.
                        m_sFingers.Add(Common.getFingerLabel(Common.getFingerNumberByLabelTwoCharacter(arrFingers[i])));
                    }
                }

                var adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, m_sFingers);
                adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                m_spinFinger.Adapter = adapter;

                // The preselection is applied only when m_iFinger's label is in the list.
                // Otherwise the spinner stays on its first entry, which the selection handler then
                // writes to m_iFinger.
                if (m_sFingers.Contains(Common.getFingerLabel(m_iFinger)))
                {
                    m_spinFinger.SetSelection(((ArrayAdapter)m_spinFinger.Adapter).GetPosition(Common.getFingerLabel(m_iFinger)));
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        // Do capture
        private int doCapture()
        {
            try
            {
                // Skipped while m_bLive is set, so repeated presses do not queue extra
                // STARTING_CAPTURE messages. Capture and OK are disabled until an image arrives.
                if (!m_bLive)
                {
                    m_bCaptured = false;
                    Common.setEnabled(this, Resource.Id.btnCapture, false);
                    Common.setText(this, Resource.Id.btnCapture, "Capture");
                    Common.setEnabled(this, Resource.Id.btnOK, false);
                    // Only posts a message. handleTransitionToStartingCapture acts on it only when
                    // the state is INITIALIZED.
                    transitionToStartingCapture();
                    m_bLive = true;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                return 1;
            }

            return 0;
        }

        // Exit the activity.
        private int doFinish()
        {
            try
            {
                // The first OK in two-single-finger mode does not exit. It keeps the first image
                // and finger, clears the preview, rebuilds the spinner without that finger and
                // starts capture for m_iFinger2.
                if ((m_bCaptureTwoSingleFingers) && (m_bOK) && (m_bCaptured) && (!m_bCaptureTwoSingleFingers_FirstFingerCaptured) && (!m_bTwoFinger))
                {
                    // Get the first captured flat finger
                    if (m_iFinger == 0)
                    {
                        m_sLastError = "Select the finger captured.";
                        return 1;
                    }

                    // m_iFinger here is the spinner choice at OK time, which may differ from the
                    // Finger extra passed in.
                    m_iFinger1 = m_iFinger;

                    m_lastImage_TwoSingleFingers_FirstFinger = m_lastImage;

                    m_bCaptureTwoSingleFingers_FirstFingerCaptured = true;

                    // Reset the captured image
                    m_imgPreview.SetImageDrawable(null);
                    m_imgPreview.LongClickable = false;

                    m_savedData.imagePreviewImageClickable = false;

                    m_lastImage = null;

                    // Set the second finger
                    m_iFinger = m_iFinger2;

                    // Reset the spinner to only allow 5 fingers (flats)
                    int iRetVal = SetAllowedFingersToScreen();
                    if (iRetVal != 0)
                    {
                        return 1;
                    }

                    // Reset the flags to capture the second finger
                    m_bCaptured = false;
                    m_bOK = false;

                    // With auto-next, this runs inside handleTransitionToImageCaptured while the
                    // state is still IMAGE_CAPTURED. doCapture's STARTING_CAPTURE message is then
                    // ignored, and setting m_bFirstLive lets the INITIALIZED message posted
                    // afterwards start the second capture. Without auto-next the state is already
                    // INITIALIZED, and doCapture's message starts the capture directly.
                    m_bFirstLive = m_bFPCaptureAutoNext;

                    // Start the capture for the second finger
                    iRetVal = doCapture();
                    if (iRetVal != 0)
                    {
                        return 1;
                    }

                    return 0;
                }

                // From here the activity is leaving. Exiting is set so the state handlers reached
                // through CloseScanner's transitions call doFinish again.
                m_bExiting = true;

                // CloseScanner returns 2 when it had to post a stop or close transition. doFinish
                // then returns 0 and runs again later from the state machine. For example, exiting
                // from INITIALIZED posts CLOSING, handleTransitionToClosing closes the device and
                // calls doFinish, and CloseScanner then sees CLOSING and returns 0.
                int iRetVal2 = CloseScanner();
                if (iRetVal2 != 0)
                {
                    if (iRetVal2 == 2)
                    {
                        return 0;
                    }

                    return iRetVal2;
                }

                // Files are written only for an accepted capture. A cancel goes straight to
                // building the result intent.
                if (m_bCaptured && m_bOK)
                {
                    if (m_iFinger == 0)
                    {
                        m_sLastError = "Select the finger captured.";
                        return 1;
                    }

                    // Remove the 1st prints (this app handles two separate/distinct fingers in one capture)
                    Java.IO.File oFile;

                    // Existing files at the first pair's paths are deleted before the new print is
                    // written.
                    oFile = new Java.IO.File(m_sFPFileNameBMP);
                    if (oFile.Exists()) { oFile.Delete(); }

                    oFile = new Java.IO.File(m_sFPFileNameWSQ);
                    if (oFile.Exists()) { oFile.Delete(); }


                    // Single-finger mode writes the last image as PNG bytes to the BMP path and as
                    // WSQ to the WSQ path. Each file pair in this method uses
                    // WsqUtilities.Compress with 2.0f and stops at the first non-zero writeFile
                    // result.
                    if ((!m_bTwoFinger) && (!m_bCaptureTwoSingleFingers))
                    {
                        m_oBMP = m_lastImage.ToBitmap();
                        m_oWSQ = WsqUtilities.Compress(m_oBMP, 2.0f);

                        byte[] byteArray;
                        
                        using (var stream = new System.IO.MemoryStream())
                        {
                            m_oBMP.Compress(Bitmap.CompressFormat.Png, 100, stream);
                            byteArray = stream.ToArray();
                        }

                        iRetVal2 = Common.writeFile(m_sFPFileNameBMP, byteArray, ref m_sLastError);
                        if (iRetVal2 != 0)
                        {
                            return 1;
                        }

                        iRetVal2 = Common.writeFile(m_sFPFileNameWSQ, m_oWSQ, ref m_sLastError);
                        if (iRetVal2 != 0)
                        {
                            return 1;
                        }


                        m_oBMP.Dispose();
                        m_oBMP = null;

                        m_oWSQ = null;
                    }
                    else if (m_bCaptureTwoSingleFingers)
                    {
                        // Two-single-finger mode writes the stored first image to the first pair.
                        // The current image, which is the second finger, goes to the second pair.
                        m_oBMP = m_lastImage_TwoSingleFingers_FirstFinger.ToBitmap();
                        m_oWSQ = WsqUtilities.Compress(m_oBMP, 2.0f);

                        byte[] byteArray;
                        
                        using (var stream = new System.IO.MemoryStream())
                        {
                            m_oBMP.Compress(Bitmap.CompressFormat.Png, 100, stream);
                            byteArray = stream.ToArray();
                        }

                        iRetVal2 = Common.writeFile(m_sFPFileNameBMP, byteArray, ref m_sLastError);
                        if (iRetVal2 != 0)
                        {
                            return 1;
                        }

                        iRetVal2 = Common.writeFile(m_sFPFileNameWSQ, m_oWSQ, ref m_sLastError);
                        if (iRetVal2 != 0)
                        {
                            return 1;
                        }

                        m_oBMP.Dispose();
                        m_oBMP = null;
                        m_oWSQ = null;


                        // Remove the 2nd prints (this app handles two separate/distinct fingers in one capture)
                        oFile = new Java.IO.File(m_sFPFileNameBMP2);
                        if (oFile.Exists()) { oFile.Delete(); }

                        oFile = new Java.IO.File(m_sFPFileNameWSQ2);
                        if (oFile.Exists()) { oFile.Delete(); }

                        m_oBMP = m_lastImage.ToBitmap();
                        m_oWSQ = WsqUtilities.Compress(m_oBMP, 2.0f);

                        using (var stream = new System.IO.MemoryStream())
                        {
                            m_oBMP.Compress(Bitmap.CompressFormat.Png, 100, stream);
                            byteArray = stream.ToArray();
                        }

                        iRetVal2 = Common.writeFile(m_sFPFileNameBMP2, byteArray, ref m_sLastError);
                        if (iRetVal2 != 0)
                        {
                            return 1;
                        }

                        iRetVal2 = Common.writeFile(m_sFPFileNameWSQ2, m_oWSQ, ref m_sLastError);
                        if (iRetVal2 != 0)
                        {
                            return 1;
                        }

                        m_oBMP.Dispose();
                        m_oBMP = null;
                        m_oWSQ = null;
                    } else if (m_bTwoFinger) {
                        // In two-finger mode with LS selected, segment 2 goes to the first pair
                        // and segment 1 to the second. Any other selection reverses this.
                        if (m_iFinger == Common.getFingerNumberByLabelTwoCharacter("LS")) {
                            m_oBMP = m_lastImageSplit2.ToBitmap();
                        } else {
                            m_oBMP = m_lastImageSplit1.ToBitmap();
                        }
                        m_oWSQ = WsqUtilities.Compress(m_oBMP, 2.0f);

                        byte[] byteArray;
                        
                        using (var stream = new System.IO.MemoryStream())
                        {
                            m_oBMP.Compress(Bitmap.CompressFormat.Png, 100, stream);
                            byteArray = stream.ToArray();
                        }

                        iRetVal2 = Common.writeFile(m_sFPFileNameBMP, byteArray, ref m_sLastError);
                        if (iRetVal2 != 0)
                        {
                            return 1;
                        }

                        iRetVal2 = Common.writeFile(m_sFPFileNameWSQ, m_oWSQ, ref m_sLastError);
                        if (iRetVal2 != 0)
                        {
                            return 1;
                        }

                        m_oBMP.Dispose();
                        m_oBMP = null;
                        m_oWSQ = null;


                        // Remove the 2nd prints (this app handles two separate/distinct fingers in one capture)
                        oFile = new Java.IO.File(m_sFPFileNameBMP2);
                        if (oFile.Exists()) { oFile.Delete(); }

                        oFile = new Java.IO.File(m_sFPFileNameWSQ2);
                        if (oFile.Exists()) { oFile.Delete(); }

                        if (m_iFinger == Common.getFingerNumberByLabelTwoCharacter("LS")) {
                            m_oBMP = m_lastImageSplit1.ToBitmap();
                        } else {
                            m_oBMP = m_lastImageSplit2.ToBitmap();
                        }
                        m_oWSQ = WsqUtilities.Compress(m_oBMP, 2.0f);

                        using (var stream = new System.IO.MemoryStream())
                        {
                            m_oBMP.Compress(Bitmap.CompressFormat.Png, 100, stream);
                            byteArray = stream.ToArray();
                        }

                        iRetVal2 = Common.writeFile(m_sFPFileNameBMP2, byteArray, ref m_sLastError);
                        if (iRetVal2 != 0)
                        {
                            return 1;
                        }

                        iRetVal2 = Common.writeFile(m_sFPFileNameWSQ2, m_oWSQ, ref m_sLastError);
                        if (iRetVal2 != 0)
                        {
                            return 1;
                        }

                        m_oBMP.Dispose();
                        m_oBMP = null;
                        m_oWSQ = null;
                    }

                    // Final check that the first WSQ path exists after writing. The second pair is
                    // not checked here.
                    if (!System.IO.File.Exists(m_sFPFileNameWSQ))
                    {
                        m_sLastError = "Could not write WSQ file: " + m_sFPFileNameWSQ;
                        return 1;
                    }
                }

                Intent intent = new Intent();

                // Flags go back as bool.ToString text, "True" or "False". IOErrorHappened,
                // CaptureOverride and Capture2Override are set to "False" on every path through
                // here.
                intent.PutExtra("Captured", m_bOK.ToString());
                intent.PutExtra("InitHappened", m_bInitHappened.ToString());
                intent.PutExtra("InitErrorHappened", m_bInitErrorHappened.ToString());
                intent.PutExtra("IOErrorHappened", false.ToString());
                intent.PutExtra("ScannerSDK", m_oAppPreferences.getScannerSDK());
                intent.PutExtra("CaptureOverride", false.ToString());
                intent.PutExtra("Capture2Override", false.ToString());

                // In two-single-finger mode, Finger is the first print's number and Finger2 is the
                // spinner choice for the second print.
                if (m_bCaptureTwoSingleFingers)
                {
                    intent.PutExtra("Finger", m_iFinger1.ToString());
                    intent.PutExtra("Finger2", m_iFinger.ToString());
                }
                else
                {
                    intent.PutExtra("Finger", m_iFinger.ToString());
                }
                    
                // A serial that differs from the stored device id is returned as DeviceId, flagged
                // by NewDeviceId.
                if (!m_oAppPreferences.getDeviceId().Equals(m_sDeviceSerialNumber))
                {
                    intent.PutExtra("NewDeviceId", true);
                    intent.PutExtra("DeviceId", m_sDeviceSerialNumber);
                }

                // The result is set before the scanner is released, so a release failure only
                // shows a toast and the activity still finishes.
                SetResult(Result.Ok, intent);

                iRetVal2 = ReleaseScanner();
                if (iRetVal2 > 0)
                {
                    Common.makeToast(this, "doFinish:ReleaseScanner - " + m_sLastError);
                }

                m_oWindow.ClearFlags(WindowManagerFlags.KeepScreenOn);

                Finish();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                return 1;
            }

            return 0;
        }

        // Closes the scanner.
        private int CloseScanner()
        {
            try
            {
                // Returns 2 after posting a stop or close transition, 0 for every other state, and
                // 1 on an exception. A capture in CAPTURING is stopped first; the stopping handler
                // ends in INITIALIZED, whose message then calls doFinish because m_bExiting is
                // set.
                if (m_savedData.state == AppState.CAPTURING)
                {
                    Common.setText(this, m_txtInstructions, "Uninitializing *...");
                    transitionToStoppingCapture();
                    return 2;
                }
                else if (m_savedData.state == AppState.INITIALIZED)
                {
                    Common.setText(this, m_txtInstructions, "Uninitializing **...");
                    transitionToClosing();
                    return 2;
                }
                else if (m_savedData.state == AppState.INITIALIZING)
                {
                    Common.setText(this, m_txtInstructions, "Uninitializing ***...");
                    transitionToClosing();
                    return 2;
                }
                else
                    return 0;
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.makeToast(this, m_sLastError);
                return 1;
            }
        }

        // Releases the scanner.
        private int ReleaseScanner()
        {
            string sLastMethod = "begin";
            try
            {
                // Remove handler callbacks since they may be blocked behind a finger removed callback;
                // and we can't send a message to our handler after detaching our activity from the handler
                m_scanHandler.RemoveCallbacksAndMessages(null);
                // Cancel and close failures are swallowed separately, so Close still runs after a
                // failed cancel and the field is cleared either way.
                if (m_ibScanDevice != null)
                {
                    try
                    {
                        if (m_ibScanDevice.IsCaptureActive)
                        {
                            m_ibScanDevice.CancelCaptureImage();
                            m_bLive = false;
                        }
                    }
                    catch (IBScanException)
                    {
                        // We're releasing the device, so don't report problems
                    }
			        try
                    {
                        m_ibScanDevice.Close();
                    }
                    catch (Exception)
                    {
                        // We're releasing the device, so don't report problems
                    }
                    // Clearing the field turns a second release into a no-op because of the null
                    // check above.
                    m_ibScanDevice = null;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "." + sLastMethod + " ): " + e.Message;
                return 1;
            }

            return 0;
        }

        // Called when the activity is destroyed as a result of an orientation change;
        // should release the scanner.
        public override Java.Lang.Object OnRetainNonConfigurationInstance()
        {
            try
            {
                int iRetVal = 0;
                // Returns null, so nothing is carried over to the recreated activity. The scanner
                // is released here, and the new instance finds it again through its own refresh.
                iRetVal = ReleaseScanner();
                if (iRetVal != 0)
                {
                    Common.makeToast(this, m_sLastError);
                }

                return null;
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.makeToast(this, m_sLastError);
                return null;
            }
        }

        // Activity states
        private enum AppState
        {
            /// <summary>
            /// In declared order the underlying values run from 0 to 10, so a new AppData starts in
            /// NO_SCANNER_ATTACHED. The message codes from AppStateToInt run from 1 to 11 instead.
            /// </summary>
            NO_SCANNER_ATTACHED,    // No device is known to be attached
            SCANNER_ATTACHED,       // Device is attached and has permission, but hasn't reported status change yet
            REFRESH,                // Device is or was just attached, but hasn't reported it is ready yet
            INITIALIZING,           // Device is configuring
            INITIALIZED,            // Device is ready for capture
            CLOSING,                // Device is putting itself into a safe state back to non-capture mode
            STARTING_CAPTURE,       // This app has sent a capture command to the device
            CAPTURING,              // Call for capture results has completed
            STOPPING_CAPTURE,       // Cancelling capture
            IMAGE_CAPTURED,         // Capture results image type
            COMMUNICATION_BREAK,    // Unexpected communication break with device noticed
        };

        // Translate an AppState to an int for use in creating messages
        private int AppStateToInt(AppState oAppState)
        {
            // Codes run from 1 to 11 in declaration order. IntToAppState must stay its exact
            // inverse, or messages reach the wrong handler.
            switch (oAppState) {
                case AppState.NO_SCANNER_ATTACHED:
                    return 1;
                case AppState.SCANNER_ATTACHED:
                    return 2;
                case AppState.REFRESH:
                    return 3;
                case AppState.INITIALIZING:
                    return 4;
                case AppState.INITIALIZED:
                    return 5;
                case AppState.CLOSING:
                    return 6;
                case AppState.STARTING_CAPTURE:
                    return 7;
                case AppState.CAPTURING:
                    return 8;
                case AppState.STOPPING_CAPTURE:
                    return 9;
                case AppState.IMAGE_CAPTURED:
                    return 10;
                case AppState.COMMUNICATION_BREAK:
                    return 11;
                default:
                    return -1; 
            }
        }

        private AppState IntToAppState(int iAppState)
        {
            switch (iAppState) {
                case 1:
                    return AppState.NO_SCANNER_ATTACHED;
                case 2:
                    return AppState.SCANNER_ATTACHED;
                case 3:
                    return AppState.REFRESH;
                case 4:
                    return AppState.INITIALIZING;
                case 5:
                    return AppState.INITIALIZED;
                case 6:
                    return AppState.CLOSING;
                case 7:
                    return AppState.STARTING_CAPTURE;
                case 8:
                    return AppState.CAPTURING;
                case 9:
                    return AppState.STOPPING_CAPTURE;
                case 10:
                    return AppState.IMAGE_CAPTURED;
                case 11:
                    return AppState.COMMUNICATION_BREAK;
                default:
                    // An unknown code is treated as INITIALIZING.
                    return AppState.INITIALIZING; 
            }
        }

        // State transition handling routines

        private void transitionToNoScannerAttached()
        {
            try
            {
                // Each transition method only queues a message. The state change happens later on
                // the handler's thread, in the order the messages were sent.
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt(AppState.NO_SCANNER_ATTACHED));
                m_scanHandler.SendMessage (msg);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }


        }

        private void transitionToScannerAttached(string deviceDesc, int deviceCount)
        {
            try
            {    
                // Arg1 carries the device count and Obj the description text, and HandleMessage
                // reads them back from the same slots.
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt (AppState.SCANNER_ATTACHED), deviceCount, 0, deviceDesc);
                m_scanHandler.SendMessage(msg);        
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void transitionToRefresh()
        {
            try
            {    
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt (AppState.REFRESH));
                m_scanHandler.SendMessage (msg);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        // Note that initializing using device index
        private static int INITIALIZING_DEVICE_INDEX = 0;

        private void transitionToInitializing(int deviceIndex)
        {
            try
            {
                // Arg1 carries the device index that handleTransitionToInitializing opens.
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt(AppState.INITIALIZING), deviceIndex, 0);
                m_scanHandler.SendMessage(msg);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void transitionToInitialized(IBScanDevice device)
        {
            try
            {
                // Obj carries the opened device. Internal callers pass null so the current
                // m_ibScanDevice is kept.
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt(AppState.INITIALIZED), device);
                m_scanHandler.SendMessage(msg);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void transitionToClosing()
        {
            try
            {
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt (AppState.CLOSING));
                m_scanHandler.SendMessage (msg);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void transitionToStartingCapture()
        {
            try
            {
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt(AppState.STARTING_CAPTURE));
                m_scanHandler.SendMessage(msg);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void transitionToCapturing()
        {
            try
            {
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt(AppState.CAPTURING));
                m_scanHandler.SendMessage(msg);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void transitionToStoppingCapture()
        {
            try
            {
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt(AppState.STOPPING_CAPTURE));
                m_scanHandler.SendMessage(msg);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        /// <summary>
        /// Pause between polls while a cancelled capture is still reported as active.
        /// </summary>
        private static int STOPPING_CAPTURE_DELAY_MILLIS = 250;

        private void transitionToStoppingCaptureWithDelay(int delayMillis)
        {
            try
            {
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt(AppState.STOPPING_CAPTURE));
                // The delayed message lets handleTransitionToStoppingCapture poll again without
                // blocking the handler thread.
                m_scanHandler.SendMessageDelayed(msg, delayMillis);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void transitionToImageCaptured(IBScanDevice.ImageData image, IBScanDevice.ImageType imageType, IBScanDevice.ImageData[] splitImageArray)
        {
            try
            {
                // Segments are kept in fields here, before posting, because doFinish reads them
                // from m_lastImageSplit1 and m_lastImageSplit2. With fewer than two segments the
                // index throws, and the catch below shows a toast without posting IMAGE_CAPTURED.
                if (m_bTwoFinger) {
                    m_lastImageSplit1 = splitImageArray [0];
                    m_lastImageSplit2 = splitImageArray [1];
                }
                // Obj is an object array of the image, its type and the segment array, and
                // HandleMessage casts items 0 and 1 back out.
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt(AppState.IMAGE_CAPTURED), 0, 0, new Java.Lang.Object[]{ image, imageType, (Java.Lang.Object)(Java.Lang.Object[])splitImageArray });
                m_scanHandler.SendMessage(msg);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void transitionToCommunicationBreak()
        {
            try
            {
                Android.OS.Message msg = m_scanHandler.ObtainMessage(AppStateToInt(AppState.COMMUNICATION_BREAK));
                m_scanHandler.SendMessage(msg);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        // State from which the transition originates
        private void handleTransitionToNoScannerAttached()
        {
            try
            {
                // Moves to NO_SCANNER_ATTACHED only from REFRESH; in any other state the message
                // is ignored.
                switch (m_savedData.state)
                {
                    case AppState.REFRESH:
                    {
                        m_savedData.state = AppState.NO_SCANNER_ATTACHED;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void handleTransitionToScannerAttached(string deviceDesc, int deviceCount)
        {
            try
            {
                // Moves to SCANNER_ATTACHED only from REFRESH. The description and count are not
                // stored here, and HandleMessage decides whether to open the device.
                switch (m_savedData.state)
                {
                    case AppState.REFRESH:
                    {
                        m_savedData.state = AppState.SCANNER_ATTACHED;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void handleTransitionToRefresh()
        {
            try
            {
                // From INITIALIZED this checks the open device and may restart capture. From
                // NO_SCANNER_ATTACHED, SCANNER_ATTACHED and CLOSING it rescans USB, and other
                // states ignore the refresh.
                switch (m_savedData.state)
                {
                    case AppState.INITIALIZED:
                    {
                        // Check that the device still responds
                        if (m_ibScanDevice != null)
                        {
                            try
                            {
                                // This reads a property to test that the device still
                                // responds. An IBScanException here means it is gone, so the
                                // device is closed.
                                bool bCaptureActive = m_ibScanDevice.IsCaptureActive;
                                // Restarts capture only when m_bFirstLive is set, the activity is
                                // not exiting and the device is idle, which is the path OnResume
                                // uses after a paused capture.
                                if ((!m_bExiting) && m_bFirstLive && !bCaptureActive)
                                {
                                    m_bFirstLive = false;
                                    m_bLive = true;
                                    transitionToStartingCapture();
                                }
                            }
                            catch (IBScanException)
                            {
                                // A device that throws on the probe is closed. Closing while not
                                // exiting then posts REFRESH, which rescans.
                                transitionToClosing();
                            }
                        }
                        break;
                    }
                    case AppState.NO_SCANNER_ATTACHED:
                    case AppState.SCANNER_ATTACHED:
                    case AppState.CLOSING:
                    {
                        // The state is set before scanning so the follow-up attached or no-scanner
                        // message, which each handler accepts only from REFRESH, takes effect.
                        m_savedData.state = AppState.REFRESH;

                        UsbManager oUsbManager = (UsbManager)GetSystemService(UsbService);
                        IDictionary<string, UsbDevice> oDeviceList = oUsbManager.DeviceList;

                        // Permission is requested for each scan device that lacks it, without
                        // waiting for the answer. ScanDevicePermissionGranted does nothing, so
                        // later refreshes come from ScanDeviceCountChanged.
                        foreach (UsbDevice oUsbDevice in oDeviceList.Values)
                        {
                            bool bIsBiometricDevice = IBScan.IsScanDevice(oUsbDevice);
                            if (bIsBiometricDevice)
                            {
                                bool bHasPermission = oUsbManager.HasPermission(oUsbDevice);
                                if (bHasPermission == false)
                                {
                                    m_ibScan.RequestPermission(oUsbDevice.DeviceId);
                                }
                            }

                        }

                        try
                        {
                            int iDeviceCount;

                            // Only device index 0 is described and later opened, even when more
                            // devices are attached. Its serial is recorded for the result.
                            iDeviceCount = m_ibScan.DeviceCount;
                            if (iDeviceCount > 0)
                            {
                                try
                                {
                                    IBScan.DeviceDesc deviceDesc = m_ibScan.GetDeviceDescription(INITIALIZING_DEVICE_INDEX);
                                // Note: status change event will refresh again, even if the following transition doesn't succeed
                                    transitionToScannerAttached(deviceDesc.ProductName + " - " + deviceDesc.SerialNumber, iDeviceCount);
                                    m_sDeviceSerialNumber = deviceDesc.SerialNumber;

                                    if (m_bGetSerialNumber)
                                    {
                                        // In serial-number mode the activity finishes here with
                                        // Captured "False". ReleaseScanner removes the
                                        // SCANNER_ATTACHED message queued just above.
                                        int iRetVal = doFinish();
                                    }
                                }
                                catch (IBScanException)
                                {
                                // Catch separately, in case device description can't be taken but is still present
                                    transitionToNoScannerAttached();
                                }
                            }
                            else
                            {
                                // With no attached devices this posts NO_SCANNER_ATTACHED, and the
                                // activity waits for a count change.
                                transitionToNoScannerAttached();
                            }
                        }
                        catch (IBScanException)
                        {
                            transitionToNoScannerAttached();
                        }
                    }
                    break;
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void handleTransitionToInitializing(int deviceIndex)
        {
            try
            {
                // Opens only from SCANNER_ATTACHED. The open is asynchronous, and its result comes
                // back through ScanDeviceOpenComplete.
                switch (m_savedData.state)
                {
                    case AppState.SCANNER_ATTACHED:
                    {
                        m_savedData.state = AppState.INITIALIZING;

                        // The previous image and the clickable flags are cleared before a new
                        // device opens.
                        m_imgPreview.LongClickable = false;

                        m_savedData.imagePreviewImageClickable = false;

                        m_lastImage = null;

                        try
                        {
                            m_ibScan.OpenDeviceAsync(deviceIndex);
                        }
                        catch (IBScanException e)
                        {
                            // Only report initialization error if unexpected
                            if (!m_bExiting)
                            {
                                // The error flag and toast are skipped while exiting. Either way
                                // the state moves to CLOSING, whose handler accepts INITIALIZING.
                                m_bInitErrorHappened = true;
                                if (e.Message == null)                                
                                {
                                    Common.makeToast(this, "Could not initialize device with exception " + e.GetType().ToString() + System.Environment.NewLine + "No Msg");
                                }
                                else
                                {
                                    Common.makeToast(this, "Could not initialize device with exception " + e.GetType().ToString() + System.Environment.NewLine + "Msg: " + e.Message.ToString());
                                }
                            }
                            transitionToClosing();
                        }
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void handleTransitionToInitialized(IBScanDevice device)
        {
            try
            {
                // Accepts INITIALIZING after a fresh open. It also accepts STARTING_CAPTURE,
                // STOPPING_CAPTURE and IMAGE_CAPTURED as the return point after a failed start, a
                // cancel or a result.
                switch (m_savedData.state)
                {
                    case AppState.INITIALIZING:
                    case AppState.STARTING_CAPTURE:
                    case AppState.STOPPING_CAPTURE:
                    case AppState.IMAGE_CAPTURED:
                    {
                        // Set flag so that no actions are postponed once the device is closed;
                        // for example to show descriptions that wouldn't otherwise be displayed
                        // once capture is canceled
                        m_savedData.state = AppState.INITIALIZED;

                        // Device may have closed while initialization was in progress
                        if (device != null)
                        {
                            // Internal transitions pass null, so the open device is kept.
                            m_ibScanDevice = device;
                        }

                        // Once initialized, start live capture (automatically?)
                        if ((!m_bExiting) && m_bFirstLive)
                        {
                            // Auto-start happens once. Later captures come from doCapture or from
                            // the paths that set m_bFirstLive again.
                            m_bFirstLive = false;
                            transitionToStartingCapture();
                        }
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void handleTransitionToClosing()
        {
            try
            {
                int iRetVal = 0;

                // Closes only from INITIALIZING, INITIALIZED or COMMUNICATION_BREAK. A device in
                // CAPTURING must first pass through STOPPING_CAPTURE and INITIALIZED.
                switch (m_savedData.state)
                {
                    case AppState.INITIALIZING:
                    case AppState.INITIALIZED:
                    case AppState.COMMUNICATION_BREAK:
                    {
                        m_savedData.state = AppState.CLOSING;
                        if (m_ibScanDevice != null)
                        {
                            try
                            {
                                m_ibScanDevice.Close();
                            }
                            catch (IBScanException)
                            {
                                // When unexpected communication breaks occur, we still try to close.  Ignore failures
                            }
                            m_ibScanDevice = null;
                        }

                        // When exiting, doFinish now finds CLOSING and finishes. Otherwise REFRESH
                        // from CLOSING reads the USB device list again.
                        if (m_bExiting)
                        {
                            iRetVal = doFinish();
                            if (iRetVal != 0)
                            {
                                Common.makeToast(this, "handleTransitionToClosing:doFinish - " + m_sLastError);
                                
                                Common.setText(this, m_txtInstructions, m_sLastError);
                                return;
                            }
                        }
                        else
                        {
                            transitionToRefresh();
                        }
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void handleTransitionToStartingCapture()
        {
            try
            {
                // Starts capture only from INITIALIZED. Requests that arrive in other states, for
                // example while IMAGE_CAPTURED, are dropped.
                switch (m_savedData.state)
                {
                    case AppState.INITIALIZED:
                    {
                        m_savedData.state = AppState.STARTING_CAPTURE;

                        IBScanDevice.ImageType imageType = m_imageType;


                        try
                        {
                            // The image type chosen by SetAllowedFingersToScreen is requested at
                            // Resolution500. Success queues CAPTURING, and failure drops back to
                            // INITIALIZED with the same device.
                            m_ibScanDevice.BeginCaptureImage(imageType, IBScanDevice.ImageResolution.Resolution500, 3);
                            m_imageType = imageType;
                            transitionToCapturing();
                        }
                        catch (IBScanException e)
                        {
                            Common.makeToast(this, "Could not begin capturing with error " + e.GetType().ToString());
                            transitionToInitialized(null);
                        }

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void handleTransitionToCapturing()
        {
            try
            {
                switch (m_savedData.state)
                {
                    case AppState.STARTING_CAPTURE:
                    {
                        // Both buttons stay disabled while a finger is awaited.
                        m_savedData.state = AppState.CAPTURING;
                        Common.setEnabled(this, Resource.Id.btnOK, false);
                        Common.setEnabled(this, Resource.Id.btnCapture, false);

                        // Device events, including previews, communication breaks and the final
                        // result, reach this activity only from this point on.
                        m_ibScanDevice.SetScanDeviceListener(this);
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void handleTransitionToStoppingCapture()
        {
            try
            {
                // Accepts its own state as well as CAPTURING, so the delayed re-post can poll
                // repeatedly.
                switch (m_savedData.state)
                {
                    case AppState.CAPTURING:
                    case AppState.STOPPING_CAPTURE:
                    {
                        m_savedData.state = AppState.STOPPING_CAPTURE;

                        bool bStopped = false;
                        try
                        {
                            // If capture is no longer active, or the cancel or the query fails,
                            // stopping is done and the state returns to INITIALIZED. After a
                            // successful cancel the state stays STOPPING_CAPTURE and is checked
                            // again after the delay.
                            if (!m_ibScanDevice.IsCaptureActive)
                            {
                                bStopped = true;
                            }
                            else
                            {
                                try
                                {
                                    m_ibScanDevice.CancelCaptureImage();
                                    m_bLive = false;
                                }
                                catch (IBScanException e)
                                {
                                    Common.makeToast(this, "Could not cancel capture with error: " + e.ToString());
                                    bStopped = true;
                                    m_bLive = false;
                                }
                            }
                        }
                        catch (IBScanException e)
                        {
                            if (!m_bExiting)
                            {
                                Common.makeToast(this, "Could not query capture active state " + e.GetType().ToString());
                            }
                            bStopped = true;
                        }

                        if (bStopped)
                        {
                            transitionToInitialized(null);
                        }
                        else 
                        {
                            // Sometimes subsequent doCapture calls result in "device in use" exceptions, even without
                            // serializing or using IsCaptureActive, so help out by inserting a delay
                            transitionToStoppingCaptureWithDelay(STOPPING_CAPTURE_DELAY_MILLIS);
                        }
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private void handleTransitionToImageCaptured(IBScanDevice.ImageData image, IBScanDevice.ImageType imageType, IBScanDevice.ImageData[] splitImageArray)
        {
            int iRetVal = 0;

            try
            {
                // Handles the result only from CAPTURING. Any other state only shows a toast and
                // keeps its state.
                switch (m_savedData.state)
                {
                    case AppState.CAPTURING:
                    {
                        m_savedData.state = AppState.IMAGE_CAPTURED;
                    
                        // Restarts the timeout window so the next capture gets the full time.
                        m_dStartedActivity = System.DateTime.Now;

                        m_lastImage = image;

                        m_savedData.imagePreviewImageClickable = true;
                        m_imgPreview.LongClickable = true;

                        if (m_bFPCaptureBeep)
                        {
                            Common.doBeepSound(this);
                        }

                        if (m_bFPCaptureVibrate)
                        {
                            Common.doVibrate(this, 300);
                        }

                        // m_bLive false lets a Recapture press through doCapture start a new
                        // capture.
                        m_bCaptured = true;
                        m_bLive = false;

                        Common.setEnabled(this, Resource.Id.btnOK, true);
                        Common.setVisible(this, Resource.Id.btnOK, true);
                        Common.setText(this, Resource.Id.btnCapture, "Recapture");
                        Common.setEnabled(this, Resource.Id.btnCapture, true);

                        // Stays 0 when scoring is off, which passes auto-next for any threshold
                        // above 0.
                        m_iNFIQ = 0;
                        if (m_bFPCaptureNFIQScore)
                        {
                            iRetVal = CalculateNFIQScore();
                            if (iRetVal != 0)
                            {
                                Common.makeToastWally(this, m_sLastError);
                            }
                        }

                        // With auto-next, OK is pressed here before the INITIALIZED message below
                        // is posted. With threshold 5, a score of 3 is accepted at once, while a
                        // score of 5 waits for the user.
                        if ((m_bFPCaptureAutoNext) && (m_iNFIQ < m_iNFIQThreshold))
                        {
                            btnOK_Click(null);
                        }

                        // Returns the state machine to INITIALIZED, from which a Recapture press
                        // can start capture again.
                        transitionToInitialized(null);
                        break;
                    }
                    default:
                    {
                        Common.makeToast(this, "Received unexpected transition to STOPPING_CAPTURE from " + m_savedData.state.ToString());
                        break;
                    }
                }
            }
            catch(Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        private int CalculateNFIQScore()
        {
            try
            {
                // A returned 0 counts as a failed score. Both kinds of failure set 5, so with a
                // threshold of 5 the print is not auto-accepted.
                m_iNFIQ = m_ibScanDevice.CalculateNfiqScore(m_lastImage);
                if (m_iNFIQ == 0)
                {
                    m_iNFIQ = 5;
                    m_sLastError = "Error calculating NFIQ score - invalid score returned (0).";
                    return 1;
                }
            }
            catch (Exception e)
            {
                m_iNFIQ = 5;
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                return 1;
            }

            return 0;
        }

        private void handleTransitionToCommunicationBreak()
        {
            try
            {
                // From INITIALIZED, CAPTURING or STOPPING_CAPTURE the device is marked broken and
                // closed. CLOSING then refreshes or finishes, depending on m_bExiting.
                switch (m_savedData.state)
                {
                    case AppState.INITIALIZED:
                    case AppState.CAPTURING:
                    case AppState.STOPPING_CAPTURE:
                    {
                        m_savedData.state = AppState.COMMUNICATION_BREAK;
                        transitionToClosing();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        // IBScanDeviceListener interface implementations
        public void DeviceAcquisitionBegun(IBScanDevice p0, IBScanDevice.ImageType p1)
        {
        }

        public void DeviceAcquisitionCompleted(IBScanDevice p0, IBScanDevice.ImageType p1)
        {
        }

        public void DeviceCommunicationBroken(IBScanDevice p0)
        {
            try {
                // The SDK callback only queues the transition, so the state change runs on the
                // handler thread.
                transitionToCommunicationBreak ();
            } catch (Exception e) 
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        public void DeviceFingerCountChanged(IBScanDevice p0, IBScanDevice.FingerCountState p1)
        {
        }

        public void DeviceFingerQualityChanged(IBScanDevice p0, IBScanDevice.FingerQualityState[] fingerQualities)
        {
        }

        public void DeviceImagePreviewAvailable(IBScanDevice p0, IBScanDevice.ImageData image)
        {
            try
            {
                // Handle garbage collection, if needed
                Common.doGC();

                // The preview stream doubles as the clock for the timeout. With 120 seconds, a
                // preview arriving 121 seconds after m_dStartedActivity cancels the activity.
                if (m_iAutoStopSeconds > 0)
                {
                    if (System.DateTime.Now.AddSeconds(-m_iAutoStopSeconds) > m_dStartedActivity)
                    {
                        Common.makeToast(this, "Scanner timeout");
                        btnCancel_Click(null);
                        return;
                    }
                }

                int iScaledWidth = m_imgPreview.MeasuredWidth;
                int iScaleHeight = m_imgPreview.MeasuredHeight;

                // Fits the image inside the view while keeping its aspect, using integer division.
                // An image 400 wide and 500 high in an 800 by 600 view gives a height of 1000,
                // which is too tall, so the width becomes 600*400/500 = 480. An image 400 wide and
                // 200 high gives a height of 400 and a bitmap 800 wide.
                int iHeight = iScaledWidth * image.Height / image.Width;
                if (iHeight > iScaleHeight)
                {
                    iScaledWidth = iScaleHeight * image.Width / image.Height;
                }
                else
                {
                    iScaleHeight = iHeight;
                }

                Bitmap oBitmap = null;

                // Roll captures get the rolling line drawn in when RollingInfo can be read.
                // Otherwise the plain scaled preview is shown.
                if (m_imageType.Equals(IBScanDevice.ImageType.RollSingleFinger))
                {
                    IBScanDevice.RollingData oRollingData;
                    try
                    {
                        oRollingData = m_ibScanDevice.RollingInfo;
                    }
                    catch (IBScanException)
                    {
                        oRollingData = null;
                    }

                    if (oRollingData != null)
                    {
                        // Use ToBitmapScaled version with additional arguments to draw rolling indicator line on returned image
                        oBitmap = image.ToBitmapScaled(iScaledWidth, iScaleHeight, oRollingData.RollingState, oRollingData.RollingLineX);
                    }
                    else
                    {
                        oBitmap = image.ToBitmapScaled(iScaledWidth, iScaleHeight);
                    }

                }
                else
                {
                    oBitmap = image.ToBitmapScaled(iScaledWidth, iScaleHeight);
                }

                if (oBitmap != null)
                {
                    Common.setBitmap(this, m_imgPreview, oBitmap);
                }
            }
            catch (Exception e)
            {
                Common.makeToast(this, "image preview error: " + e.ToString());                
            }
        }

        public void DeviceImageResultAvailable(IBScanDevice p0, IBScanDevice.ImageData p1, IBScanDevice.ImageType p2, IBScanDevice.ImageData[] p3)
        {
        }

        public void DeviceImageResultExtendedAvailable(IBScanDevice device, IBScanException imageStatus, IBScanDevice.ImageData image, IBScanDevice.ImageType imageType,
                                                               int detectedFingerCount, IBScanDevice.ImageData[] segmentImageArray, IBScanDevice.SegmentPosition[] segmentPositionArray)
        {
            try
            {
                // Scales the final image the same way as the previews before showing it.
                int iScaledWidth = m_imgPreview.MeasuredWidth;
                int iScaleHeight = m_imgPreview.MeasuredHeight;

                int iHeight = iScaledWidth * image.Height / image.Width;
                if (iHeight > iScaleHeight)
                {
                    iScaledWidth = iScaleHeight * image.Width / image.Height;
                }
                else
                {
                    iScaleHeight = iHeight;
                }

                Bitmap oBitmap = null;

                oBitmap = image.ToBitmapScaled(iScaledWidth, iScaleHeight);

                if (oBitmap != null)
                {
                    Common.setBitmap(this, m_imgPreview, oBitmap);
                }


               // Queues the result so handleTransitionToImageCaptured processes it on the handler
               // thread.
               transitionToImageCaptured(image, imageType, segmentImageArray);
            }
            catch (Exception e)
            {
                Common.makeToast(this, "image result error: " + e.ToString());                
            }
        }

        public void DevicePlatenStateChanged(IBScanDevice p0, IBScanDevice.PlatenState p1)
        {
        }

        public void DevicePressedKeyButtons(IBScanDevice p0, int p1)
        {
        }

        public void DeviceWarningReceived(IBScanDevice p0, IBScanException p1)
        {
        }

        // IBScanListener interface implementations
        public void ScanDeviceAttached(int deviceId)
        {
            try
            {
                // A newly attached device gets a permission request if it lacks one. The state
                // machine itself moves on ScanDeviceCountChanged.
                bool bHasPermission = m_ibScan.HasPermission(deviceId);
                if (!bHasPermission)
                {
                    m_ibScan.RequestPermission(deviceId);
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        public void ScanDeviceCountChanged(int p0)
        {
            try
            {
                // Any change in the device count triggers a refresh. From NO_SCANNER_ATTACHED,
                // SCANNER_ATTACHED or CLOSING it rescans, and from INITIALIZED it probes the open
                // device.
                transitionToRefresh();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        public void ScanDeviceDetached(int p0)
        {
        }

        public void ScanDeviceInitProgress(int p0, int p1)
        {
        }

        public void ScanDeviceOpenComplete(int deviceIndex, IBScanDevice device, IBScanException exception)
        {
            try
            {
                // Note: device should never be null
                if (device != null)
                {
                    // A successful open posts INITIALIZED carrying the device, and the device is
                    // stored when that message is handled. A null device shows the error and
                    // closes.
                    transitionToInitialized(device);
                }
                else
                {
                    string exError = string.Empty;
                    if (exception == null)
                    {
                        exError = "(unknown)";
                    }
                    else
                    {
                        exError = exception.ToString();
                    }


                    Common.makeToastWally(this, "Device " + deviceIndex + " could not be initialize3d with error " + exError, ToastLength.Long);
                    transitionToClosing();
                }
            } 
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                Common.makeToast(this, m_sLastError);
            }
        }

        public void ScanDevicePermissionGranted(int p0, bool p1)
        {
        }

        // Handler for processing transitions
        private class ScanHandlerCallback : Java.Lang.Object, Android.OS.Handler.ICallback
        {
            /// <summary>
            /// Holds the activity so message handling can reach its private fields and handler
            /// methods.
            /// </summary>
            private ScannerCaptureIBActivity m_oActivity;

            public ScanHandlerCallback(ScannerCaptureIBActivity oActivity)
            {
                this.m_oActivity = oActivity;
            }

            /// <summary>
            /// Dispatches one queued transition. For six of the states, once exiting, the message
            /// calls doFinish instead of its handler, so any pending step drives the finish.
            /// CLOSING, STARTING_CAPTURE, CAPTURING, STOPPING_CAPTURE and IMAGE_CAPTURED run their
            /// handler regardless.
            /// </summary>
            public bool HandleMessage(Android.OS.Message msg)
            {
                try
                {
                    // msg.What holds the code produced by AppStateToInt.
                    AppState oAppState = m_oActivity.IntToAppState(msg.What);
                    string sDesc = string.Empty;
                    int iRetVal = 0;

                    switch (oAppState)
                    {
                        case AppState.NO_SCANNER_ATTACHED:
                        {
                            if (m_oActivity.m_bExiting)
                            {
                                iRetVal = m_oActivity.doFinish();
                                if (iRetVal != 0)
                                {
                                    Common.makeToast(m_oActivity, m_oActivity.m_sLastError);
                                    Common.setText(m_oActivity, m_oActivity.m_txtInstructions, m_oActivity.m_sLastError);
                                return false;
                                }
                            }
                            else
                            {
                                m_oActivity.handleTransitionToNoScannerAttached();
                            }
                            break;
                        }
                        case AppState.SCANNER_ATTACHED:
                        {
                            if (m_oActivity.m_bExiting)
                            {
                                iRetVal = m_oActivity.doFinish();
                                if (iRetVal != 0)
                                {
                                    Common.makeToast(m_oActivity, m_oActivity.m_sLastError);
                                    Common.setText(m_oActivity, m_oActivity.m_txtInstructions, m_oActivity.m_sLastError);
                                return false;
                                }
                            }
                            else
                            {
                                sDesc = (string)msg.Obj;
                                int iDeviceCount = msg.Arg1;
                                m_oActivity.handleTransitionToScannerAttached(sDesc, iDeviceCount);

                                // The device is opened automatically only while m_bFirstLive is
                                // set, and always at index 0.
                                if ((!m_oActivity.m_bExiting) && (m_oActivity.m_bFirstLive))
                                {
                                    m_oActivity.transitionToInitializing(0);
                                }
                            }


                            break;
                        }
                        case AppState.REFRESH:
                        {
                            Common.setText(m_oActivity, m_oActivity.m_txtInstructions, "Initializing scanner ...");

                            if (m_oActivity.m_bExiting)
                            {
                                iRetVal = m_oActivity.doFinish();
                                if (iRetVal != 0)
                                {
                                    Common.makeToast(m_oActivity, m_oActivity.m_sLastError);
                                    Common.setText(m_oActivity, m_oActivity.m_txtInstructions, m_oActivity.m_sLastError);
                                return false;
                                }
                            }
                            else
                            {
                                m_oActivity.handleTransitionToRefresh();
                            }
                            break;
                        }
                        case AppState.INITIALIZING:
                        {
                            Common.setText(m_oActivity, m_oActivity.m_txtInstructions, "Initializing scanner ...");

                            if (m_oActivity.m_bExiting)
                            {
                                iRetVal = m_oActivity.doFinish();
                                if (iRetVal != 0)
                                {
                                    Common.makeToast(m_oActivity, m_oActivity.m_sLastError);
                                    Common.setText(m_oActivity, m_oActivity.m_txtInstructions, m_oActivity.m_sLastError);
                                return false;
                                }
                            }
                            else
                            {
                                int iDeviceIndex = msg.Arg1;
                                m_oActivity.handleTransitionToInitializing(iDeviceIndex);
                            }

                            break;
                        }
                        case AppState.INITIALIZED:
                        {

                            if (m_oActivity.m_bExiting)
                            {
                                iRetVal = m_oActivity.doFinish();
                                if (iRetVal != 0)
                                {
                                    Common.makeToast(m_oActivity, m_oActivity.m_sLastError);
                                    Common.setText(m_oActivity, m_oActivity.m_txtInstructions, m_oActivity.m_sLastError);
                                return false;
                                }
                            }
                            else
                            {
                                // Obj is the device from ScanDeviceOpenComplete, or null from
                                // internal transitions.
                                IBScanDevice device = (IBScanDevice)msg.Obj;
                                m_oActivity.handleTransitionToInitialized(device);
                            }
                            break;
                        }
                        case AppState.CLOSING:
                        {
                            m_oActivity.handleTransitionToClosing();
                            break;
                        }
                        case AppState.STARTING_CAPTURE:
                        {
                            m_oActivity.handleTransitionToStartingCapture();
                            break;
                        }
                        case AppState.CAPTURING:
                        {
                            m_oActivity.handleTransitionToCapturing();

                            // The instruction text depends on the mode and, for two single
                            // fingers, on which print is awaited. Reaching this point counts as a
                            // successful init for the result.
                            if (m_oActivity.m_bTwoFinger)
                            {
                                Common.setText(m_oActivity, m_oActivity.m_txtInstructions, "Place two fingers on scanner");
                            }
                            else if (m_oActivity.m_bCaptureTwoSingleFingers)
                            {
                                if (m_oActivity.m_bCaptureTwoSingleFingers_FirstFingerCaptured)
                                {
                                    Common.setText(m_oActivity, m_oActivity.m_txtInstructions, "Place second finger on the scanner");
                                }
                                else
                                {
                                    Common.setText(m_oActivity, m_oActivity.m_txtInstructions, "Place first finger on the scanner");
                                }
                            }
                            else
                            {
                                Common.setText(m_oActivity, m_oActivity.m_txtInstructions, "Place finger on scanner");
                            }

                            m_oActivity.m_bInitHappened = true;
                            break;
                        }
                        case AppState.STOPPING_CAPTURE:
                        {
                            m_oActivity.handleTransitionToStoppingCapture();
                            break;
                        }
                        case AppState.IMAGE_CAPTURED:
                        {
                            Java.Lang.Object obj = msg.Obj;
                            Java.Lang.Object[] messageObjects = (Java.Lang.Object[])obj;
                            // Items 0 and 1 of the array built by transitionToImageCaptured.
                            // Two-finger segments are already in the activity's fields.
                            IBScanDevice.ImageData image = (IBScanDevice.ImageData)messageObjects[0];
                            IBScanDevice.ImageType imageType = (IBScanDevice.ImageType)messageObjects[1];
                            IBScanDevice.ImageData[] splitImageArray = null;
                            m_oActivity.handleTransitionToImageCaptured(image, imageType, splitImageArray);

                            sDesc = "Click OK to accept";
                            // Traced with threshold 5: scoring on and NFIQ 2 gives "Click OK to
                            // accept (NFIQ: 2)", or empty text with auto-next because OK was
                            // already pressed. NFIQ 5 gives the quality warning even with
                            // auto-next.
                            if (m_oActivity.m_bFPCaptureNFIQScore)
                            {
                                sDesc = "Click OK to accept (NFIQ: " + m_oActivity.m_iNFIQ.ToString() + ")";
                                if (m_oActivity.m_iNFIQ >= m_oActivity.m_iNFIQThreshold)
                                {
                                    sDesc = "Check print quality (NFIQ: " + m_oActivity.m_iNFIQ.ToString() + ").  Click OK to override";
                                }
                                else if (m_oActivity.m_bFPCaptureAutoNext)
                                {
                                    sDesc = string.Empty;
                                }
                            }
                            else if (m_oActivity.m_bFPCaptureAutoNext)
                            {
                                sDesc = string.Empty;
                            }

                            Common.setText(m_oActivity, m_oActivity.m_txtInstructions, sDesc);
                            break;
                        }
                        case AppState.COMMUNICATION_BREAK:
                        {
                            if (m_oActivity.m_bExiting)
                            {
                                iRetVal = m_oActivity.doFinish();
                                if (iRetVal != 0)
                                {
                                    Common.makeToast(m_oActivity, m_oActivity.m_sLastError);
                                    Common.setText(m_oActivity, m_oActivity.m_txtInstructions, m_oActivity.m_sLastError);
                                return false;
                                }
                            }
                            else
                            {
                                m_oActivity.handleTransitionToCommunicationBreak();
                            }
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodInfo.GetCurrentMethod().Name + "): " + e.ToString();
                    Common.logMsg("HandleMessage err: " + m_oActivity.m_sLastError);
                    Common.makeToast(m_oActivity, m_oActivity.m_sLastError);
                    return false;
                }
                // Returning false lets the Handler's own HandleMessage run as well, and for a
                // plain Handler that does nothing.
                return false;
            }
        }

        /// <summary>
        /// Per-activity state shared by every transition handler. Its state field is the current
        /// AppState and decides which transitions are accepted.
        /// </summary>
        private class AppData
        {
            // Activity state
            public AppState state;

            // Controls
            public int[] fingerQualityColors = new int[]{(int)FINGER_QUALITY_NOT_PRESENT_COLOR, (int)FINGER_QUALITY_NOT_PRESENT_COLOR, (int)FINGER_QUALITY_NOT_PRESENT_COLOR, (int)FINGER_QUALITY_NOT_PRESENT_COLOR};
            public string description = NO_DEVICE_DESCRIPTION_STRING;
            public Int32 descriptionColor = NO_DEVICE_DESCRIPTION_COLOR;

            // Image preview
            public Bitmap imageBitmap;

            // Enable image controls
            public bool imagePreviewImageClickable;

            public AppData()
            {
            }
        }
    }
}
