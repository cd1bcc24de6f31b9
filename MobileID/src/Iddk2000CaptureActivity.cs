/*
 * Drives an iris camera through the Iddk2000 SDK to capture the right eye and then the left, and
 * saves both as PNG files named by the caller. OnCreate reads the file names, the auto-logoff
 * limit and test mode from the intent, opens and initialises the camera, and starts
 * doCaptureIrises on a background thread. That thread captures each eye with doCaptureIris,
 * polling the status every 100 ms and giving up on an SDK error, a stop request or an inactivity
 * timeout; on success it presses OK through the UI thread. OK and Cancel both go through doFinish,
 * which writes the PNGs only when capture and OK are both set, then closes the camera and returns
 * the result intent. m_bStop, set by doCloseCamera, is what ends the capture thread.
 */
using System;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lanvevex.Iddk.Android;
using Java.Interop;

namespace MobileID
{
    /// <summary>
    /// Captures the right and then the left iris with the iris camera that the G2 board powers
    /// ("IriShield USB"), and writes each eye as PNG to the names it was given.
    /// </summary>
    [Activity(Label = "Iddk2000CaptureActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize))]
    public class Iddk2000CaptureActivity : Activity
    {
        /// <summary>
        /// Full paths from the intent; doFinish writes the images there only after a successful OK.
        /// </summary>
        private string m_sIrisLeftFileNamePNG = "";
        private string m_sIrisRightFileNamePNG = "";
        private string m_sLastError = "";

        private string m_sScannerSDK = "";
        private string m_sSerialNumber = "";

        /// <summary>
        /// Minutes from the intent, adjusted in OnCreate. m_iAutoStopSeconds is the same limit in
        /// seconds, used by the capture loop.
        /// </summary>
        private int m_iAutoLogoffMinutes = -1;
        private int m_iAutoStopSeconds = -1;
        /// <summary>
        /// Moved forward only by the button handlers and doFinish. The capture loop times out once
        /// this is older than m_iAutoStopSeconds.
        /// </summary>
        private DateTime m_dLastActivity = DateTime.Now;

        private TextView m_txtInstructions;
        private TextView m_txtDeviceInfo;
        private ImageView m_imgPreviewLeft;
        private ImageView m_imgPreviewRight;
        private Button m_btnOK;

        /// <summary>
        /// Set by the capture thread once both eyes are imaged. m_bOK must also be set before
        /// doFinish writes files.
        /// </summary>
        private bool m_bCaptured;
        private bool m_bOK;
        /// <summary>
        /// Set when a capture times out, and returned to the caller as "AutoLogoff".
        /// </summary>
        private bool m_bAutoLogoff;
        /// <summary>
        /// Volatile because doCloseCamera sets it on the UI thread while the capture thread reads
        /// it in its loop.
        /// </summary>
        private volatile bool m_bStop;

        /// <summary>
        /// In test mode the minutes are used as given, so a missing or 0 value turns the timeout
        /// off.
        /// </summary>
        private bool m_bTestMode;

        private Iddk2000Apis m_oIddkApis;
        private HIRICAMM m_hDevice;
        /// <summary>
        /// These two flags let doCloseCamera undo only the steps doOpenCamera completed.
        /// </summary>
        private bool m_bDeviceOpen;
        private bool m_bCameraInited;
        /// <summary>
        /// The size reported by InitCamera, used to turn the raw result into a bitmap.
        /// </summary>
        private int m_iImageWidth;
        private int m_iImageHeight;
        /// <summary>
        /// Supplies the capture mode, count, quality and compression settings for every capture,
        /// using the values it has when constructed.
        /// </summary>
        private IddkCaptureInfo m_oCaptureInfo = new IddkCaptureInfo();

        /// <summary>
        /// Hold the two latest captured images until doFinish writes them.
        /// </summary>
        private Bitmap m_lastResultImageLeft = null;
        private Bitmap m_lastResultImageRight = null;

        /// <summary>
        /// Sets up the screen, opens the camera and starts capturing on a thread of its own.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            try
            {
                ActionBar.Title = Common.getAppName(this);
                ActionBar.SetDisplayHomeAsUpEnabled(true);
                SetContentView(Resource.Layout.activity_iddk2000capture);
                Common.logMsg("Iddk2000 Iris OnCreate");

                m_sIrisLeftFileNamePNG = Intent.GetStringExtra("IrisLeftFileNamePNG");
                m_sIrisRightFileNamePNG = Intent.GetStringExtra("IrisRightFileNamePNG");
                m_iAutoLogoffMinutes = Intent.GetIntExtra("AutoLogoffMinutes", 0);
                m_bTestMode = Intent.GetBooleanExtra("TestMode", false);

                // As on the IdentiFI screen: outside test mode 0 and anything above 3 become 3
                // minutes; the capture is cancelled once that long has passed without a click.
                if (!m_bTestMode)
                {
                    // E.g. 0 or 10 becomes 3, and 2 stays 2. A negative value is kept and gives a
                    // negative seconds limit, which turns the timeout off.
                    if ((m_iAutoLogoffMinutes == 0) || (m_iAutoLogoffMinutes > 3))
                    {
                        m_iAutoLogoffMinutes = 3;
                    }
                }
                // E.g. 3 minutes gives 180 seconds.
                m_iAutoStopSeconds = m_iAutoLogoffMinutes * 60;

                m_txtInstructions = FindViewById<TextView>(Resource.Id.txtInstructions);
                m_txtDeviceInfo = FindViewById<TextView>(Resource.Id.txtDeviceInfo);
                m_imgPreviewLeft = FindViewById<ImageView>(Resource.Id.imgPreviewLeft);
                m_imgPreviewLeft.SetBackgroundColor(Color.LightGray);
                m_imgPreviewRight = FindViewById<ImageView>(Resource.Id.imgPreviewRight);
                m_imgPreviewRight.SetBackgroundColor(Color.LightGray);
                m_btnOK = FindViewById<Button>(Resource.Id.btnOK);
                Common.setEnabled(this, m_btnOK, false);

                Common.setText(this, m_txtInstructions, "Initializing scanner...");
                // On failure the capture thread never starts and the screen shows the error, with
                // OK still disabled.
                if (doOpenCamera() != 0)
                {
                    Common.setText(this, m_txtInstructions, m_sLastError);
                    Common.makeAlert(this, "Error", m_sLastError);
                    return;
                }
                Common.setText(this, m_txtDeviceInfo, "Serial number: " + m_sSerialNumber);

                // A background thread keeps the UI thread free during polling and does not hold
                // the process open.
                new Thread(doCaptureIrises) { IsBackground = true }.Start();
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }

        protected override void OnDestroy()
        {
            // Stops the capture thread and releases the camera if it is still open; this does
            // nothing when doFinish already closed it.
            doCloseCamera();
            base.OnDestroy();
        }

        #region Button Actions
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                btnCancel_Click(null);
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            btnCancel_Click(null);
        }

        [Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                // Clearing both flags makes doFinish skip writing and return Canceled.
                m_bCaptured = false;
                m_bOK = false;
                if (doFinish() != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Also reached from the capture thread through PerformClick once both eyes are captured.
        /// </summary>
        [Export("btnOK_Click")]
        public void btnOK_Click(View view)
        {
            try
            {
                // Disabled and hidden before finishing, so a second tap cannot run doFinish again.
                Common.setEnabled(this, m_btnOK, false);
                Common.setVisible(this, m_btnOK, false);

                m_dLastActivity = DateTime.Now;
                m_bOK = true;
                if (doFinish() != 0)
                {
                    Common.makeAlert(this, "Error", m_sLastError);
                }
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (btnOK_Click): " + ex.Message;
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }
        #endregion

        // functional section: save last captured images, close the camera and finish
        private int doFinish()
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                // Files are written only when both eyes were captured and OK was chosen. A write
                // failure returns 1 before the camera closes, so the screen stays open.
                if (m_bCaptured && m_bOK)
                {
                    // The right eye is written first; if that fails, the left is not written.
                    if (doWritePNG(m_lastResultImageRight, m_sIrisRightFileNamePNG) != 0 || doWritePNG(m_lastResultImageLeft, m_sIrisLeftFileNamePNG) != 0)
                    {
                        return 1;
                    }
                    // Released after a successful write.
                    m_lastResultImageLeft = null;
                    m_lastResultImageRight = null;
                }
                doCloseCamera();
                doFinishWithIntent();
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        private int doWritePNG(Bitmap oImage, string sFileName)
        {
            // An earlier capture under the same name is deleted first.
            if (File.Exists(sFileName))
            {
                File.Delete(sFileName);
            }
            MemoryStream outMs = new MemoryStream();
            // PNG is lossless, so Android ignores the quality argument for this format.
            oImage.Compress(Bitmap.CompressFormat.Png, 100, outMs);
            return Common.writeFile(sFileName, outMs.ToArray(), ref m_sLastError);
        }

        private void doFinishWithIntent()
        {
            Intent resultIntent = new Intent();
            // Captured goes as the string "True" or "False", whereas AutoLogoff is a boolean
            // extra.
            resultIntent.PutExtra("Captured", m_bOK.ToString());
            resultIntent.PutExtra("ScannerSDK", m_sScannerSDK);
            resultIntent.PutExtra("SerialNumber", m_sSerialNumber);
            resultIntent.PutExtra("AutoLogoff", m_bAutoLogoff);

            if (m_bOK)
                SetResult(Result.Ok, resultIntent);
            else
                SetResult(Result.Canceled, resultIntent);

            this.Finish();
        }

        #region Iris camera
        /// <summary>
        /// Finds the iris camera in the USB list, opens it, initialises its camera and reads its
        /// serial number. Whatever was opened is closed again by doCloseCamera.
        /// </summary>
        private int doOpenCamera()
        {
            m_oIddkApis = Iddk2000Apis.GetInstance(this);
            // Built from the SDK's major, minor and revision numbers and returned to the caller as
            // ScannerSDK.
            m_sScannerSDK = "Iddk2000 " + IddkVersion.IddkSdkMajorVer + "." + IddkVersion.IddkSdkMinorVer + "." + IddkVersion.IddkSdkRevision;

            JavaList<string> oDevices = new JavaList<string>();
            int iRetVal = m_oIddkApis.ScanDevices(oDevices).Value;
            if (iRetVal != IddkResult.IddkOk || oDevices.Count == 0)
            {
                m_sLastError = "Iris scanner not found (" + iRetVal + ")";
                return 1;
            }

            m_hDevice = new HIRICAMM();
            // Only the first device in the scan list is opened; any others are ignored.
            iRetVal = m_oIddkApis.OpenDevice(oDevices[0], m_hDevice).Value;
            if (iRetVal != IddkResult.IddkOk)
            {
                m_sLastError = "Error opening iris scanner (" + iRetVal + ")";
                return 1;
            }
            // Each flag is set right after its step succeeds, so a later failure still leaves the
            // earlier steps for doCloseCamera to undo.
            m_bDeviceOpen = true;

            IddkInteger oWidth = new IddkInteger();
            IddkInteger oHeight = new IddkInteger();
            iRetVal = m_oIddkApis.InitCamera(m_hDevice, oWidth, oHeight).Value;
            if (iRetVal != IddkResult.IddkOk)
            {
                m_sLastError = "Error initializing iris camera (" + iRetVal + ")";
                return 1;
            }
            m_bCameraInited = true;
            m_iImageWidth = oWidth.Value;
            m_iImageHeight = oHeight.Value;

            IddkDeviceInfo oInfo = new IddkDeviceInfo();
            iRetVal = m_oIddkApis.GetDeviceInfo(m_hDevice, oInfo).Value;
            if (iRetVal != IddkResult.IddkOk)
            {
                m_sLastError = "Error reading iris scanner serial number (" + iRetVal + ")";
                return 1;
            }
            // Shown on screen and returned to the caller as SerialNumber.
            m_sSerialNumber = oInfo.SerialNumber;
            return 0;
        }

        /// <summary>
        /// Stops the capture thread and closes the camera; calling it again does nothing.
        /// </summary>
        private void doCloseCamera()
        {
            // Set first so the capture thread leaves its polling loop. Each flag is cleared before
            // its SDK call, so a second call skips both.
            m_bStop = true;
            if (m_bCameraInited)
            {
                m_bCameraInited = false;
                m_oIddkApis.DeinitCamera(m_hDevice);
            }
            if (m_bDeviceOpen)
            {
                m_bDeviceOpen = false;
                m_oIddkApis.CloseDevice(m_hDevice);
            }
        }

        /// <summary>
        /// The capture thread: the right eye, then the left; then OK follows on its own.
        /// </summary>
        private void doCaptureIrises()
        {
            Bitmap oRight = doCaptureIris(IddkEyeSubType.IddkRightEye, "Capture subject right iris", m_imgPreviewRight);
            // The left eye is tried only after the right one succeeded.
            Bitmap oLeft = oRight == null ? null : doCaptureIris(IddkEyeSubType.IddkLeftEye, "Capture subject left iris", m_imgPreviewLeft);
            // On any failure, cancel or timeout the thread ends without results, and any error
            // text stays on screen.
            if (oLeft == null)
            {
                return;
            }
            m_lastResultImageRight = oRight;
            m_lastResultImageLeft = oLeft;
            m_bCaptured = true;

            // A vibration and a beep signal that both eyes are done.
            Common.doVibrate(this, 300);
            Common.doBeepSound(this);
            // The click touches views, so it is posted to the UI thread.
            RunOnUiThread(() => m_btnOK.PerformClick());
        }

        /// <summary>
        /// Captures one eye with the settings of m_oCaptureInfo and shows it; null when the
        /// capture failed, was cancelled or timed out.
        /// </summary>
        private Bitmap doCaptureIris(int iEye, string sInstructions, ImageView oPreview)
        {
            try
            {
                Common.setText(this, m_txtInstructions, sInstructions);
                // Starts a capture for one eye; the loop below polls until it completes.
                int iRetVal = m_oIddkApis.StartCapture(m_hDevice, m_oCaptureInfo.getCaptureMode(), m_oCaptureInfo.getCount(), m_oCaptureInfo.getQualitymode(),
                    m_oCaptureInfo.getCaptureOperationMode(), new IddkEyeSubType(iEye), true, null).Value;
                IddkCaptureStatus oStatus = new IddkCaptureStatus(IddkCaptureStatus.IddkIdle);
                // The loop ends on an SDK error, a completed capture or a stop request. Each 100
                // ms pass also checks for a timeout.
                while (iRetVal == IddkResult.IddkOk && oStatus.Value != IddkCaptureStatus.IddkComplete && !m_bStop)
                {
                    // E.g. with a 180 s limit and the last click at time t, the first pass after t
                    // + 180 s times out. It cancels through btnCancel_Click on the UI thread.
                    if (m_iAutoStopSeconds > 0 && DateTime.Now.AddSeconds(-m_iAutoStopSeconds) > m_dLastActivity)
                    {
                        m_bAutoLogoff = true;
                        Common.makeToast(this, "Scanner timeout", ToastLength.Short);
                        RunOnUiThread(() => btnCancel_Click(null));
                        return null;
                    }
                    Thread.Sleep(100);
                    iRetVal = m_oIddkApis.GetCaptureStatus(m_hDevice, oStatus).Value;
                    // An aborted capture counts as a failure, so the loop ends and the error path
                    // below runs.
                    if (oStatus.Value == IddkCaptureStatus.IddkAbort)
                    {
                        iRetVal = IddkResult.IddkFailed;
                    }
                }
                // A stop from doCloseCamera returns quietly without an error message, since the
                // screen is closing.
                if (m_bStop)
                {
                    return null;
                }

                JavaList<IddkImage> oImages = new JavaList<IddkImage>();
                if (iRetVal == IddkResult.IddkOk)
                {
                    // Requests a raw mono image, passing the compression quality from
                    // m_oCaptureInfo as a signed byte.
                    iRetVal = m_oIddkApis.GetResultImage(m_hDevice, new IddkImageKind(IddkImageKind.IddkIkindK2), new IddkImageFormat(IddkImageFormat.IddkIformatMonoRaw),
                        (sbyte)m_oCaptureInfo.getCompressionQuality(), oImages, new IddkInteger()).Value;
                }
                if (iRetVal != IddkResult.IddkOk || oImages.Count == 0)
                {
                    m_sLastError = "Iris capture failed (" + iRetVal + ")";
                    Common.setText(this, m_txtInstructions, m_sLastError);
                    return null;
                }

                // Each grey pixel is repeated in R, G and B, with alpha always 255.
                byte[] bPixels = oImages[0].ImageData;
                // ARGB_8888 takes four bytes per pixel, e.g. 640 by 480 gives 1,228,800 bytes.
                byte[] rgbBuffer = new byte[m_iImageWidth * m_iImageHeight * 4];
                for (int i = 0; i < m_iImageWidth * m_iImageHeight; i++)
                {
                    // The colour bytes are equal, so only alpha's place as the fourth byte of each
                    // pixel matters.
                    rgbBuffer[i * 4] = rgbBuffer[i * 4 + 1] = rgbBuffer[i * 4 + 2] = bPixels[i];
                    rgbBuffer[i * 4 + 3] = (byte)255;
                }
                Bitmap oImage = Bitmap.CreateBitmap(m_iImageWidth, m_iImageHeight, Bitmap.Config.Argb8888);
                oImage.CopyPixelsFromBuffer(Java.Nio.ByteBuffer.Wrap(rgbBuffer));

                // Common.setBitmap shows the preview; this code is still running on the capture
                // thread.
                Common.setBitmap(this, oPreview, oImage);
                return oImage;
            }
            catch (Exception ex)
            {
                // Any exception yields null, so doCaptureIrises stops just as for a failed
                // capture.
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.setText(this, m_txtInstructions, m_sLastError);
                return null;
            }
        }
        #endregion
    }
}
