/*
 * Runs one iris capture on an IdentiFI scanner over Wi-Fi and hands the two eye images back to the
 * calling activity as PNG files. The scanner is the shared device object on MainActivity. OnCreate
 * reads the target paths and timeout from the intent, subscribes to the device events, then
 * initializes the device and joins its network. After connecting, the callbacks chain one request
 * into the next: battery, firmware, serial number, iris power status, power on if needed, then
 * StartCapture. Streaming frames refresh the previews and enforce the inactivity timeout; the
 * final frame stores both bitmaps and can press OK itself. doFinish writes the files only when a
 * capture exists and OK was chosen, then disconnects, and the disconnection callback (or doFinish
 * directly) sets the result and closes the screen.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.IO;
using Newtonsoft.Json;
using Java.IO;
using Java.Interop;

namespace MobileID
{
    [Activity(Label = "IrisCaptureIdentiFIActivity ", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize))]
    public class IrisCaptureIdentiFIActivity : Activity
    {
        private AppPreferences m_oAppPreferences;

        /// <summary>
        /// Destination paths taken from the intent extras; doFinish deletes any existing file at
        /// each path before writing the new PNG.
        /// </summary>
        private string m_sIrisLeftFileNamePNG = "";
        private string m_sIrisRightFileNamePNG = "";
        /// <summary>
        /// Text of the most recent failure, taken from the device's LastError or built from a
        /// caught exception, and shown in alerts, toasts or the instruction line.
        /// </summary>
        private string m_sLastError = "";

        /// <summary>
        /// When true, OnLastFrameIris presses OK by code, so a finished capture is accepted and
        /// saved without the user touching a button.
        /// </summary>
        private bool m_bFPCaptureAutoNext = true;

        /// <summary>
        /// Filled in by the device callbacks and returned to the caller in doFinishWithIntent; they
        /// stay empty if the serial number callback never runs.
        /// </summary>
        private string m_sScannerSDK = "";
        private string m_sSerialNumber = "";
        private string m_sFirmwareVersion = "";
        /// <summary>
        /// -1 means no battery reading yet; setDeviceInfoToScreen shows the battery only when this
        /// is 0 or more.
        /// </summary>
        private int m_iBatteryPercentage = -1;

        /// <summary>
        /// Minutes read from the intent; m_iAutoStopSeconds is derived from it in OnCreate.
        /// m_dLastActivity is reset by the button handlers and doFinish, but not by streamed
        /// frames, so the timeout counts from the last user action.
        /// </summary>
        private int m_iAutoLogoffMinutes = -1;
        private int m_iAutoStopSeconds = -1;
        private DateTime m_dLastActivity = DateTime.Now;

        private TextView m_txtInstructions;
        private TextView m_txtDeviceInfo;
        private ImageView m_imgPreviewLeft;
        private ImageView m_imgPreviewRight;
        private Button m_btnOK;
        private Button m_btnCapture;

        /// <summary>
        /// m_bCaptured is set when the final frame arrives and m_bOK when OK is chosen; doFinish
        /// saves files only when both are true. m_bLive marks that a run of streamed frames is in
        /// progress.
        /// </summary>
        private bool m_bCaptured;
        private bool m_bOK;
        private bool m_bLive;

        private bool m_bFPCaptureVibrate;
        private bool m_bFPCaptureBeep;

        private bool m_bTestMode;

        private int m_iConnectCount;
        /// <summary>
        /// Number of frames in the current streaming run, restarted at 1 on the first frame after a
        /// final frame.
        /// </summary>
        private int m_iStreamCount;

        /// <summary>
        /// Images from the last final frame. The "Left" field holds the device's oImageRight and
        /// the "Right" field its oImageLeft, the same mapping the previews use.
        /// </summary>
        private Bitmap m_lastResultImageLeft = null;
        private Bitmap m_lastResultImageRight = null;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            try
            {
                ActionBar.Title = Common.getAppName(this);
                ActionBar.SetDisplayHomeAsUpEnabled(true);
                SetContentView(Resource.Layout.iris_capture_identifi);
                Common.logMsg("IdentiFI Iris OnCreate");

                m_oAppPreferences = new AppPreferences(this);

                // GetStringExtra returns null when an extra is absent. GetIntExtra falls back to 0
                // and GetBooleanExtra to false.
                m_sIrisLeftFileNamePNG = Intent.GetStringExtra("IrisLeftFileNamePNG");
                m_sIrisRightFileNamePNG = Intent.GetStringExtra("IrisRightFileNamePNG");
                m_iAutoLogoffMinutes = Intent.GetIntExtra("AutoLogoffMinutes", 0);
                m_bTestMode = Intent.GetBooleanExtra("TestMode", false);

                m_bFPCaptureBeep = true;
                m_bFPCaptureVibrate = true;
                m_bFPCaptureAutoNext = true;

                // Outside test mode, a timeout of 0 or over 3 minutes becomes 3; for example 10
                // becomes 3, giving 180 seconds. In test mode the value is kept as given, so 0 or
                // a negative number leaves m_iAutoStopSeconds at or below zero, and
                // OnStreamingIris then skips the timeout check.
                if (!m_bTestMode)
                {
                    if ((m_iAutoLogoffMinutes == 0) || (m_iAutoLogoffMinutes > 3))
                    {
                        m_iAutoLogoffMinutes = 3;
                    }
                }
                m_iAutoStopSeconds = m_iAutoLogoffMinutes * 60;

                m_txtInstructions = FindViewById<TextView>(Resource.Id.txtInstructions);
                m_txtDeviceInfo = FindViewById<TextView>(Resource.Id.txtDeviceInfo);
                m_imgPreviewLeft = FindViewById<ImageView>(Resource.Id.imgPreviewLeft);
                m_imgPreviewLeft.SetBackgroundColor(Color.LightGray);
                m_imgPreviewRight = FindViewById<ImageView>(Resource.Id.imgPreviewRight);
                m_imgPreviewRight.SetBackgroundColor(Color.LightGray);
                m_btnCapture = FindViewById<Button>(Resource.Id.btnCapture);
                m_btnOK = FindViewById<Button>(Resource.Id.btnOK);

                // Both buttons start disabled and StartCapture hides them as well; acceptance
                // normally comes from the automatic OK in OnLastFrameIris.
                Common.setEnabled(this, m_btnCapture, false);
                Common.setEnabled(this, m_btnOK, false);

                // Tapping the instruction line repeats its full text in a long toast.
                m_txtInstructions.Touch += txtInstructionsOnTouch;
                Common.setText(this, m_txtInstructions, "Initializing scanner...");

                Common.logMsg("Assign Event Handlers");
                // Handlers are attached before Init and ConnectWifi so that the connection events
                // those calls lead to are received by this activity.
                AssignEventHandlers();

                // The device object is shared, so Init runs only when no earlier screen has done
                // it; on failure an alert is shown and the connect step is skipped, leaving the
                // screen open with its buttons disabled.
                if (!MainActivity.m_oIdentiFIDevice.Inited)
                {
                    Common.logMsg("MainActivity.m_oIdentiFIDevice.Init");
                    if (MainActivity.m_oIdentiFIDevice.Init() != 0)
                    {
                        m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                        Common.makeAlert(this, "Error", m_sLastError);
                        return;
                    }
                }

                // Wi-Fi is joined with the shared network name and password. On success the flow
                // continues in OnConnection; a non-zero return only shows an alert.
                if (!MainActivity.m_oIdentiFIDevice.NetworkConnected)
                {
                    Common.logMsg("MainActivity.m_oIdentiFIDevice.ConnectWifi");
                    Common.setText(this, m_txtInstructions, "Connecting to IdentiFI device ...");
                    int retVal = MainActivity.m_oIdentiFIDevice.ConnectWifi(Common.m_sIdentiFINetworkName, Common.m_sIdentiFINetworkPassword);
                    if (retVal != 0)
                    {
                        m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                        Common.makeAlert(this, "Error", m_sLastError);
                    }
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }

        /// <summary>
        /// Subscribes this activity to every device event it handles. The device lives on
        /// MainActivity and outlasts this screen, so RemoveEventHandlers in OnDestroy must detach
        /// each one; otherwise callbacks would keep reaching a destroyed activity. The return value
        /// is always 0.
        /// </summary>
        private int AssignEventHandlers()
        {
            MainActivity.m_oIdentiFIDevice.OnConnectionEvent += this.OnConnection;
            MainActivity.m_oIdentiFIDevice.OnConnectionTimeOutEvent += this.OnConnectionTimeOut;
            MainActivity.m_oIdentiFIDevice.OnWifiConnectionErrorEvent += this.OnWifiConnectionError;
            MainActivity.m_oIdentiFIDevice.OnCancelIrisCaptureEvent += this.OnCancelIrisCapture;
            MainActivity.m_oIdentiFIDevice.OnDisconnectionEvent += this.OnDisconnection;
            MainActivity.m_oIdentiFIDevice.OnGetBatteryPercentageEvent += this.OnGetBatteryPercentage;
            MainActivity.m_oIdentiFIDevice.OnGetDeviceSerialNumberEvent += this.OnGetDeviceSerialNumber;
            MainActivity.m_oIdentiFIDevice.OnGetFirmwareVersionEvent += this.OnGetFirmwareVersion;
            MainActivity.m_oIdentiFIDevice.OnGetIrisPowerStatusEvent += this.OnGetIrisPowerStatus;
            MainActivity.m_oIdentiFIDevice.OnGetModelNumberEvent += this.OnGetModelNumber;
            MainActivity.m_oIdentiFIDevice.OnGetReaderDescriptionEvent += this.OnGetReaderDescription;
            MainActivity.m_oIdentiFIDevice.OnLastFrameIrisEvent += this.OnLastFrameIris;
            MainActivity.m_oIdentiFIDevice.OnSetIrisPowerOnEvent += this.OnSetIrisPowerOn;
            MainActivity.m_oIdentiFIDevice.OnStreamingIrisEvent += this.OnStreamingIris;

            return 0;
        }

        private int RemoveEventHandlers()
        {
            MainActivity.m_oIdentiFIDevice.OnConnectionEvent -= this.OnConnection;
            MainActivity.m_oIdentiFIDevice.OnConnectionTimeOutEvent -= this.OnConnectionTimeOut;
            MainActivity.m_oIdentiFIDevice.OnWifiConnectionErrorEvent -= this.OnWifiConnectionError;
            MainActivity.m_oIdentiFIDevice.OnCancelIrisCaptureEvent -= this.OnCancelIrisCapture;
            MainActivity.m_oIdentiFIDevice.OnDisconnectionEvent -= this.OnDisconnection;
            MainActivity.m_oIdentiFIDevice.OnGetBatteryPercentageEvent -= this.OnGetBatteryPercentage;
            MainActivity.m_oIdentiFIDevice.OnGetDeviceSerialNumberEvent -= this.OnGetDeviceSerialNumber;
            MainActivity.m_oIdentiFIDevice.OnGetFirmwareVersionEvent -= this.OnGetFirmwareVersion;
            MainActivity.m_oIdentiFIDevice.OnGetIrisPowerStatusEvent -= this.OnGetIrisPowerStatus;
            MainActivity.m_oIdentiFIDevice.OnGetModelNumberEvent -= this.OnGetModelNumber;
            MainActivity.m_oIdentiFIDevice.OnGetReaderDescriptionEvent -= this.OnGetReaderDescription;
            MainActivity.m_oIdentiFIDevice.OnLastFrameIrisEvent -= this.OnLastFrameIris;
            MainActivity.m_oIdentiFIDevice.OnSetIrisPowerOnEvent -= this.OnSetIrisPowerOn;
            MainActivity.m_oIdentiFIDevice.OnStreamingIrisEvent -= this.OnStreamingIris;

            return 0;
        }

        /// <summary>
        /// doCancel(true) clears the capture flags, so no files are written here. doFinish still
        /// disconnects the device if it is connected. After that the handlers are removed and the
        /// Wi-Fi link is dropped.
        /// </summary>
        protected override void OnDestroy()
        {
            try
            {
                Common.logMsg("ScannerCaptureIdentiFIActivity - onDestroy");
                doCancel(true);
                base.OnDestroy();
                RemoveEventHandlers();

                // A non-zero result shows a short toast with the last recorded error text.
                int retVal = MainActivity.m_oIdentiFIDevice.DisconnectWifi();
                if (retVal != 0)
                {
                    Common.makeToast(this, m_sLastError, ToastLength.Short);
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
            }
        }

        private void txtInstructionsOnTouch(object sender, View.TouchEventArgs e)
        {
            Common.makeToast(this, m_txtInstructions.Text, ToastLength.Long);
        }

        #region Button Actions
        /// <summary>
        /// The action bar Up button takes the same cancel path as Back; returning true marks the
        /// item as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                btnCancel_Click(null);
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// base.OnBackPressed is not called, so leaving by Back always goes through doCancel and
        /// doFinish, which set a Canceled result.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                btnCancel_Click(null);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Exported by name so the layout can bind its click to this method; code also calls it
        /// with a null view. It counts as user activity for the timeout.
        /// </summary>
        [Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                doCancel(true);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Clearing both flags makes doFinish skip the file write, so cancelling never replaces
        /// existing files. With bExit false it only resets the flags; every caller shown passes
        /// true.
        /// </summary>
        private void doCancel(bool bExit)
        {
            try
            {
                m_bCaptured = false;
                m_bOK = false;

                if (bExit)
                {
                    int retVal = doFinish();
                    if (retVal != 0)
                    {
                        Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    }
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.ToString();
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Hides both buttons so OK cannot be pressed twice, then finishes with m_bOK set. The
        /// result is Ok even if no final frame has arrived; in that case doFinish writes no files.
        /// </summary>
        [Export("btnOK_Click")]
        public void btnOK_Click(View view)
        {
            try
            {
                Common.setEnabled(this, m_btnCapture, false);
                Common.setVisible(this, m_btnCapture, false);
                Common.setEnabled(this, m_btnOK, false);
                Common.setVisible(this, m_btnOK, false);

                m_dLastActivity = DateTime.Now;
                m_bOK = true;
                int retVal = doFinish();

                if (retVal != 0)
                {
                    Common.makeAlert(this, "Error", m_sLastError);
                    return;
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (btnOK_Click): " + ex.Message;
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }
        #endregion

        // functional section: save last captured image and finish
        private int doFinish()
        {
            // Returns 0 on success or 1 with m_sLastError set. The result is not delivered here:
            // if the device is still connected, Disconnect leads to OnDisconnection, which calls
            // doFinishWithIntent; otherwise that method is called directly.
            try
            {
                m_dLastActivity = DateTime.Now;
                // Both a captured frame and an OK choice are required before anything is written
                // to disk.
                if (m_bCaptured && m_bOK)
                {
                    Java.IO.File fileL = new Java.IO.File(m_sIrisLeftFileNamePNG);
                    if (fileL.Exists() == true)
                        fileL.Delete();

                    Java.IO.File fileR = new Java.IO.File(m_sIrisRightFileNamePNG);
                    if (fileR.Exists() == true)
                        fileR.Delete();

                    MemoryStream outMsL = new MemoryStream();
                    // The quality argument of 100 is ignored for PNG because PNG is lossless; the
                    // bitmap is encoded fully in memory before the write.
                    m_lastResultImageLeft.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, outMsL);
                    byte[] dataL = outMsL.ToArray();

                    // If the left write fails, the method returns before the right file is
                    // written, and the device is not disconnected.
                    if (Common.writeFile(m_sIrisLeftFileNamePNG, dataL, ref m_sLastError) != 0)
                    {
                        return 1;
                    }

                    MemoryStream outMsR = new MemoryStream();
                    m_lastResultImageRight.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, outMsR);
                    byte[] data = outMsR.ToArray();
                    if (Common.writeFile(m_sIrisRightFileNamePNG, data, ref m_sLastError) != 0)
                    {
                        return 1;
                    }

                    // The bitmaps are released only after both writes succeed.
                    m_lastResultImageLeft = null;
                    m_lastResultImageRight = null;
                }

                if (MainActivity.m_oIdentiFIDevice.Connected)
                    MainActivity.m_oIdentiFIDevice.Disconnect();
                else
                    doFinishWithIntent();
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Captured is sent as the string "True" or "False" from bool.ToString, not as a boolean
        /// extra. ScannerSDK and SerialNumber are empty strings if the serial callback never ran.
        /// </summary>
        private void doFinishWithIntent()
        {
            Intent resultIntent = new Intent();
            resultIntent.PutExtra("Captured", m_bOK.ToString());
            resultIntent.PutExtra("ScannerSDK", m_sScannerSDK);
            resultIntent.PutExtra("SerialNumber", m_sSerialNumber);

            if (m_bOK)
                SetResult(Result.Ok, resultIntent);
            else
                SetResult(Result.Canceled, resultIntent);

            this.Finish();
        }

        /// <summary>
        /// Builds the status line from whatever has arrived so far. For example, firmware "2.1"
        /// with battery 80 gives "Firmware: 2.1; Battery: 80%", battery alone gives "Battery: 80%",
        /// and neither gives an empty string that clears the view.
        /// </summary>
        private void setDeviceInfoToScreen()
        {
            String info = String.Empty;
            if (!String.IsNullOrEmpty(m_sFirmwareVersion) && m_iBatteryPercentage >= 0)
            {
                info = "Firmware: " + m_sFirmwareVersion + "; Battery: " + m_iBatteryPercentage.ToString() + "%";
            }
            else if (string.IsNullOrEmpty(m_sFirmwareVersion) && m_iBatteryPercentage >= 0)
            {
                info = "Battery: " + m_iBatteryPercentage.ToString() + "%";
            }
            else if (!string.IsNullOrEmpty(m_sFirmwareVersion))
            {
                info = "Firmware: " + m_sFirmwareVersion;
            }
            else
            {
                info = String.Empty;
            }
            Common.setText(this, m_txtDeviceInfo, info);
        }

        /// <summary>
        /// Hides the buttons and asks the device to start iris capture; frames then arrive through
        /// OnStreamingIris and finally OnLastFrameIris. Returns 0 on success, or 1 with
        /// m_sLastError set.
        /// </summary>
        private int StartCapture()
        {
            try
            {
                Common.setEnabled(this, m_btnCapture, false);
                Common.setVisible(this, m_btnCapture, false);
                Common.setEnabled(this, m_btnOK, false);
                Common.setVisible(this, m_btnOK, false);

                int retVal = MainActivity.m_oIdentiFIDevice.StartCaptureIris();
                if (retVal != 0)
                {
                    m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                    return 1;
                }
                Common.setText(this, m_txtInstructions, "Capture subject irises");

            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        #region IdentiFI callbacks

        /// <summary>
        /// Subscribed but takes no action, so a capture cancelled on the device leaves the screen
        /// as it is.
        /// </summary>
        private void OnCancelIrisCapture(object sender, IdentiFiDevice.OnCancelIrisCaptureEventArgs e)
        {
        }

        /// <summary>
        /// The first step of the setup chain: asking for the battery level leads to
        /// OnGetBatteryPercentage, which continues the chain.
        /// </summary>
        private void OnConnection(object sender, IdentiFiDevice.OnConnectionEventArgs e)
        {
            Common.setText(this, m_txtInstructions, "Connecting to IdentiFI device .....");
            MainActivity.m_oIdentiFIDevice.GetBatteryPercentage();
        }

        /// <summary>
        /// Only updates the text; the screen stays open so the user can power on the scanner or
        /// cancel.
        /// </summary>
        private void OnConnectionTimeOut(object sender, IdentiFiDevice.OnConnectionTimeOutEventArgs e)
        {
            Common.setText(this, m_txtInstructions, "Timeout connecting to scanner ... please make sure scanner is powered on");
        }

        /// <summary>
        /// Finishes with the current m_bOK, so a disconnection before OK returns Canceled, and one
        /// started by doFinish after OK returns Ok.
        /// </summary>
        private void OnDisconnection(object sender, IdentiFiDevice.OnDisconnectionEventArgs e)
        {
            doFinishWithIntent();
        }

        /// <summary>
        /// Stores the battery level, refreshes the status line, then requests the firmware version
        /// as the next step of the chain.
        /// </summary>
        private void OnGetBatteryPercentage(object sender, IdentiFiDevice.OnGetBatteryPercentageEventArgs e)
        {
            Common.logMsg("IdentiFI Callback: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            m_iBatteryPercentage = e.iPercentLevel;
            setDeviceInfoToScreen();

            MainActivity.m_oIdentiFIDevice.GetFirmwareVersion();
        }

        /// <summary>
        /// Records the serial number and SDK version that are returned to the caller, then asks for
        /// the iris power status; the reply arrives in OnGetIrisPowerStatus.
        /// </summary>
        private void OnGetDeviceSerialNumber(object sender, IdentiFiDevice.OnGetDeviceSerialNumberEventArgs e)
        {
            try
            {
                Common.logMsg("IdentiFI Callback: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

                m_sSerialNumber = e.sDeviceSerialNumber;
                m_sScannerSDK = MainActivity.m_oIdentiFIDevice.LibraryVersion;

                int retVal = MainActivity.m_oIdentiFIDevice.GetIrisPowerStatus();
                if (retVal != 0)
                {
                    m_sLastError = MainActivity.m_oIdentiFIDevice.LastError;
                    Common.makeToast(this, "GetIrisPowerStatus error: " + m_sLastError, ToastLength.Short);
                    Common.logMsg("IdentiFI Callback ERROR: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
                    Common.setText(this, m_txtInstructions, m_sLastError);
                    return;
                }
                Common.setText(this, m_txtInstructions, "Powering on Iris scanner ...");
            }
            catch (Exception ex)
            {
                Common.makeToast(this, "OnGetDeviceSerialNumber error: " + ex.ToString(), ToastLength.Short);
                Common.logMsg("IdentiFI Callback ERROR: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// A status of 0 means the iris module is off: power-on is requested, and capture starts
        /// later from OnSetIrisPowerOn. Any other status starts capture at once.
        /// </summary>
        private void OnGetIrisPowerStatus(object sender, IdentiFiDevice.OnGetIrisPowerStatusEventArgs e)
        {
            if (e.iPowerStatus == 0)
            {
                int retVal = MainActivity.m_oIdentiFIDevice.SetIrisPowerOn();
                if (retVal != 0)
                {
                    // Shows the last recorded error text and stops the chain at this point.
                    Common.setText(this, m_txtInstructions, m_sLastError);
                    return;
                }
            }
            else if (StartCapture() != 0)
            {
                Common.setText(this, m_txtInstructions, m_sLastError);
                return;
            }
        }

        /// <summary>
        /// Stores the firmware version, refreshes the status line, then requests the serial number.
        /// </summary>
        private void OnGetFirmwareVersion(object sender, IdentiFiDevice.OnGetFirmwareVersionEventArgs e)
        {
            m_sFirmwareVersion = e.sFirmwareVersion;
            setDeviceInfoToScreen();

            MainActivity.m_oIdentiFIDevice.GetDeviceSerialNumber();
        }

        private void OnGetModelNumber(object sender, IdentiFiDevice.OnGetModelNumberEventArgs e)
        {
        }

        private void OnGetReaderDescription(object sender, IdentiFiDevice.OnGetReaderDescriptionEventArgs e)
        {
        }

        /// <summary>
        /// Shows the final frames with the same eye mapping as the live preview and keeps them for
        /// doFinish. Clearing m_bLive makes the next streamed frame start a new count.
        /// </summary>
        private void OnLastFrameIris(object sender, IdentiFiDevice.OnLastFrameIrisEventArgs e)
        {
            try
            {
                Common.logMsg("IdentiFI Callback: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

                Common.setBitmap(this, m_imgPreviewLeft, e.oImageRight);
                m_imgPreviewLeft.SetScaleType(ImageView.ScaleType.FitCenter);

                Common.setBitmap(this, m_imgPreviewRight, e.oImageLeft);
                m_imgPreviewRight.SetScaleType(ImageView.ScaleType.FitCenter);

                m_lastResultImageLeft = e.oImageRight;
                m_lastResultImageRight = e.oImageLeft;
                m_bCaptured = true;
                m_bLive = false;

                if (m_bFPCaptureVibrate)
                {
                    // Vibrates for 300 milliseconds, then beeps, to signal that the capture is
                    // complete.
                    Common.doVibrate(this, 300);
                }
                if (m_bFPCaptureBeep)
                {
                    Common.doBeepSound(this);
                }
                if (m_bFPCaptureAutoNext)
                {
                    // The OK click is posted to the UI thread so that btnOK_Click, which touches
                    // the views and finishes the activity, runs there.
                    RunOnUiThread(() => {
                        m_btnOK.PerformClick();
                    });
                }
            }
            catch (Exception ex)
            {
                Common.makeToast(this, "Final Image error: " + ex.ToString(), ToastLength.Short);
                Common.logMsg("IdentiFI Callback ERROR: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// A power status of 0 after the request means the module stayed off, so capture is not
        /// started.
        /// </summary>
        private void OnSetIrisPowerOn(object sender, IdentiFiDevice.OnSetIrisPowerOnEventArgs e)
        {
            if (e.iPowerStatus == 0)
            {
                Common.setText(this, m_txtInstructions, "Failed to power on Iris scanner");
                return;
            }
            else if (StartCapture() != 0)
            {
                Common.setText(this, m_txtInstructions, m_sLastError);
                return;
            }
        }

        /// <summary>
        /// Updates the live previews for each streamed frame and enforces the inactivity timeout.
        /// </summary>
        private void OnStreamingIris(object sender, IdentiFiDevice.OnStreamingIrisEventArgs e)
        {
            try
            {
                Common.logMsg("IdentiFI Callback: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

                if (m_bLive)
                    m_iStreamCount++;
                else
                {
                    m_bLive = true;
                    m_iStreamCount = 1;
                }

                if (m_iAutoStopSeconds > 0)
                {
                    // Cancels once the time since the last user action passes the limit. For
                    // example, with 180 seconds and a last action at 10:00:00, a frame at 10:03:01
                    // gives 10:00:01, which is later than 10:00:00, so the screen cancels.
                    // Returning here skips the preview update.
                    if (((DateTime.Now).AddSeconds(-m_iAutoStopSeconds)) > m_dLastActivity)
                    {
                        Common.makeToast(this, "Scanner timeout", ToastLength.Short);
                        btnCancel_Click(null);
                        return;
                    }
                }

                Common.setBitmap(this, m_imgPreviewLeft, e.oImageRight);
                m_imgPreviewLeft.SetScaleType(ImageView.ScaleType.FitCenter);

                Common.setBitmap(this, m_imgPreviewRight, e.oImageLeft);
                m_imgPreviewRight.SetScaleType(ImageView.ScaleType.FitCenter);
            }
            catch (Exception ex)
            {
                Common.makeToast(this, "Image Preview error: " + ex.ToString(), ToastLength.Short);
                Common.logMsg("IdentiFI Callback ERROR: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Offers only an Exit button. doFinish is then called with no accepted capture, so no
        /// files are written; it disconnects or finishes directly, and its return value is ignored.
        /// </summary>
        private void OnWifiConnectionError(object sender, IdentiFiDevice.OnWifiConnectionErrorEventArgs e)
        {
            AlertDialog dialog = new AlertDialog.Builder(this).Create();
            dialog.SetTitle(Common.getAppName(this));
            dialog.SetMessage("Error connecting to IdentiFI Wifi");
            dialog.SetButton("Exit", (c, ev) =>
            {
                doFinish();
            });
            dialog.Show();
        }

        #endregion
    }
}
