using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Telephony;
using Android.Views;
using Android.Widget;

namespace MobileID
{
    /// <summary>
    /// App-wide statics: the server objects, the board, settings shared by all screens, activity
    /// request codes and the helpers every screen uses.
    /// </summary>
    public static class Common
    {
        #region --- Server objects and shared settings ---
        /// <summary>
        /// Created by the first IsFPSAvailable call, with the URL that call checks. FRSU and IRSU
        /// are created by the app once the server settings turn FR or iris on.
        /// </summary>
        public static global::FPS.clsFPS g_oFPS;
        public static global::FRSU.clsFRSU g_oFRSU;
        public static global::IRSU.clsIRSU g_oIRSU;
        public static global::SICUIB301.SICUIB301 g_oSICUIB301 = new global::SICUIB301.SICUIB301();

        // -1 means the web service version has not been asked yet.
        public static int g_iFPSRetVersion = -1;
        public static int g_iFRSURetVersion = -1;
        public static int g_iIRSURetVersion = -1;

        // Server settings ("Auto Logoff Minutes", "Log Info", "Skip URL Tests", "IdentiFI Network ...").
        public static int m_iAutoLogoffMinutes = 0;
        public static bool m_bLogInfo = false;
        public static bool m_bSkipURLTests = false;
        public static string m_sIdentiFINetworkName = "";
        public static string m_sIdentiFINetworkPassword = "";

        // One key per app run, so the server can group the log entries of a session.
        public static string m_sLogSessionKey = Guid.NewGuid().ToString();
        public static List<LogInfo> m_oLogInfosToSend = new List<LogInfo>();
        internal static LogInfoDataSrc m_oDataSrcLogInfosToSend;
        #endregion

        #region --- Constants ---
        public const int SICUIBDELAYSHUTDOWN = 30;
        public const int SICUIBNUMSECONDSLEAVEFPPOWEREDON = 60;
        public const int SICUIBNUMSECONDSLEAVEIRISPOWEREDON = 60;

        /// <summary>
        /// Request codes. Each equals the code the starting screen passes (MainActivity's own
        /// constants or literals), so OnActivityResult gets the result. The "2" codes come back
        /// from the power-button prompt (MainActivity ACTIVITYDEVICETYPEPROMPT_*).
        /// </summary>
        public const int ACTIVITYLOGIN = 1;
        public const int ACTIVITYCHANGEPASSWORD = 2;
        public const int ACTIVITYASSOCIATIONINFO = 3;
        public const int ACTIVITYCAPTUREASSOCIATIONPHOTO = 4;
        public const int ACTIVITYCAPTUREFRPHOTO = 5;
        public const int ACTIVITYDISPLAYRECORD = 7;
        public const int ACTIVITYCHANGEURL = 8;
        public const int ACTIVITYRETENTION = 10;
        public const int ACTIVITYUPDATEGOVERMINT = 12;
        public const int ACTIVITYSETRFP = 13;
        public const int ACTIVITYCHANGEURLTEMP = 14;
        public const int ACTIVITYTESTFPSCANNER = 15;
        public const int ACTIVITYCHANGEDEVICETYPE = 16;
        public const int ACTIVITYSELECTREASONFR = 17;
        public const int ACTIVITYENROLL = 18;
        public const int ACTIVITYCAPTUREENROLLFRONTPHOTO = 19;
        public const int ACTIVITYCAPTUREENROLLFPS = 20;
        public const int ACTIVITYCAPTUREIRISES = 22;
        public const int ACTIVITYCAPTUREENROLLIRISES = 23;
        public const int ACTIVITYENROLLFPINSTRUCTIONS = 25;
        public const int ACTIVITYTESTIRISSCANNER = 26;
        public const int ACTIVITYENHANCEDTESTMODECAPTURETWO = 27;
        public const int ACTIVITYENHANCEDTESTMODECAPTUREONE = 28;
        public const int ACTIVITYCAPTUREFRLIVEPHOTO = 29;
        public const int ACTIVITYCAPTUREFP = 63;
        public const int ACTIVITYCAPTUREFPSN = 64;
        public const int ACTIVITYCAPTUREFPSTWOSINGLE = 65;
        public const int ACTIVITYCAPTUREFPUSER = 66;
        public const int ACTIVITYCAPTUREFPSN2 = 70;
        public const int ACTIVITYLOGIN2 = 71;
        public const int ACTIVITYCAPTUREFPUSER2 = 72;
        public const int ACTIVITYCAPTUREFPSTWOSINGLE2 = 73;
        public const int ACTIVITYTESTFPSCANNER2 = 74;
        public const int ACTIVITYTESTIRISSCANNER2 = 75;
        public const int ACTIVITYCAPTUREIRISES2 = 76;
        // Accepted by OnActivityResult without any action.
        public const int ACTIVITYREQUESTURLTEMP = 80;
        public const int ACTIVITYREQUESTURL = 81;
        public const int ACTIVITYASSOCIATIONPHOTO = 82;
        public const int ACTIVITYSEARCHPHOTO = 83;
        public const int ACTIVITYENROLLFACEFRONTPHOTO = 84;
        public const int ACTIVITYENROLLFACERIGHTPHOTO = 85;

