/*
 * Runs one fingerprint capture session on an IdentiFI scanner reached over Wi-Fi, then hands the
 * saved images back to the calling activity. OnCreate reads the requested mode, file paths and
 * finger from the intent and fills the finger spinner. It then subscribes to events on the device
 * object that MainActivity holds and shares, initializes that device and joins its Wi-Fi network.
 * From there the device events form a chain: connection leads to battery, firmware, power-off and
 * serial-number requests, and the serial-number reply starts a one- or two-finger capture.
 * Streamed frames update the preview, and the last frame starts WSQ and raw image fetches for each
 * saved index; once the set is complete OK is clicked automatically. doFinish writes the files and
 * asks the device to disconnect, and the disconnection event returns the result intent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Linq;
using System.Net.Sockets;
using System.IO;
using System.Timers;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Text.Method;
using Android.Provider;

using Java.IO;

namespace MobileID
{
    /// <summary>
    /// Landscape is fixed, and orientation and screen-size changes are handled by the running
    /// instance instead of recreating it, so the capture state held in fields and the device event
    /// subscriptions survive a rotation.
    /// </summary>
    [Activity(Label = "ScannerCaptureIdentiFIActivity ", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class ScannerCaptureIdentiFIActivity : Activity
    {
        /// <summary>
        /// Comma-separated two-letter finger labels offered in the spinner for single-finger
        /// capture. OnCreate replaces the default with the AllowedFingers intent extra, and
        /// two-finger mode ignores it in favour of LS and RS.
        /// </summary>
        private string m_sAllowedFingers = "RS,LS";
        /// <summary>
        /// Output paths for the first or only finger; the fields ending in 2 hold the second
        /// finger's paths when two fingers are captured. doFinish deletes any existing file at
        /// these paths before writing.
        /// </summary>
        private string m_sFPFileNameBMP = "";
        private string m_sFPFileNameWSQ = "";
        private string m_sFPFileNameBMP2 = "";
        private string m_sFPFileNameWSQ2 = "";
        /// <summary>
        /// Reason for the most recent failure; methods that return 1 leave it here for the caller
        /// to show.
        /// </summary>
        private string m_sLastError = "";
        /// <summary>
        /// When set, a completed raw image triggers an automatic OK click, so the user does not
        /// have to press it.
        /// </summary>
        private bool m_bFPCaptureAutoNext = true;

        private AppPreferences m_oAppPreferences;
        private TextView m_txtInstructions;
        private TextView m_txtDeviceInfo;
        private Spinner m_spinFinger;
        private ImageView m_imgPreview;
        private Button m_btnOK;
        private Button m_btnCapture;
        private string m_sScannerSDK = "";
        private string m_sSerialNumber = "";
        private string m_sFirmwareVersion = "";
        /// <summary>
        /// -1 means no battery reply yet; setDeviceInfoToScreen leaves the battery part out while
        /// the value is negative.
        /// </summary>
        private int m_iBatteryPercentage = -1;
        /// <summary>
        /// Idle time in seconds sent to the scanner through SetPowerOffMode once the firmware
        /// version has arrived.
        /// </summary>
        private int m_iPowerOffModeSeconds = 300;
        private int m_iAutoLogoffMinutes = -1;
        /// <summary>
        /// Streaming timeout in seconds, derived from m_iAutoLogoffMinutes in OnCreate; zero or a
        /// negative value turns off the check in OnStreaming.
        /// </summary>
        private int m_iAutoStopSeconds = -1;
        /// <summary>
        /// Reference time for the streaming timeout. Only the button handlers and doFinish move it
        /// forward, so during a capture it usually still holds the time the activity was
        /// constructed.
        /// </summary>
        private DateTime m_dLastActivity = DateTime.Now;

        /// <summary>
        /// Device finger number currently selected; 0 means none and makes doFinish refuse to save.
        /// In two-finger mode it holds the RS or LS code for the slap being captured.
        /// </summary>
        int m_iFinger = 0;
        /// <summary>
        /// First finger of a pair. In two-finger mode OnLastFrame sets it from the RS/LS choice; in
        /// the single-finger pair flow it is the finger stored before the second capture starts.
        /// </summary>
        int m_iFinger1 = 0;
        int m_iFinger2 = 0;
        /// <summary>
        /// Display labels backing the spinner adapter in the same order, so a spinner position
        /// indexes straight into this list.
        /// </summary>
        List<string> m_sFingers;

        /// <summary>
        /// Set by OnLastFrame when a final frame arrives; together with m_bOK it decides whether
        /// doFinish writes files.
        /// </summary>
        bool m_bCaptured = false;
        /// <summary>
        /// Becomes true only through OK; doCancel clears it, so the result intent then reports
        /// Captured as False.
        /// </summary>
        bool m_bOK = false;
        bool m_bCaptureTwoSingleFingers = false;
        /// <summary>
        /// Set once the first of two single-finger captures is stored; SetAllowedFingersToScreen
        /// then drops that finger from the spinner.
        /// </summary>
        bool m_bCaptureTwoSingleFingers_FirstFingerCaptured = false;
        /// <summary>
        /// Time of the last final frame, returned as CaptureDT, and also as Capture2DT for pairs.
        /// </summary>
        DateTime m_dCaptureDT;
        /// <summary>
        /// True while preview frames are streaming; OnLastFrame clears it, so the next stream
        /// restarts m_iStreamCount at 1.
        /// </summary>
        bool m_bLive = false;
        bool m_bTwoFinger = false;   
        bool m_bUserFingerEnroll = false;
        bool m_bUserFingerVerify = false;
        bool m_bUserFingerLogin = false;
        bool m_bFPCaptureVibrate = false;
        bool m_bFPCaptureBeep = false;
        bool m_bTestMode = false;
        int m_iStreamCount = 0;
        Bitmap m_lastResultImage = null;
        /// <summary>
        /// Holds the first finger's bitmap while the second is fetched or captured; doFinish writes
        /// it to the primary BMP path.
        /// </summary>
        Bitmap m_lastResultImage_TwoSingleFingers_FirstFinger = null;
        Byte[] m_lastResultImageWSQ = null;
        /// <summary>
        /// WSQ bytes for that first finger, written to the primary WSQ path.
        /// </summary>
        Byte[] m_lastResultImageWSQ_TwoSingleFingers_FirstFinger = null;

        /// <summary>
        /// Reads the capture request from the intent and starts the connection. Any failure shows
        /// an alert and leaves the screen open instead of finishing it.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            try
            {
                this.ActionBar.Title = Common.getAppName(this);
                ActionBar.SetDisplayHomeAsUpEnabled(true);
                SetContentView(Resource.Layout.ScannerScreenIdentiFI);
                Common.logMsg("IdentiFI OnCreate");

                //-- get current settings 
                m_oAppPreferences = new AppPreferences(this);

                //-- get current values 
                m_sAllowedFingers = base.Intent.GetStringExtra("AllowedFingers");

                // The output paths are taken as given; doFinish deletes and rewrites the files at
                // them.
                m_sFPFileNameBMP = base.Intent.GetStringExtra("FPFileNameBMP");
                m_sFPFileNameWSQ = base.Intent.GetStringExtra("FPFileNameWSQ");
                // Int32.Parse throws when the Finger extra is missing or not numeric. The
                // exception lands in the catch below and stops setup before any device work.
                m_iFinger = Int32.Parse(base.Intent.GetStringExtra("Finger"));

                // Only one of these user modes is acted on: OnGetDeviceSerialNumber checks enroll,
                // then verify, then login, and all three capture one finger.
                m_bUserFingerEnroll = base.Intent.GetBooleanExtra("UserFingerEnroll", false);
                m_bUserFingerVerify = base.Intent.GetBooleanExtra("UserFingerVerify", false);
                m_bUserFingerLogin = base.Intent.GetBooleanExtra("UserFingerLogin", false);

                m_bCaptureTwoSingleFingers = base.Intent.GetBooleanExtra("CaptureTwoSingleFingers", false);
                // m_bTwoFinger mirrors this flag for the whole session. It selects the LS,RS
                // spinner list and the two-finger capture start.
                m_bTwoFinger = m_bCaptureTwoSingleFingers;

                if (m_bCaptureTwoSingleFingers)
                {
                    m_iFinger2 = Common.tryParseInt(base.Intent.GetStringExtra("Finger2"),3);
                    m_sFPFileNameBMP2 = base.Intent.GetStringExtra("FPFileNameBMP2");
                    m_sFPFileNameWSQ2 = base.Intent.GetStringExtra("FPFileNameWSQ2");

                    if (m_bTwoFinger)
                    {
                        // In two-finger mode the requested finger becomes the slap it belongs to:
                        // right index or middle (RI, RM) becomes RS, and anything else becomes LS.
                        // OnLastFrame later expands RS or LS back into two single finger numbers.
                        if ( (m_iFinger == Common.getFingerNumberByLabelTwoCharacter("RI")) || (m_iFinger == Common.getFingerNumberByLabelTwoCharacter("RM")) )
                        {
                            m_iFinger = Common.getFingerNumberByLabelTwoCharacter("RS");
                        }
                        else
                        {
                            m_iFinger = Common.getFingerNumberByLabelTwoCharacter("LS");
                        }
                    }
                }

                // A missing extra reads as 0.
                m_iAutoLogoffMinutes = base.Intent.GetIntExtra("AutoLogoffMinutes", 0);
                m_bTestMode = base.Intent.GetBooleanExtra("TestMode", false);

                //-- set parameters 
                m_bFPCaptureBeep = true;
                m_bFPCaptureVibrate = true;
                m_bFPCaptureAutoNext = true;
                // Outside test mode the value is capped at 3 minutes, and 0 becomes 3: 0 gives 180
                // seconds, 2 gives 120 and 10 gives 180. Test mode keeps the value, so 0 there
                // turns off the timeout. A negative value passes through unchanged in both modes
                // and also turns it off.
                if (!m_bTestMode)
                {
                    if(m_iAutoLogoffMinutes == 0 || m_iAutoLogoffMinutes > 3)
                    {
                        m_iAutoLogoffMinutes = 3;
                    }                    
                }
                m_iAutoStopSeconds = m_iAutoLogoffMinutes * 60;                


                //-- controls 
                m_txtInstructions = FindViewById<TextView>(Resource.Id.txtInstructions);
                m_txtDeviceInfo = FindViewById<TextView>(Resource.Id.txtDeviceInfo);

                m_imgPreview = FindViewById<ImageView>(Resource.Id.imagePreview);
                // The preview shows a gray area until the first frame is drawn.
                m_imgPreview.SetBackgroundColor(Color.LightGray);

                m_spinFinger = FindViewById<Spinner>(Resource.Id.spinFinger);
              
                m_btnCapture = FindViewById<Button>(Resource.Id.btnCapture);
                m_btnOK = FindViewById<Button>(Resource.Id.btnOK);
                

                //-- set values         
                if (SetAllowedFingersToScreen() != 0)
                {
                    // Reached when the list cannot be built, for example when the AllowedFingers
                    // extra is missing in single-finger mode and Split throws. The method returns
                    // before any handler is attached or any connection is made.
                    Common.makeAlert(this, "Error", m_sLastError);
                    return;
                }
                m_spinFinger.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(onSpinFingerItemSelected);
                m_spinFinger.NothingSelected += new EventHandler<AdapterView.NothingSelectedEventArgs>(onSpinFingerNothingSelected);
                m_txtInstructions.Touch += new EventHandler<View.TouchEventArgs>(txtInstructionsOnTouch);
                Common.setText(this, m_txtInstructions, "Initializing scanner...");                

                // Handlers are attached before Init and ConnectWifi, so the first connection event
                // from the shared device reaches this activity.
                AssignEventHandlers();

                // The device object is shared through MainActivity, so Init runs only while it is
                // not yet initialized; later sessions reuse it.
                if (!MainActivity.m_oIdentiFIDevice.Inited && MainActivity.m_oIdentiFIDevice.Init() != 0)
                {
                    m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                    Common.makeAlert(this, "Error", m_sLastError);
                    return;
                }

                if (!MainActivity.m_oIdentiFIDevice.NetworkConnected)
                {
                    Common.setText(this, m_txtInstructions, "Connecting to IdentiFI device ...");
                    // On failure the user gets Retry or Cancel. Retry goes to doConnectWiFiRetry,
                    // which shows the same dialog again after each failure; Cancel leaves through
                    // the normal cancel path with Captured false.
                    if (MainActivity.m_oIdentiFIDevice.ConnectWifi(Common.m_sIdentiFINetworkName, Common.m_sIdentiFINetworkPassword) != 0)
                    {
                        m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                        AlertDialog oAlertDialog = new AlertDialog.Builder(this)
                            .SetTitle(Common.getAppName(this))
                            .SetMessage("Error connecting to IdentiFI Wifi:" + Environment.NewLine + Environment.NewLine + m_sLastError)
                            .SetPositiveButton("Retry", (senderAlert, args) =>
                            {
                                doConnectWiFiRetry();
                            })
                            .SetNegativeButton("Cancel", (senderAlert, args) =>
                            {
                                btnCancel_Click(null);
                            })
                            .Show();
                    }
                }
            }
            catch (Exception oException)
            {
                // An exception leaves the activity open behind an alert; the user then leaves
                // through Back or Cancel.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }
        /// <summary>
        /// Repeats the connect attempt for the Retry button. Through its own dialog it retries
        /// until an attempt succeeds or the user cancels. Success is not reported here; the
        /// device's connection event carries the flow on.
        /// </summary>
        private void doConnectWiFiRetry()
        {
            try
            {
                Common.setText(this, m_txtInstructions, "Connecting to IdentiFI device ...");
                if (MainActivity.m_oIdentiFIDevice.ConnectWifi(Common.m_sIdentiFINetworkName, Common.m_sIdentiFINetworkPassword) != 0)
                {
                    m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                    AlertDialog oAlertDialog = new AlertDialog.Builder(this)
                        .SetTitle(Common.getAppName(this))
                        .SetMessage("Error connecting to IdentiFI Wifi:" + Environment.NewLine + Environment.NewLine + m_sLastError)
                        .SetPositiveButton("Retry", (senderAlert, args) =>
                        {
                            doConnectWiFiRetry();
                        })
                        .SetNegativeButton("Cancel", (senderAlert, args) =>
                        {
                            btnCancel_Click(null);
                        })
                        .Show();
                }
            }
            catch (Exception oException)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }

        /// <summary>
        /// Subscribes this activity to each device event it handles. RemoveEventHandlers runs
        /// first, so a repeated call still leaves one subscription per event: a new delegate for
        /// the same method and instance compares equal and is removed. Always returns 0.
        /// </summary>
        private int AssignEventHandlers()
        {
            RemoveEventHandlers();

            MainActivity.m_oIdentiFIDevice.OnConnectionEvent += new EventHandler<IdentiFiDevice.OnConnectionEventArgs>(OnConnection);
            MainActivity.m_oIdentiFIDevice.OnConnectionTimeOutEvent += new EventHandler<IdentiFiDevice.OnConnectionTimeOutEventArgs>(OnConnectionTimeOut);
            MainActivity.m_oIdentiFIDevice.OnWifiConnectionErrorEvent += new EventHandler<IdentiFiDevice.OnWifiConnectionErrorEventArgs>(OnWifiConnectionError);
            MainActivity.m_oIdentiFIDevice.OnCancelFpCaptureEvent += new EventHandler<IdentiFiDevice.OnCancelFpCaptureEventArgs>(OnCancelFpCapture);
            MainActivity.m_oIdentiFIDevice.OnDisconnectionEvent += new EventHandler<IdentiFiDevice.OnDisconnectionEventArgs>(OnDisconnection);
            MainActivity.m_oIdentiFIDevice.OnGetBatteryPercentageEvent += new EventHandler<IdentiFiDevice.OnGetBatteryPercentageEventArgs>(OnGetBatteryPercentage);
            MainActivity.m_oIdentiFIDevice.OnGetDeviceSerialNumberEvent += new EventHandler<IdentiFiDevice.OnGetDeviceSerialNumberEventArgs>(OnGetDeviceSerialNumber);
            MainActivity.m_oIdentiFIDevice.OnGetFirmwareVersionEvent += new EventHandler<IdentiFiDevice.OnGetFirmwareVersionEventArgs>(OnGetFirmwareVersion);
            MainActivity.m_oIdentiFIDevice.OnGetModelNumberEvent += new EventHandler<IdentiFiDevice.OnGetModelNumberEventArgs>(OnGetModelNumber);
            MainActivity.m_oIdentiFIDevice.OnGetReaderDescriptionEvent += new EventHandler<IdentiFiDevice.OnGetReaderDescriptionEventArgs>(OnGetReaderDescription);
            MainActivity.m_oIdentiFIDevice.OnGetSegmentedFpImage_RAWEvent += new EventHandler<IdentiFiDevice.OnGetSegmentedFpImage_RAWEventArgs>(OnGetSegmentedFpImage_RAW);
            MainActivity.m_oIdentiFIDevice.OnGetWSQEncodedFpImageEvent += new EventHandler<IdentiFiDevice.OnGetWSQEncodedFpImageEventArgs>(OnGetWSQEncodedFpImage);
            MainActivity.m_oIdentiFIDevice.OnLastFrameEvent += new EventHandler<IdentiFiDevice.OnLastFrameEventArgs>(OnLastFrame);
            MainActivity.m_oIdentiFIDevice.OnSetPowerOffModeEvent += new EventHandler<IdentiFiDevice.OnSetPowerOffModeEventArgs>(OnSetPowerOffMode);
            MainActivity.m_oIdentiFIDevice.OnStreamingEvent += new EventHandler<IdentiFiDevice.OnStreamingEventArgs>(OnStreaming);
         
            return 0;
        }
        /// <summary>
        /// Unsubscribes the same set. The device object is held by MainActivity and shared across
        /// sessions, so without this it would keep calling into a finished screen. Always returns
        /// 0.
        /// </summary>
        private int RemoveEventHandlers()
        {
            MainActivity.m_oIdentiFIDevice.OnConnectionEvent -= new EventHandler<IdentiFiDevice.OnConnectionEventArgs>(OnConnection);
            MainActivity.m_oIdentiFIDevice.OnConnectionTimeOutEvent -= new EventHandler<IdentiFiDevice.OnConnectionTimeOutEventArgs>(OnConnectionTimeOut);
            MainActivity.m_oIdentiFIDevice.OnWifiConnectionErrorEvent -= new EventHandler<IdentiFiDevice.OnWifiConnectionErrorEventArgs>(OnWifiConnectionError);
            MainActivity.m_oIdentiFIDevice.OnCancelFpCaptureEvent -= new EventHandler<IdentiFiDevice.OnCancelFpCaptureEventArgs>(OnCancelFpCapture);
            MainActivity.m_oIdentiFIDevice.OnDisconnectionEvent -= new EventHandler<IdentiFiDevice.OnDisconnectionEventArgs>(OnDisconnection);
            MainActivity.m_oIdentiFIDevice.OnGetBatteryPercentageEvent -= new EventHandler<IdentiFiDevice.OnGetBatteryPercentageEventArgs>(OnGetBatteryPercentage);
            MainActivity.m_oIdentiFIDevice.OnGetDeviceSerialNumberEvent -= new EventHandler<IdentiFiDevice.OnGetDeviceSerialNumberEventArgs>(OnGetDeviceSerialNumber);
            MainActivity.m_oIdentiFIDevice.OnGetFirmwareVersionEvent -= new EventHandler<IdentiFiDevice.OnGetFirmwareVersionEventArgs>(OnGetFirmwareVersion);
            MainActivity.m_oIdentiFIDevice.OnGetModelNumberEvent -= new EventHandler<IdentiFiDevice.OnGetModelNumberEventArgs>(OnGetModelNumber);
            MainActivity.m_oIdentiFIDevice.OnGetReaderDescriptionEvent -= new EventHandler<IdentiFiDevice.OnGetReaderDescriptionEventArgs>(OnGetReaderDescription);
            MainActivity.m_oIdentiFIDevice.OnGetSegmentedFpImage_RAWEvent -= new EventHandler<IdentiFiDevice.OnGetSegmentedFpImage_RAWEventArgs>(OnGetSegmentedFpImage_RAW);
            MainActivity.m_oIdentiFIDevice.OnGetWSQEncodedFpImageEvent -= new EventHandler<IdentiFiDevice.OnGetWSQEncodedFpImageEventArgs>(OnGetWSQEncodedFpImage);
            MainActivity.m_oIdentiFIDevice.OnLastFrameEvent -= new EventHandler<IdentiFiDevice.OnLastFrameEventArgs>(OnLastFrame);
            MainActivity.m_oIdentiFIDevice.OnSetPowerOffModeEvent -= new EventHandler<IdentiFiDevice.OnSetPowerOffModeEventArgs>(OnSetPowerOffMode);
            MainActivity.m_oIdentiFIDevice.OnStreamingEvent -= new EventHandler<IdentiFiDevice.OnStreamingEventArgs>(OnStreaming);            
            
            return 0;
        }

        /// <summary>
        /// Rebuilds the spinner from the allowed labels, dropping m_iFinger1 once the first single
        /// finger has been captured, and preselects m_iFinger when its label is in the list.
        /// Returns 0, or 1 with m_sLastError set. Example: allowed "RI,RM,LI", RI already stored
        /// and m_iFinger set to RM give the labels for RM and LI, with RM selected.
        /// </summary>
        private int SetAllowedFingersToScreen()
        {
            try
            {                                
                m_sFingers = new List<string>();

                string[] asAllowedFingers;

                if (m_bTwoFinger)
                {
                    // Two-finger mode offers only the two slaps, whatever AllowedFingers holds.
                    asAllowedFingers = "LS,RS".Split(',');
                }
                else
                {
                    asAllowedFingers = m_sAllowedFingers.Split(',');
                }

                for (int i = 0; i < asAllowedFingers.Length; i++)
                {
                    bool bFingerOK = true;
                    if(m_bCaptureTwoSingleFingers_FirstFingerCaptured)
                    {
                        if(m_iFinger1 == Common.getFingerNumberByLabelTwoCharacter(asAllowedFingers[i]))
                        {
                            bFingerOK = false;
                        }
                    }
                    if (bFingerOK)
                    {
                        // Two-letter codes become numbers and then display labels;
                        // onSpinFingerItemSelected maps the labels back to numbers.
                        m_sFingers.Add(Common.getFingerLabel(Common.getFingerNumberByLabelTwoCharacter(asAllowedFingers[i])));
                    }
                }                

                //-- fill spinner 
                var oAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, m_sFingers);
                oAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                m_spinFinger.Adapter = oAdapter;

                //-- and select
                if (m_sFingers.Contains(Common.getFingerLabel(m_iFinger)))
                {
                    // When the requested finger is not offered, no selection is forced and the
                    // spinner keeps its own default position.
                    m_spinFinger.SetSelection(((ArrayAdapter)m_spinFinger.Adapter).GetPosition(Common.getFingerLabel(m_iFinger)));
                }               
            }
            catch (Exception oException)
            {
                m_sLastError = "Error (SetAllowedFingersToScreen): " + oException.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Tears the session down. doCancel(true) clears the capture flags and runs doFinish. The
        /// handlers are then removed before DisconnectWifi, so the device's later events no longer
        /// reach this destroyed activity.
        /// </summary>
        protected override void OnDestroy()
        {
            try
            {
                Common.logMsg("ScannerCaptureIdentiFIActivity - onDestroy");
                doCancel(true);
                base.OnDestroy();
                RemoveEventHandlers();

                if (MainActivity.m_oIdentiFIDevice.DisconnectWifi() != 0)
                {
                    Common.makeToast(this, m_sLastError);
                }
            }
            catch (Exception oException)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
            }
        }

        private void txtInstructionsOnTouch(object sender, View.TouchEventArgs e)
        {
            Common.makeToast(this, m_txtInstructions.Text, ToastLength.Long);
        }

        /// <summary>
        /// The position indexes m_sFingers, which matches the adapter order, and the label is
        /// mapped back to the device finger number.
        /// </summary>
        private void onSpinFingerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            m_iFinger = Common.getFingerNumberByLabel(m_sFingers[e.Position]);
        }
        /// <summary>
        /// Setting 0 makes doFinish refuse to save until a finger is chosen.
        /// </summary>
        private void onSpinFingerNothingSelected(object sender, AdapterView.NothingSelectedEventArgs e)
        {
            m_iFinger = 0;
        }

        /// <summary>
        /// The action-bar Up arrow cancels just like the Back key, so both leave with Captured
        /// false instead of navigating to the parent.
        /// </summary>
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            //-- pressing back button on the form 
            if (item.ItemId == Android.Resource.Id.Home)
            {
                btnCancel_Click(null);
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }
        public override void OnBackPressed()
        {
            //-- android phone back button 
            try
            {
                btnCancel_Click(null);
            }
            catch (Exception oException)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Exported to Java so the layout can bind the Cancel button by name. It is also called
        /// with null from Back, Up, the Wi-Fi retry dialog and the streaming timeout.
        /// </summary>
        [Java.Interop.Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                doCancel(true);
            }
            catch (Exception oException)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Clears m_bCaptured and m_bOK so doFinish skips writing files. With bExit set it then
        /// runs doFinish, which disconnects and returns a Captured false result; with bExit false
        /// it only resets the flags.
        /// </summary>
        private void doCancel(bool bExit)
        {
            try
            {
                m_bCaptured = false;
                m_bOK = false;
                if (bExit)
                {
                    if (doFinish() != 0)
                    {
                        Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + e.ToString();
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Also triggered through PerformClick from the raw image handler when m_bFPCaptureAutoNext
        /// is set.
        /// </summary>
        [Java.Interop.Export("btnOK_Click")]
        public void btnOK_Click(View view)
        {
            try
            {
                // Both buttons are hidden and disabled before doFinish runs, so neither can be
                // pressed during the save.
                Common.setEnabled(this, m_btnCapture, false);
                Common.setVisible(this, m_btnCapture, false);
                Common.setEnabled(this, m_btnOK, false);
                Common.setVisible(this, m_btnOK, false);

                m_dLastActivity = DateTime.Now;

                m_bOK = true;

                if (doFinish() != 0)
                {
                    Common.makeAlert(this, "Error", m_sLastError);
                }
            }
            catch (Exception oException)
            {
                m_sLastError = "Error (btnOK_Click): " + oException.Message;
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }

        /// <summary>
        /// Completes the session in three stages. For a single-finger pair it may store the first
        /// finger and start the second capture. When an image was captured and accepted, it deletes
        /// and rewrites the output files. Last, it asks a connected device to disconnect, whose
        /// event calls doFinishWithIntent, or returns the result at once when no device is
        /// connected. Returns 0, or 1 with m_sLastError set.
        /// </summary>
        private int doFinish()
        {
            // sReturnOnError records the last stage reached, so an exception message names it; for
            // example "Error (doFinish.d): ..." when writing the first finger's PNG threw.
            string sReturnOnError = "a";
            try
            {
                m_dLastActivity = DateTime.Now;

                sReturnOnError = "b";

                //-- if 2 single fingers - did we do the first 
                if (m_bCaptureTwoSingleFingers && !m_bTwoFinger && m_bOK && m_bCaptured && !m_bCaptureTwoSingleFingers_FirstFingerCaptured)
                {
                    // This branch needs pair capture outside two-finger mode, an accepted capture
                    // and no stored first finger. It moves the current images into the
                    // first-finger fields, rebuilds the spinner without that finger, preselects
                    // m_iFinger2 and starts the second capture. It returns before any file is
                    // written or any disconnect.
                    if (m_iFinger == 0)
                    {
                        m_sLastError = "Select the finger captured.";
                        return 1;
                    }

                    m_iFinger1 = m_iFinger;
                    m_lastResultImage_TwoSingleFingers_FirstFinger = m_lastResultImage;
                    m_lastResultImageWSQ_TwoSingleFingers_FirstFinger = m_lastResultImageWSQ;
                    m_bCaptureTwoSingleFingers_FirstFingerCaptured = true;
                    // The preview and the current image fields are cleared, so the second capture
                    // fills them afresh.
                    m_imgPreview.SetImageDrawable(null);
                    m_lastResultImage = null;
                    m_lastResultImageWSQ = null;
                    

                    m_iFinger = m_iFinger2;
                    if (SetAllowedFingersToScreen() != 0)
                    {
                        return 1;
                    }      
                    
                    // The flags are reset, so the next OK counts only after the second capture's
                    // last frame.
                    m_bCaptured = false;
                    m_bOK = false;
                    Common.logMsg("doFinish() - reset m_bAutoLive = true");
                    Common.setEnabled(this, m_btnCapture, false);
                    Common.setVisible(this, m_btnCapture, false);
                    Common.setEnabled(this, m_btnOK, false);
                    Common.setVisible(this, m_btnOK, false);
                    Common.setText(this, m_txtInstructions, "Capture second subject finger");
                    if (MainActivity.m_oIdentiFIDevice.StartCaptureOneFinger() != 0)
                    {
                        m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                        return 1;
                    }
                    // Saved images on the device are cleared after the capture starts, in the same
                    // order OnGetDeviceSerialNumber uses.
                    MainActivity.m_oIdentiFIDevice.ClearSavedFpImage();

                    return 0;
                }

                // Nothing is written unless a frame was captured and OK accepted it; a cancel
                // reaches the disconnect below with both flags false.
                if(m_bCaptured && m_bOK)
                {
                    if (m_iFinger == 0)
                    {
                        m_sLastError = "Select the finger captured.";
                        return 1;
                    }

                    //-- user passed in BMP and WSQ file name 
                    //-- image is captured - write 
                    Java.IO.File oFile = new Java.IO.File(m_sFPFileNameBMP);
                    // Existing output files are deleted first, so after a failed write no earlier
                    // image remains under that name.
                    if (oFile.Exists())
                    {
                        oFile.Delete();
                    }

                    oFile = new Java.IO.File(m_sFPFileNameWSQ);
                    if (oFile.Exists())
                    {
                        oFile.Delete();
                    }

                    sReturnOnError = "c";

                    if (!m_bCaptureTwoSingleFingers)
                    {
                        //-- one finger capture - write 
                        MemoryStream oBitmapStream = new MemoryStream();
                        // PNG is lossless, so the quality value of 100 has no effect; the bytes go
                        // to the BMP path.
                        m_lastResultImage.Compress(Bitmap.CompressFormat.Png, 100, oBitmapStream);
                        byte[] byteArray = oBitmapStream.ToArray();
                        if (Common.writeFile(m_sFPFileNameBMP, byteArray, ref m_sLastError) != 0)
                        {
                            return 1;
                        }

                        // The WSQ bytes come straight from the device's WSQ event.
                        byte[] byteArrayWSQ = m_lastResultImageWSQ;
                        if (Common.writeFile(m_sFPFileNameWSQ, byteArrayWSQ, ref m_sLastError) != 0)
                        {
                            return 1;
                        }
                    }
                    else
                    {
                        //-- 2 single finger captures - write 

                        //-- first finger 
                        oFile = new Java.IO.File(m_sFPFileNameBMP2);
                        // In pair mode the first finger goes to the primary paths and the second
                        // to the paths ending in 2, so both second-finger files are cleared first
                        // as well.
                        if (oFile.Exists())
                        {
                            oFile.Delete();
                        }

                        oFile = new Java.IO.File(m_sFPFileNameWSQ2);
                        if (oFile.Exists())
                        {
                            oFile.Delete();
                        }

                        sReturnOnError = "d";

                        MemoryStream oBitmapStream = new MemoryStream();
                        m_lastResultImage_TwoSingleFingers_FirstFinger.Compress(Bitmap.CompressFormat.Png, 100, oBitmapStream);
                        byte[] byteArray = oBitmapStream.ToArray();
                        if (Common.writeFile(m_sFPFileNameBMP, byteArray, ref m_sLastError) != 0)
                        {
                            return 1;
                        }

                        sReturnOnError = "e";

                        byte[] byteArrayWSQ = m_lastResultImageWSQ_TwoSingleFingers_FirstFinger;
                        if (Common.writeFile(m_sFPFileNameWSQ, byteArrayWSQ, ref m_sLastError) != 0)
                        {
                            return 1;
                        }

                        sReturnOnError = "f";

                        //-- second finger 
                        oBitmapStream = new MemoryStream();
                        // m_lastResultImage holds the second finger: in two-finger mode the raw
                        // image for saved index 1, and in the single-finger pair flow the latest
                        // capture.
                        m_lastResultImage.Compress(Bitmap.CompressFormat.Png, 100, oBitmapStream);
                        byteArray = oBitmapStream.ToArray();
                        if (Common.writeFile(m_sFPFileNameBMP2, byteArray, ref m_sLastError) != 0)
                        {
                            return 1;
                        }

                        sReturnOnError = "g";

                        byteArrayWSQ = m_lastResultImageWSQ;
                        if (Common.writeFile(m_sFPFileNameWSQ2, byteArrayWSQ, ref m_sLastError) != 0)
                        {
                            return 1;
                        }
                        sReturnOnError = "h";
                        // The image references are released after the writes succeed.
                        m_lastResultImage_TwoSingleFingers_FirstFinger = null;
                        m_lastResultImageWSQ_TwoSingleFingers_FirstFinger = null;
                    }
                    m_lastResultImage = null;
                    m_lastResultImageWSQ = null;
                }

                //-- now tell device disconnect wifi is coming 
                if (MainActivity.m_oIdentiFIDevice.Connected)
                {
                    // A connected device is told to disconnect, and the result is returned from
                    // OnDisconnection; otherwise it is returned here straight away.
                    MainActivity.m_oIdentiFIDevice.Disconnect();
                }
                else
                {
                    doFinishWithIntent();
                }
            }
            catch (Exception oException)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + sReturnOnError + "): " + oException.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Builds the result, with every extra as a string; Captured is the text of m_bOK, "True"
        /// or "False". For pairs, Finger and Finger2 carry both finger numbers (an RS slap yields
        /// RI and RM), and both timestamps are the same last-frame time. DeviceId and ScannerSDK
        /// come from the serial-number event and stay empty if it never arrived.
        /// </summary>
        private void doFinishWithIntent()
        {
            Intent oIntent = new Intent();
            oIntent.PutExtra("Captured", m_bOK.ToString());
            oIntent.PutExtra("InitHappened", true.ToString());
            oIntent.PutExtra("InitErrorHappened", false.ToString());
            oIntent.PutExtra("IOErrorHappened", false.ToString());
            oIntent.PutExtra("ErrorMessage", "");
            oIntent.PutExtra("Captured", m_bOK.ToString());
            if (m_bCaptureTwoSingleFingers)
            {
                if (m_bTwoFinger)
                {
                    oIntent.PutExtra("Finger", m_iFinger1.ToString());
                    oIntent.PutExtra("Finger2", m_iFinger2.ToString());
                }
                else
                {
                    oIntent.PutExtra("Finger", m_iFinger1.ToString());
                    oIntent.PutExtra("Finger2", m_iFinger.ToString());
                }
                oIntent.PutExtra("CaptureDT", m_dCaptureDT.ToString());
                oIntent.PutExtra("Capture2DT", m_dCaptureDT.ToString());
                oIntent.PutExtra("CaptureOverride", false.ToString());
                oIntent.PutExtra("Capture2Override", false.ToString());
            }
            else
            {
                oIntent.PutExtra("Finger", m_iFinger.ToString());
                oIntent.PutExtra("CaptureDT", m_dCaptureDT.ToString());
                oIntent.PutExtra("CaptureOverride", false.ToString());
            }
            oIntent.PutExtra("DeviceId", m_sSerialNumber);
            oIntent.PutExtra("ScannerSDK", m_sScannerSDK);

            SetResult(Result.Ok, oIntent);
            Finish();
        }
        /// <summary>
        /// Shows whichever device details have arrived: firmware and battery, either one alone, or
        /// an empty line. Example: no firmware yet and battery 80 give "Battery: 80%".
        /// </summary>
        private void setDeviceInfoToScreen()
        {
            string sMessage;
            if (!String.IsNullOrEmpty(m_sFirmwareVersion) && m_iBatteryPercentage >= 0)
            {
                sMessage = "Firmware: " + m_sFirmwareVersion + "; Battery: " + m_iBatteryPercentage + "%";
            }
            else if (String.IsNullOrEmpty(m_sFirmwareVersion) && m_iBatteryPercentage >= 0)
            {
                sMessage = "Battery: " + m_iBatteryPercentage + "%";
            }
            else if (!String.IsNullOrEmpty(m_sFirmwareVersion))
            {
                sMessage = "Firmware: " + m_sFirmwareVersion;
            }
            else
            {
                sMessage = String.Empty;
            }
            Common.setText(this, m_txtDeviceInfo, sMessage);
        }

        private void OnCancelFpCapture(object sender, IdentiFiDevice.OnCancelFpCaptureEventArgs e)
        {
        }

        /// <summary>
        /// Starts the status chain: battery, then firmware, then power-off mode, then serial
        /// number, each requested from the previous reply's handler. Capture starts only at the
        /// end, so a reply that never comes leaves the scanner idle.
        /// </summary>
        private void OnConnection(object sender, IdentiFiDevice.OnConnectionEventArgs e)
        {
            Common.setText(this, m_txtInstructions, "Connecting to IdentiFI device .....");
            MainActivity.m_oIdentiFIDevice.GetBatteryPercentage();
        }

        private void OnConnectionTimeOut(object sender, IdentiFiDevice.OnConnectionTimeOutEventArgs e)
        {
            Common.setText(this, m_txtInstructions, "Timeout connecting to scanner ... please make sure scanner is powered on");
        }

        /// <summary>
        /// Any disconnection, whether doFinish asked for it or not, returns the current result and
        /// finishes the activity.
        /// </summary>
        private void OnDisconnection(object sender, IdentiFiDevice.OnDisconnectionEventArgs e)
        {
            doFinishWithIntent();
        }

        private void OnGetBatteryPercentage(object sender, IdentiFiDevice.OnGetBatteryPercentageEventArgs e)
        {
            Common.logMsg("IdentiFI Callback: " + MethodBase.GetCurrentMethod().Name);
            m_iBatteryPercentage = e.iPercentLevel;
            // Each reply updates the device info line before the next value is requested.
            setDeviceInfoToScreen();
            MainActivity.m_oIdentiFIDevice.GetFirmwareVersion();
        }

        /// <summary>
        /// Final step of the status chain. It records the serial number and library version for the
        /// result and then picks the capture start. User enroll, verify and login are checked
        /// first, and all use single-finger capture; otherwise two-finger mode uses
        /// StartCaptureTwoFinger and every other case single-finger. A failed start shows the
        /// device error and stops here.
        /// </summary>
        private void OnGetDeviceSerialNumber(object sender, IdentiFiDevice.OnGetDeviceSerialNumberEventArgs e)
        {
            try
            {
                Common.logMsg("IdentiFI Callback: " + MethodBase.GetCurrentMethod().Name);
                m_sSerialNumber = e.sDeviceSerialNumber;
                m_sScannerSDK = MainActivity.m_oIdentiFIDevice.LibraryVersion;
                string sMessage = "Scanner inited ... capturing";

                Common.setEnabled(this, m_btnCapture, false);
                Common.setVisible(this, m_btnCapture, false);
                Common.setEnabled(this, m_btnOK, false);
                Common.setVisible(this, m_btnOK, false);

                if (m_bUserFingerEnroll)
                {
                    sMessage = "Capture user finger for enrollment";
                    if (MainActivity.m_oIdentiFIDevice.StartCaptureOneFinger() != 0)
                    {
                        m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                        Common.makeAlert(this, "Error", m_sLastError);
                        Common.setText(this, m_txtInstructions, m_sLastError);
                        return;
                    }
                }
                else if (m_bUserFingerVerify)
                {
                    sMessage = "Capture user finger for enrollment verification";
                    if (MainActivity.m_oIdentiFIDevice.StartCaptureOneFinger() != 0)
                    {
                        m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                        Common.makeAlert(this, "Error", m_sLastError);
                        Common.setText(this, m_txtInstructions, m_sLastError);
                        return;
                    }
                }
                else if (m_bUserFingerLogin)
                {
                    sMessage = "Capture user finger for authentication";
                    if (MainActivity.m_oIdentiFIDevice.StartCaptureOneFinger() != 0)
                    {
                        m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                        Common.makeAlert(this, "Error", m_sLastError);
                        Common.setText(this, m_txtInstructions, m_sLastError);
                        return;
                    }
                }
                else if (m_bTwoFinger)
                {
                    sMessage = (m_bTestMode) ? "Test Mode: Capture subject fingers" : "Capture subject fingers";
                    if (MainActivity.m_oIdentiFIDevice.StartCaptureTwoFinger() != 0)
                    {
                        m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                        Common.makeAlert(this, "Error", m_sLastError);
                        Common.setText(this, m_txtInstructions, m_sLastError);
                        return;
                    }
                }
                else
                {
                    sMessage = (m_bTestMode) ? "Test Mode: Capture subject finger" : "Capture subject finger";
                    if (MainActivity.m_oIdentiFIDevice.StartCaptureOneFinger() != 0)
                    {
                        m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                        Common.makeAlert(this, "Error", m_sLastError);
                        Common.setText(this, m_txtInstructions, m_sLastError);
                        return;
                    }
                }
                // Reached only when the capture start succeeded.
                MainActivity.m_oIdentiFIDevice.ClearSavedFpImage();
                Common.setText(this, m_txtInstructions, sMessage);
            }
            catch (Exception ex)
            {
                Common.makeToast(this, "OnGetDeviceSerialNumber error: " + ex.ToString());
                Common.logMsg("IdentiFI Callback ERROR: " + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void OnGetFirmwareVersion(object sender, IdentiFiDevice.OnGetFirmwareVersionEventArgs e)
        {
            m_sFirmwareVersion = e.sFirmwareVersion;
            setDeviceInfoToScreen();
            // Sets the power-off time of 300 seconds; the reply to it requests the serial number.
            MainActivity.m_oIdentiFIDevice.SetPowerOffMode(m_iPowerOffModeSeconds);
        }

        private void OnGetModelNumber(object sender, IdentiFiDevice.OnGetModelNumberEventArgs e)
        {
        }

        private void OnGetReaderDescription(object sender, IdentiFiDevice.OnGetReaderDescriptionEventArgs e)
        {
        }

        /// <summary>
        /// Converts the device's 8-bit gray raw image into a bitmap. Only a buffer of exactly
        /// 600000 bytes (800 × 750 pixels) is handled; any other length is ignored, and the fetch
        /// chain stops there. Each gray byte is copied into R, G and B with alpha 255, giving
        /// 2,400,000 bytes for the ARGB_8888 bitmap.
        /// </summary>
        private void OnGetSegmentedFpImage_RAW(object sender, IdentiFiDevice.OnGetSegmentedFpImage_RAWEventArgs e)
        {
            Common.logMsg("IdentiFI Callback: " + MethodBase.GetCurrentMethod().Name);

            if (e.bRAWFpImageData.Length == 600000)
            {
                byte[] rgbBuffer = new byte[e.bRAWFpImageData.Length * 4];

                //-- each pixel will be repeated in R, G, and B 
                for (int i = 0; i < e.bRAWFpImageData.Length; i++)
                {
                    rgbBuffer[i * 4] = rgbBuffer[i * 4 + 1] = rgbBuffer[i * 4 + 2] = e.bRAWFpImageData[i];

                    //-- always 255 
                    rgbBuffer[i * 4 + 3] = (byte)255;
                }

                Bitmap oImage = Bitmap.CreateBitmap(800, 750, Bitmap.Config.Argb8888);
                oImage.CopyPixelsFromBuffer(Java.Nio.ByteBuffer.Wrap(rgbBuffer));

                Bitmap oBitmapFlip;
                Matrix oMatrix = new Matrix();
                // Scaling Y by -1 mirrors the image top to bottom, so the first raw row ends up at
                // the bottom.
                oMatrix.PreScale(1.0f, -1.0f);
                oBitmapFlip = Bitmap.CreateBitmap(oImage, 0, 0, oImage.Width, oImage.Height, oMatrix, true);

                // In two-finger mode, index 0 is the first finger: it is stored and the WSQ for
                // index 1 is requested, which leads back here with index 1. Every other case
                // completes the set and, with auto-next on, clicks OK.
                if (e.iSavedIndex == 0)
                {
                    if (m_bTwoFinger)
                    {
                        m_lastResultImage_TwoSingleFingers_FirstFinger = oBitmapFlip;
                        MainActivity.m_oIdentiFIDevice.GetWSQEncodedFpImageFromImageSavedAt(1);
                    }
                    else
                    {
                        m_lastResultImage = oBitmapFlip;
                        if (m_bFPCaptureAutoNext)
                        {
                            // RunOnUiThread places the click on the UI thread, because this event
                            // may be raised on another thread.
                            this.RunOnUiThread(() => m_btnOK.PerformClick());
                        }
                    }
                }
                else
                {
                    m_lastResultImage = oBitmapFlip;
                    if (m_bFPCaptureAutoNext)
                    {
                        this.RunOnUiThread(() => m_btnOK.PerformClick());
                    }
                }
            }
        }

        /// <summary>
        /// Stores WSQ bytes by saved index in the same way as the raw handler, then asks for the
        /// raw image at that index. A buffer of 100 bytes or fewer is ignored, and no raw image is
        /// then requested.
        /// </summary>
        private void OnGetWSQEncodedFpImage(object sender, IdentiFiDevice.OnGetWSQEncodedFpImageEventArgs e)
        {
            Common.logMsg("IdentiFI Callback: " + MethodBase.GetCurrentMethod().Name);
            
            if (e.bWSQImage.Length > 100)
            {
                if (e.iSavedIndex == 0)
                {
                    if (m_bTwoFinger)
                    {
                        m_lastResultImageWSQ_TwoSingleFingers_FirstFinger = e.bWSQImage;
                    }
                    else
                    {
                        m_lastResultImageWSQ = e.bWSQImage;
                    }
                }
                else
                {
                    m_lastResultImageWSQ = e.bWSQImage;
                }

                MainActivity.m_oIdentiFIDevice.GetSegmentedFpImageSavedAt(e.iSavedIndex);
            }
        }      

        /// <summary>
        /// Handles the final frame of a capture: shows it, records the capture time, marks the
        /// capture done and signals the user. It then starts the fetch chain at saved index 0,
        /// first WSQ and then raw. In two-finger mode, RS expands to RI and RM and anything else to
        /// LM and LI; these match saved indexes 0 and 1.
        /// </summary>
        private void OnLastFrame(object sender, IdentiFiDevice.OnLastFrameEventArgs e)
        {
            try
            {
                Common.logMsg("IdentiFI Callback: " + MethodBase.GetCurrentMethod().Name);
                Common.setBitmap(this, m_imgPreview, e.oImage);
                m_imgPreview.SetScaleType(ImageView.ScaleType.FitCenter);
                m_dCaptureDT = DateTime.Now;
                // The final frame serves as the image until the raw handler replaces it with the
                // segmented bitmap.
                m_lastResultImage = e.oImage;
                m_bCaptured = true;
                m_bLive = false;

                if (m_bFPCaptureVibrate) Common.doVibrate(this,300);
                if (m_bFPCaptureBeep) Common.doBeepSound(this);

                if (m_bTwoFinger)
                {
                    if (m_iFinger == Common.getFingerNumberByLabelTwoCharacter("RS"))
                    {
                        m_iFinger1 = Common.getFingerNumberByLabelTwoCharacter("RI");
                        m_iFinger2 = Common.getFingerNumberByLabelTwoCharacter("RM");
                    }
                    else
                    {
                        m_iFinger1 = Common.getFingerNumberByLabelTwoCharacter("LM");
                        m_iFinger2 = Common.getFingerNumberByLabelTwoCharacter("LI");
                    }
                }
                MainActivity.m_oIdentiFIDevice.GetWSQEncodedFpImageFromImageSavedAt(0);
            }
            catch (Exception ex)
            {
                Common.makeToast(this, "Final Image error: " + ex.ToString());
                Common.logMsg("IdentiFI Callback ERROR: " + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void OnSetPowerOffMode(object sender, IdentiFiDevice.OnSetPowerOffModeEventArgs e)
        {           
            MainActivity.m_oIdentiFIDevice.GetDeviceSerialNumber();
        }

        /// <summary>
        /// Each preview frame first checks the timeout and then updates the preview. Example: with
        /// 180 seconds, a frame arriving more than 180 seconds after m_dLastActivity shows "Scanner
        /// timeout" and cancels the session.
        /// </summary>
        private void OnStreaming(object sender, IdentiFiDevice.OnStreamingEventArgs e)
        {
            try
            {
                Common.logMsg("IdentiFI Callback: " + MethodBase.GetCurrentMethod().Name);

                // m_iStreamCount counts the frames of the current stream, restarting at 1 after a
                // last frame clears m_bLive.
                if(m_bLive)
                {
                    m_iStreamCount++;
                }
                else
                {
                    m_bLive = true;
                    m_iStreamCount = 1;
                }

                if(m_iAutoStopSeconds > 0)
                {
                    if(DateTime.Now.AddSeconds(-m_iAutoStopSeconds) > m_dLastActivity)
                    {
                        Common.makeToast(this, "Scanner timeout");
                        btnCancel_Click(null);
                        return;
                    }
                }

                Common.setBitmap(this, m_imgPreview, e.oImage);
                m_imgPreview.SetScaleType(ImageView.ScaleType.FitCenter);
            }
            catch (Exception ex)
            {
                Common.makeToast(this, "Image Preview error: " + ex.ToString());
                Common.logMsg("IdentiFI Callback ERROR: " + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// A Wi-Fi error reported as an event offers only Exit, which runs doFinish with the
        /// current capture flags.
        /// </summary>
        private void OnWifiConnectionError(object sender, IdentiFiDevice.OnWifiConnectionErrorEventArgs e)
        {
            AlertDialog oDialog = new AlertDialog.Builder(this).Create();
            oDialog.SetTitle(Common.getAppName(this));
            oDialog.SetMessage("Error connecting to IdentiFI Wifi");
            oDialog.SetButton("Exit", (c, ev) =>
            {
                doFinish(); return;
            });
            oDialog.Show();            
        }
    }
}