        // Two-character finger labels; the index is the finger number (0 = none, 13/14 = slaps).
        private static readonly string[] m_sFingerLabelsTwoCharacter = { "", "RT", "RI", "RM", "RR", "RL", "LT", "LI", "LM", "LR", "LL", "", "", "RS", "LS" };
        private static readonly string[] m_sFingerLabels = { "", "Right Thumb", "Right Index", "Right Middle", "Right Ring", "Right Little", "Left Thumb", "Left Index", "Left Middle", "Left Ring", "Left Little", "", "", "Right Slap", "Left Slap" };
        #endregion

        #region --- Device types and scanner screens ---
        public static bool IsIdentiFI(string sDeviceType)
        {
            return sDeviceType != null && sDeviceType.StartsWith("IdentiFI", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The G2 device: an IB scanner on a SICUIB301 board that powers the scanners.
        /// </summary>
        public static bool IsSICUIB(string sDeviceType)
        {
            return "G2".Equals(sDeviceType, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The IdentiFI devices and the G2 (its board powers an IriShield camera) have an iris
        /// capture screen.
        /// </summary>
        public static bool IsIrisDevice(string sDeviceType)
        {
            return IsIdentiFI(sDeviceType) || IsSICUIB(sDeviceType);
        }

        /// <summary>
        /// Opens the fingerprint capture screen of the device type: the IdentiFI screen for IdentiFI
        /// devices, the IB USB scanner screen for the others. Beep, vibrate, auto-next and NFIQ are
        /// read by the screens from the preferences.
        /// </summary>
        public static void DoFPScannerActivity(string sDeviceType, Activity oActivity, string sAppName, bool bIsRegister, bool bIsEnroll, bool bIsVerify, bool bIsLogon,
            bool bCaptureTwoSingleFingers, string sAllowedFingers, int iFinger1, int iFinger2, string sFP1FileNameWSQ, string sFP1FileNameBMP,
            string sFP2FileNameWSQ, string sFP2FileNameBMP, bool bFPBeep, bool bFPVibrate, bool bFPAutoNext, bool bFPNFIQScore, int iFPNFIQThreshold,
            string sDeviceId, int iRequestCode, bool bCheckQuality, bool bCheckLiveness, bool bTestMode, bool bAllowManualCapture)
        {
            Intent oIntent = new Intent(oActivity, IsIdentiFI(sDeviceType) ? typeof(ScannerCaptureIdentiFIActivity) : typeof(ScannerCaptureIBActivity));
            oIntent.PutExtra("GetSerialNumber", bIsRegister);
            oIntent.PutExtra("UserFingerEnroll", bIsEnroll);
            oIntent.PutExtra("UserFingerVerify", bIsVerify);
            oIntent.PutExtra("UserFingerLogin", bIsLogon);
            oIntent.PutExtra("CaptureTwoSingleFingers", bCaptureTwoSingleFingers);
            oIntent.PutExtra("AllowedFingers", sAllowedFingers);
            oIntent.PutExtra("Finger", iFinger1.ToString());
            oIntent.PutExtra("Finger2", iFinger2.ToString());
            oIntent.PutExtra("FPFileNameWSQ", sFP1FileNameWSQ);
            oIntent.PutExtra("FPFileNameBMP", sFP1FileNameBMP);
            oIntent.PutExtra("FPFileNameWSQ2", sFP2FileNameWSQ);
            oIntent.PutExtra("FPFileNameBMP2", sFP2FileNameBMP);
            oIntent.PutExtra("AutoLogoffMinutes", m_iAutoLogoffMinutes);
            oIntent.PutExtra("TestMode", bTestMode);
            oActivity.StartActivityForResult(oIntent, iRequestCode);
        }

        /// <summary>
        /// Opens the iris capture screen of the device type: the IdentiFI screen, or the IriShield
        /// screen for the G2. The iris test from the menu runs the screen in test mode.
        /// </summary>
        public static void DoIrisScannerActivity(string sDeviceType, Activity oActivity, string sIrisRightFileNamePNG, string sIrisLeftFileNamePNG, int iRequestCode, bool bCheckQuality)
        {
            if (!IsIrisDevice(sDeviceType))
            {
                makeAlert(oActivity, getAppName(oActivity), "No iris scanner for device type " + sDeviceType + ".");
                return;
            }
            Intent oIntent = new Intent(oActivity, IsIdentiFI(sDeviceType) ? typeof(IrisCaptureIdentiFIActivity) : typeof(Iddk2000CaptureActivity));
            oIntent.PutExtra("IrisRightFileNamePNG", sIrisRightFileNamePNG);
            oIntent.PutExtra("IrisLeftFileNamePNG", sIrisLeftFileNamePNG);
            oIntent.PutExtra("AutoLogoffMinutes", m_iAutoLogoffMinutes);
            oIntent.PutExtra("TestMode", iRequestCode == ACTIVITYTESTIRISSCANNER);
            oActivity.StartActivityForResult(oIntent, iRequestCode);
        }
        #endregion

        #region --- Fingers ---
        public static string getFingerLabelTwoCharacter(int iFinger)
        {
            return (iFinger >= 0 && iFinger < m_sFingerLabelsTwoCharacter.Length) ? m_sFingerLabelsTwoCharacter[iFinger] : "";
        }

        public static string getFingerLabel(int iFinger)
        {
            return (iFinger >= 0 && iFinger < m_sFingerLabels.Length) ? m_sFingerLabels[iFinger] : "";
        }

        /// <summary>
        /// Returns 0 for an unknown or empty label.
        /// </summary>
        public static int getFingerNumberByLabelTwoCharacter(string sLabel)
        {
            int iFinger = string.IsNullOrWhiteSpace(sLabel) ? -1 : Array.IndexOf(m_sFingerLabelsTwoCharacter, sLabel.Trim().ToUpperInvariant());
            return iFinger < 0 ? 0 : iFinger;
        }

        public static int getFingerNumberByLabel(string sLabel)
        {
            int iFinger = string.IsNullOrWhiteSpace(sLabel) ? -1 : Array.IndexOf(m_sFingerLabels, sLabel.Trim());
            return iFinger < 0 ? 0 : iFinger;
        }
        #endregion

        #region --- Views (each change runs on the UI thread, so background tasks may call them) ---
        public static void setText(Activity oActivity, TextView oView, string sText)
        {
            if (oView != null)
            {
                oActivity.RunOnUiThread(() => oView.SetText(sText, TextView.BufferType.Normal));
            }
        }

        public static void setText(Activity oActivity, int iViewId, string sText)
        {
            setText(oActivity, oActivity.FindViewById<TextView>(iViewId), sText);
        }

        public static void setVisible(Activity oActivity, View oView, bool bVisible)
        {
            if (oView != null)
            {
                oActivity.RunOnUiThread(() => oView.Visibility = bVisible ? ViewStates.Visible : ViewStates.Gone);
            }
        }

        public static void setVisible(Activity oActivity, int iViewId, bool bVisible)
        {
            setVisible(oActivity, oActivity.FindViewById(iViewId), bVisible);
        }

        /// <summary>
        /// Like setVisible, but a hidden view keeps its place in the layout.
        /// </summary>
        public static void setVisibleInvisible(Activity oActivity, View oView, bool bVisible)
        {
            if (oView != null)
            {
                oActivity.RunOnUiThread(() => oView.Visibility = bVisible ? ViewStates.Visible : ViewStates.Invisible);
            }
        }

        public static void setEnabled(Activity oActivity, View oView, bool bEnabled)
        {
            if (oView != null)
            {
                oActivity.RunOnUiThread(() => oView.Enabled = bEnabled);
            }
        }

        public static void setEnabled(Activity oActivity, int iViewId, bool bEnabled)
        {
            setEnabled(oActivity, oActivity.FindViewById(iViewId), bEnabled);
        }

        public static void setBitmap(Activity oActivity, ImageView oView, Bitmap oBitmap)
        {
            if (oView != null)
            {
                oActivity.RunOnUiThread(() => oView.SetImageBitmap(oBitmap));
            }
        }

        public static Color getColor(Resources oResources, int iColorId)
        {
            return oResources.GetColor(iColorId);
        }

        public static Drawable getDrawable(Resources oResources, int iDrawableId)
        {
            return oResources.GetDrawable(iDrawableId);
        }

        /// <summary>
        /// Lets go of a screen's views when it is destroyed.
        /// </summary>
        public static void unbindDrawables(View oView)
        {
            if (oView is ViewGroup && !(oView is AdapterView))
            {
                ((ViewGroup)oView).RemoveAllViews();
            }
        }

        /// <summary>
        /// The name configured by the server ("App Name"), else the app label.
        /// </summary>
        public static string getAppName(Context oContext)
        {
            string sAppName = new AppPreferences(oContext).getAppName();
            return string.IsNullOrEmpty(sAppName) ? oContext.Resources.GetString(Resource.String.app_name) : sAppName;
        }
        #endregion

        #region --- Alerts, toasts, sounds ---
        public static void makeAlert(Context oContext, string sTitle, string sMessage)
        {
            AlertDialog.Builder oBuilder = new AlertDialog.Builder(oContext);
            oBuilder.SetTitle(sTitle);
            oBuilder.SetMessage(sMessage);
            oBuilder.SetPositiveButton("OK", (oSender, oArgs) => { });
            oBuilder.Show();
        }

        public static void makeAlertOnUIThread(Activity oActivity, string sTitle, string sMessage)
        {
            oActivity.RunOnUiThread(() => makeAlert(oActivity, sTitle, sMessage));
        }

        public static void makeToast(Activity oActivity, string sMessage, ToastLength eLength = ToastLength.Short)
        {
            oActivity.RunOnUiThread(() => Toast.MakeText(oActivity, sMessage, eLength).Show());
        }

        /// <summary>
        /// Diagnostic toasts shown only on the developers' test phones (told by the device name).
        /// </summary>
        public static void makeToastWally(Activity oActivity, string sMessage, ToastLength eLength = ToastLength.Short)
        {
            if (isWallyPhone())
            {
                makeToast(oActivity, sMessage, eLength);
            }
        }

        public static void makeToastSelvidor(Activity oActivity, string sMessage, ToastLength eLength = ToastLength.Short)
        {
            if (isTestPhone("Selvidor"))
            {
                makeToast(oActivity, sMessage, eLength);
            }
        }

        public static bool isWallyPhone()
        {
            return isTestPhone("Wally");
        }

        private static bool isTestPhone(string sName)
        {
            return Environment.MachineName.IndexOf(sName, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static void doBeepSound(Context oContext)
        {
            new ToneGenerator(Android.Media.Stream.Notification, 100).StartTone(Tone.PropBeep, 150);
        }

        public static void doNotificationSound(Context oContext)
        {
            new ToneGenerator(Android.Media.Stream.Notification, 100).StartTone(Tone.PropAck, 300);
        }

        public static void doVibrate(Context oContext, int iMilliseconds)
        {
            Vibrator oVibrator = oContext.GetSystemService(Context.VibratorService) as Vibrator;
            if (oVibrator != null)
            {
                oVibrator.Vibrate(iMilliseconds);
            }
        }
        #endregion

        #region --- Network and servers ---
        public static bool IsNetworkConnected(Context oContext)
        {
            NetworkInfo oInfo = ((ConnectivityManager)oContext.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo;
            return oInfo != null && oInfo.IsConnected;
        }

        public static bool IsWifiEnabled()
        {
            WifiManager oWifiManager = Application.Context.GetSystemService(Context.WifiService) as WifiManager;
            return oWifiManager != null && oWifiManager.IsWifiEnabled;
        }

        public static bool IsUrlValid(string sURL)
        {
            System.Uri oUri;
            return System.Uri.TryCreate(sURL, UriKind.Absolute, out oUri) && (oUri.Scheme == "http" || oUri.Scheme == "https");
        }

        /// <summary>
        /// True when the server at the URL answers at all; an HTTP error status is an answer too.
        /// </summary>
        public static bool IsURLAvailable(Context oContext, string sURL)
        {
            try
            {
                HttpWebRequest oRequest = (HttpWebRequest)WebRequest.Create(sURL);
                oRequest.Timeout = 5000;
                oRequest.GetResponse().Close();
                return true;
            }
            catch (WebException e)
            {
                if (e.Response == null)
                {
                    return false;
                }
                e.Response.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Makes g_oFPS for the URL when there is none yet and asks the service for its version.
        /// </summary>
        public static bool IsFPSAvailable(string sURL)
        {
            if (g_oFPS == null)
            {
                g_oFPS = new global::FPS.clsFPS(sURL);
            }
            return g_oFPS.RetVersion() >= 0;
        }

        public static bool IsFIOAvailable(string sURL)
        {
            return IsURLAvailable(null, sURL);
        }

        /// <summary>
        /// The web service wrappers keep the exception text; these are the failures to reach the
        /// server, after which the caller just tries again later.
        /// </summary>
        public static bool isNetworkErrorMessage(string sMessage)
        {
            if (string.IsNullOrEmpty(sMessage))
            {
                return false;
            }
            foreach (string sPart in new[] { "WebException", "SocketException", "Unable to connect", "timed out", "NameResolutionFailure", "ConnectFailure", "Connection refused", "Network is unreachable", "Unable to resolve host" })
            {
                if (sMessage.IndexOf(sPart, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An older web service does not know the method that was called.
        /// </summary>
        public static bool isOldWebServiceErrorMessage(string sMessage)
        {
            return !string.IsNullOrEmpty(sMessage) && sMessage.Contains("did not recognize the value of HTTP Header SOAPAction");
        }

        /// <summary>
        /// Turns a chosen or typed server into the FPS service URL: http:// is added when no
        /// scheme is given and /fps/fps.asmx when no service page is named.
        /// </summary>
        public static string getCommonURL(string sURL)
        {
            string sResult = (sURL ?? "").Trim();
            if (sResult.Length == 0)
            {
                return sResult;
            }
            if (!sResult.Contains("://"))
            {
                sResult = "http://" + sResult;
            }
            if (sResult.IndexOf(".asmx", StringComparison.OrdinalIgnoreCase) < 0)
            {
                sResult = sResult.TrimEnd('/') + "/fps/fps.asmx";
            }
            return sResult;
        }

        public static string getTelephonyDeviceId(Context oContext)
        {
            try
            {
                TelephonyManager oTelephonyManager = oContext.GetSystemService(Context.TelephonyService) as TelephonyManager;
                return (oTelephonyManager == null ? null : oTelephonyManager.DeviceId) ?? "";
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion

        #region --- Logging ---
        public static void logMsg(string sMessage)
        {
            System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " MobileID: " + sMessage);
        }

        /// <summary>
        /// Queues a log entry for upload (PollForSavedLogInfosToSend) and stores it in the LogInfo
        /// database. Returns 0, or 1 with sLastError set.
        /// </summary>
        public static int LogInfoToSendInsert(LogInfo oLogInfo, ref string sLastError)
        {
            try
            {
                if (m_oDataSrcLogInfosToSend == null)
                {
                    LogInfoDataSrc oDataSrc = new LogInfoDataSrc(Application.Context);
                    if (oDataSrc.Open() != 0 || oDataSrc.RetrieveAll(m_oLogInfosToSend) != 0)
                    {
                        sLastError = "Error opening log db: " + oDataSrc.getLastError();
                        return 1;
                    }
                    m_oDataSrcLogInfosToSend = oDataSrc;
                }
                m_oLogInfosToSend.Add(oLogInfo);
                if (m_oDataSrcLogInfosToSend.Insert(oLogInfo) != 0)
                {
                    sLastError = "Error inserting log info: " + m_oDataSrcLogInfosToSend.getLastError();
                    return 1;
                }
            }
            catch (Exception e)
            {
                sLastError = "Error (LogInfoToSendInsert): " + e.Message;
                return 1;
            }
            return 0;
        }

        public static void doGC()
        {
            GC.Collect();
        }
        #endregion

        #region --- Files and images ---
        public static int readFile(string sFileName, ref byte[] oData, ref string sLastError)
        {
            try
            {
                oData = File.ReadAllBytes(sFileName);
            }
            catch (Exception e)
            {
                sLastError = "Error reading file " + sFileName + ": " + e.Message;
                return 1;
            }
            return 0;
        }

        public static int writeFile(string sFileName, byte[] oData, ref string sLastError)
        {
            try
            {
                File.WriteAllBytes(sFileName, oData);
            }
            catch (Exception e)
            {
                sLastError = "Error writing file " + sFileName + ": " + e.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Loads an image and scales it down, keeping its proportions, when it is larger than
        /// the given size.
        /// </summary>
        public static Bitmap LoadAndResizeBitmap(string sFileName, int iWidth, int iHeight)
        {
            return resizeBitmap(BitmapFactory.DecodeFile(sFileName), iWidth, iHeight);
        }

        public static Bitmap LoadAndResizeBitmap(byte[] oImage, int iWidth, int iHeight)
        {
            return resizeBitmap(BitmapFactory.DecodeByteArray(oImage, 0, oImage.Length), iWidth, iHeight);
        }

        private static Bitmap resizeBitmap(Bitmap oBitmap, int iWidth, int iHeight)
        {
            if (oBitmap == null || iWidth <= 0 || iHeight <= 0 || (oBitmap.Width <= iWidth && oBitmap.Height <= iHeight))
            {
                return oBitmap;
            }
            float fScale = Math.Min((float)iWidth / oBitmap.Width, (float)iHeight / oBitmap.Height);
            Matrix oMatrix = new Matrix();
            oMatrix.PreScale(fScale, fScale);
            return Bitmap.CreateBitmap(oBitmap, 0, 0, oBitmap.Width, oBitmap.Height, oMatrix, true);
        }
        #endregion

        #region --- Values ---
        public static int tryParseInt(string sValue, int iDefault)
        {
            int iValue;
            return int.TryParse(sValue, out iValue) ? iValue : iDefault;
        }

        /// <summary>
        /// Date of a list row, e.g. "3/7/24 14:05", or "3/7 14:05" without the year.
        /// </summary>
        public static string getFormattedDateValue(DateTime dtValue, bool bDisplayYear)
        {
            return dtValue.ToString(bDisplayYear ? "M/d/yy HH:mm" : "M/d HH:mm");
        }

        public static int getAge(DateTime dtBirth, DateTime dtNow)
        {
            int iAge = dtNow.Year - dtBirth.Year;
            return (dtNow.Month < dtBirth.Month || (dtNow.Month == dtBirth.Month && dtNow.Day < dtBirth.Day)) ? iAge - 1 : iAge;
        }

        /// <summary>
        /// The name from a hit's data: a "Name" item, else "Last, First" from the last and first
        /// name items.
        /// </summary>
        public static string getNameValue(string[] sEntities, string[] sValues, int iNumRows)
        {
            string sName = getDataValue(sEntities, sValues, iNumRows, "NAME");
            if (sName.Length > 0)
            {
                return sName;
            }
            string sLast = getDataValue(sEntities, sValues, iNumRows, "LAST NAME", "LNAME", "LASTNAME");
            string sFirst = getDataValue(sEntities, sValues, iNumRows, "FIRST NAME", "FNAME", "FIRSTNAME");
            return (sLast.Length > 0 && sFirst.Length > 0) ? sLast + ", " + sFirst : sLast + sFirst;
        }

        public static string getDOBValue(string[] sEntities, string[] sValues, int iNumRows)
        {
            return getDataValue(sEntities, sValues, iNumRows, "DOB", "DATE OF BIRTH", "BIRTH DATE", "BIRTHDATE");
        }

        private static string getDataValue(string[] sEntities, string[] sValues, int iNumRows, params string[] sNames)
        {
            for (int i = 0; sEntities != null && sValues != null && i < iNumRows && i < sEntities.Length && i < sValues.Length; i++)
            {
                if (sEntities[i] != null && Array.IndexOf(sNames, sEntities[i].Trim().ToUpperInvariant()) >= 0)
                {
                    return (sValues[i] ?? "").Trim();
                }
            }
            return "";
        }
        #endregion
    }
}
