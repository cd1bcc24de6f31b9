using System;
using System.Linq;
using System.Text;
using Android.Content;

namespace MobileID
{
    /// <summary>
    /// This class manages the application's preferences which are stored locally on the device.
    /// </summary>
    class AppPreferences
    {
        private static String KEY_APPNAME = "AppName";
        private static String KEY_APPVERSION = "AppVersion";
        private static String KEY_FPVIEW = "FPView";
        private static String KEY_FRVIEW = "FRView";
        private static String KEY_IRISVIEW = "IrisView";
        private static String KEY_ENROLLVIEW = "EnrollView";
        private static String KEY_FRAPPNAME = "FRAppName";
        private static String KEY_IRISAPPNAME = "IrisAppName";
        private static String KEY_ENROLLAPPNAME = "EnrollAppName";
        private static String KEY_DEVICEID = "DeviceId";
        private static String KEY_IRISSERIALNUMBER = "IrisSerialNumber";
        private static String KEY_DEVICETYPE = "DeviceType";
        private static String KEY_MACHINE = "Machine";
        private static String KEY_MACHINETYPE = "MachineType";
        private static String KEY_URL = "URL";
        private static String KEY_REGISTRATIONCHECKED = "RegistrationChecked";
        private static String KEY_TEXTBLOBSIZE = "TextBlobSize";
        private static String KEY_CAPTUREASSOCIATIONPHOTO = "CaptureAssociationPhoto";
        private static String KEY_LOGONFINGER = "UserVerifyFinger";
        private static String KEY_FINGERS = "Fingers";
        private static String KEY_RETENTION = "Retention";
        private static String KEY_FPCAPTUREBEEP = "FPCaptureBeep";
        private static String KEY_FPCAPTUREVIBRATE = "FPCaptureVibrate";
        private static String KEY_FPCAPTURENFIQSCORE = "FPCaptureNFIQScore";
        private static String KEY_FPCAPTURENFIQTHRESHOLD = "FPCaptureNFIQThreshold";
        private static String KEY_FPCAPTUREAUTONEXT = "FPCaptureAutoNext";
        private static String KEY_IRISCAPTUREBEEP = "IrisCaptureBeep";
        private static String KEY_IRISCAPTUREVIBRATE = "IrisCaptureVibrate";
        private static String KEY_LASTUSERNAME = "LastUsername";
        private static String KEY_RESPONSEBEEP = "ResponseBeep";
        private static String KEY_RESPONSEVIBRATE = "ResponseVibrate";
        private static String KEY_SCANNERSDK = "ScannerSDK";
        private static String KEY_CAPTUREASSOCIATION = "CaptureAssociationData";
        private static String KEY_DISPLAYYEAR = "DisplayYear";
        private static String KEY_DEVICEINFOSUBMITTED = "DeviceInfoSubmitted";
        private static String KEY_CAMERAID = "CameraId";
        private static String KEY_CAMERAFLASH = "CameraFlash";
        private static String KEY_CAMERAOVERLAY = "CameraOverlay";
        
        private static String APP_PREFS = "MobileID.AppPreferences";

        private ISharedPreferences m_oSharedPreferences;
        private ISharedPreferencesEditor m_oEditor;

        /// <summary>
        /// Create a reference to the app's shared preferences store.
        /// </summary>
        /// <param name="context">A reference to the hosting context</param>
        public AppPreferences( Context context)
        {
            m_oSharedPreferences = context.GetSharedPreferences(APP_PREFS, FileCreationMode.Private);
            m_oEditor = m_oSharedPreferences.Edit(); 
        }

        /// <summary>
        /// getAppName Returns the configured application name used for display on screen.
        /// </summary>
        /// <returns>a string</returns>
        public string getAppName()
        {
            string sAppName = m_oSharedPreferences.GetString(KEY_APPNAME, "");
            if (getFRView())
            {
                sAppName = m_oSharedPreferences.GetString(KEY_FRAPPNAME, m_oSharedPreferences.GetString(KEY_APPNAME, ""));
            }
            return sAppName;
        }

        /// <summary>
        /// putAppName Sets the configured application name used for display on screen.
        /// </summary>
        /// <param name="value">a string application name</param>
        public void putAppName(String value)
        {
            m_oEditor.PutString(KEY_APPNAME, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getAppVersion Returns the configured application version used for display on screen.
        /// </summary>
        /// <returns>a string</returns>

        public string getAppVersion()
        {
            return m_oSharedPreferences.GetString(KEY_APPVERSION, "");
        }

        /// <summary>
        /// putAppVersion Sets the configured application version used for display on screen.
        /// </summary>
        /// <param name="value">a string application version</param>
        public void putAppVersion(String value)
        {
            m_oEditor.PutString(KEY_APPVERSION, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getFRAppName Returns the configured application name used for facial recognition products.
        /// </summary>
        /// <returns>a string</returns>
        public string getFRAppName()
        {
            return m_oSharedPreferences.GetString(KEY_FRAPPNAME, getAppName());
        }

        /// <summary>
        /// putFRAppName Sets the configured application name used for facial recognition products.
        /// </summary>
        /// <param name="value">a string application name</param>
        public void putFRAppName(String value)
        {
            m_oEditor.PutString(KEY_FRAPPNAME, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getIrisAppName Returns the configured application name used for iris products.
        /// </summary>
        /// <returns>a string</returns>
        public string getIrisAppName()
        {
            return m_oSharedPreferences.GetString(KEY_IRISAPPNAME, getAppName());
        }

        /// <summary>
        /// putIrisAppName Sets the configured application name used for iris products.
        /// </summary>
        /// <param name="value">a string application name</param>
        public void putIrisAppName(String value)
        {
            m_oEditor.PutString(KEY_IRISAPPNAME, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getEnrollAppName Returns the configured application name used for enrollment products.
        /// </summary>
        /// <returns>a string</returns>
        public string getEnrollAppName()
        {
            return m_oSharedPreferences.GetString(KEY_ENROLLAPPNAME, getAppName());
        }

        /// <summary>
        /// putEnrollAppName Sets the configured application name used for enrollment products.
        /// </summary>
        /// <param name="value">a string application name</param>
        public void putEnrollAppName(String value)
        {
            m_oEditor.PutString(KEY_ENROLLAPPNAME, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getFPView Used to indicate if the Fingerprint front-end is deployed
        /// </summary>
        /// <returns>boolean</returns>

        public bool getFPView()
        {
            return m_oSharedPreferences.GetBoolean(KEY_FPVIEW, false);
        }

        /// <summary>
        /// putFPView Selects the Fingerprint front-end as the deployed view
        /// </summary>
        public void putFPView()
        {
            m_oEditor.PutBoolean(KEY_FPVIEW, true);
            m_oEditor.PutBoolean(KEY_FRVIEW, false);
            m_oEditor.PutBoolean(KEY_IRISVIEW, false);
            m_oEditor.PutBoolean(KEY_ENROLLVIEW, false);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getFRView Used to indicate if the Facial Recognition front-end is deployed
        /// </summary>
        /// <returns>boolean</returns>
        public bool getFRView()
        {
            return m_oSharedPreferences.GetBoolean(KEY_FRVIEW, false);
        }

        /// <summary>
        /// putFRView Selects the Facial Recognition front-end as the deployed view
        /// </summary>
        public void putFRView()
        {
            m_oEditor.PutBoolean(KEY_FPVIEW, false);
            m_oEditor.PutBoolean(KEY_FRVIEW, true);
            m_oEditor.PutBoolean(KEY_IRISVIEW, false);
            m_oEditor.PutBoolean(KEY_ENROLLVIEW, false);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getIrisView Used to indicate if the Iris front-end is deployed
        /// </summary>
        /// <returns>boolean</returns>
        public bool getIrisView()
        {
            return m_oSharedPreferences.GetBoolean(KEY_IRISVIEW, false);
        }

        /// <summary>
        /// putIrisView Selects the Iris front-end as the deployed view
        /// </summary>
        public void putIrisView()
        {
            m_oEditor.PutBoolean(KEY_FPVIEW, false);
            m_oEditor.PutBoolean(KEY_FRVIEW, false);
            m_oEditor.PutBoolean(KEY_IRISVIEW, true);
            m_oEditor.PutBoolean(KEY_ENROLLVIEW, false);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getEnrollView Used to indicate if the Enrollment front-end is deployed
        /// </summary>
        /// <returns>boolean</returns>
        public bool getEnrollView()
        {
            return m_oSharedPreferences.GetBoolean(KEY_ENROLLVIEW, false);
        }

        /// <summary>
        /// putEnrollView Selects the Enrollment front-end as the deployed view
        /// </summary>
        public void putEnrollView()
        {
            m_oEditor.PutBoolean(KEY_FPVIEW, false);
            m_oEditor.PutBoolean(KEY_FRVIEW, false);
            m_oEditor.PutBoolean(KEY_IRISVIEW, false);
            m_oEditor.PutBoolean(KEY_ENROLLVIEW, true);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getDeviceId Gets the unique device id assigned to the mobile device
        /// </summary>
        /// <returns>a string</returns>
        public string getDeviceId()
        {
            return m_oSharedPreferences.GetString(KEY_DEVICEID, "");
        }

        /// <summary>
        /// putDeviceId Sets the unique device id assigned to the mobile device
        /// </summary>
        /// <param name="value">a string </param>
        public void putDeviceId(String value)
        {
            m_oEditor.PutString(KEY_DEVICEID, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getIrisSerialNumber Gets the id assigned to the Iris Reader
        /// </summary>
        /// <returns>a string</returns>
        public string getIrisSerialNumber()
        {
            return m_oSharedPreferences.GetString(KEY_IRISSERIALNUMBER, "N/A");
        }

        /// <summary>
        /// putIrisSerialNumber Sets the id assigned to the Iris Reader
        /// </summary>
        /// <param name="value">a string </param>
        public void putIrisSerialNumber(String value)
        {
            m_oEditor.PutString(KEY_IRISSERIALNUMBER, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getDeviceType Gets the unique device type assigned to the mobile device
        /// </summary>
        /// <returns>a string</returns>
        public string getDeviceType()
        {
            return m_oSharedPreferences.GetString(KEY_DEVICETYPE, "");
        }

        /// <summary>
        /// putDeviceType Sets the unique device type assigned to the deviceId used for reporting
        /// </summary>
        /// <param name="value">a string </param>
        public void putDeviceType(String value)
        {
            m_oEditor.PutString(KEY_DEVICETYPE, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getMachine Gets the unique machine name assigned to the mobile device
        /// </summary>
        /// <returns>a string</returns>
        public string getMachine()
        {
            return m_oSharedPreferences.GetString(KEY_MACHINE, "");
        }

        /// <summary>
        /// putMachine Sets the unique machine name assigned to the machine used for verification tracking
        /// </summary>
        /// <param name="value">a string</param>
        public void putMachine(String value)
        {
            m_oEditor.PutString(KEY_MACHINE, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getMachineType Gets the unique machine type assigned to the mobile device
        /// </summary>
        /// <returns>a string</returns>
        public string getMachineType()
        {
            return m_oSharedPreferences.GetString(KEY_MACHINETYPE, "");
        }

        /// <summary>
        /// putMachineType Sets the unique machine type assigned to the machine used for reporting
        /// </summary>
        /// <param name="value">a string</param>
        public void putMachineType(String value)
        {
            m_oEditor.PutString(KEY_MACHINETYPE, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getURL Gets the server URL
        /// </summary>
        /// <returns>a string</returns>
        public string getURL()
        {
            return m_oSharedPreferences.GetString(KEY_URL, "");
        }

        /// <summary>
        /// putURL Sets the server URL
        /// </summary>
        /// <param name="value">a string</param>
        public void putURL(String value)
        {
            m_oEditor.PutString(KEY_URL, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getRegistrationChecked Gets the boolean indicating if Registration Credentials are currently checked
        /// </summary>
        /// <returns>a bool</returns>
        public bool getRegistrationChecked()
        {
            return m_oSharedPreferences.GetBoolean(KEY_REGISTRATIONCHECKED, false);
        }

        /// <summary>
        /// putRegistrationChecked Sets the boolean indicating if Registration Credentials are currently checked
        /// </summary>
        /// <param name="value">a bool</param>
        public void putRegistrationChecked(Boolean value)
        {
            m_oEditor.PutBoolean(KEY_REGISTRATIONCHECKED, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getCaptureAssociationPhoto Returns if user can capture an Association photo
        /// </summary>
        /// <returns>boolean</returns>
        public bool getCaptureAssociationPhoto()
        {
            return m_oSharedPreferences.GetBoolean(KEY_CAPTUREASSOCIATIONPHOTO, false);
        }

        /// <summary>
        /// putCaptureAssociationPhoto Sets if the user can capture an Association photo.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putCaptureAssociationPhoto(bool value)
        {
            m_oEditor.PutBoolean(KEY_CAPTUREASSOCIATIONPHOTO, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getTextBlobSize Returns the configured user interface text size.
        /// </summary>
        /// <returns>a float</returns>

        public float getTextBlobSize()
        {
            return m_oSharedPreferences.GetFloat(KEY_TEXTBLOBSIZE, 14);
        }

        /// <summary>
        /// putTextBlobSize Sets the configured user interface text size used for display on screen.
        /// </summary>
        /// <param name="value">float size</param>
        public void putTextBlobSize(float value)
        {
            m_oEditor.PutFloat(KEY_TEXTBLOBSIZE, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getLogonFinger Returns the currently configured Logon Finger setting.
        /// </summary>
        /// <returns>string</returns>
        public string getLogonFinger()
        {
            return m_oSharedPreferences.GetString(KEY_LOGONFINGER, "");
        }

        /// <summary>
        /// putLogonFinger Sets the configured Logon Finger setting.
        /// </summary>
        /// <param name="value">string</param>
        public void putLogonFinger(String value)
        {
            m_oEditor.PutString(KEY_LOGONFINGER, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getFingers Returns the currently configured Capture Fingers setting.
        /// </summary>
        /// <returns>string</returns>
        public string getFingers()
        {
            return m_oSharedPreferences.GetString(KEY_FINGERS, "");
        }

        /// <summary>
        /// putFingers Sets the configured Capture Fingers setting.
        /// </summary>
        /// <param name="value">string</param>
        public void putFingers(String value)
        {
            m_oEditor.PutString(KEY_FINGERS, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getRetention Returns the currently configured Retention setting.
        /// </summary>
        /// <returns>string</returns>
        public string getRetention()
        {
            return m_oSharedPreferences.GetString(KEY_RETENTION, "12 Hours");
        }

        /// <summary>
        /// putRetention Sets the configured Retention setting.
        /// </summary>
        /// <param name="value">string</param>
        public void putRetention(String value)
        {
            m_oEditor.PutString(KEY_RETENTION, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getFPCaptureBeep Returns if fingerprint capture beeps when successful.
        /// </summary>
        /// <returns>boolean</returns>
        public bool getFPCaptureBeep()
        {
            return m_oSharedPreferences.GetBoolean(KEY_FPCAPTUREBEEP, false);
        }

        /// <summary>
        /// putFPCaptureBeep Sets if fingerprint capture beeps when successful.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putFPCaptureBeep(bool value)
        {
            m_oEditor.PutBoolean(KEY_FPCAPTUREBEEP, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getFPCaptureVibrate Returns if fingerprint capture vibrates when successful.
        /// </summary>
        /// <returns>boolean</returns>
        public bool getFPCaptureVibrate()
        {
            return m_oSharedPreferences.GetBoolean(KEY_FPCAPTUREVIBRATE, true);
        }

        /// <summary>
        /// putFPCaptureVibrate Sets if fingerprint capture vibrates when successful.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putFPCaptureVibrate(bool value)
        {
            m_oEditor.PutBoolean(KEY_FPCAPTUREVIBRATE, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getFPCaptureAutoNext Returns if fingerprint capture auto-navigates to next finger when successful.
        /// </summary>
        /// <returns>boolean</returns>
        public bool getFPCaptureAutoNext()
        {
            return m_oSharedPreferences.GetBoolean(KEY_FPCAPTUREAUTONEXT, true);
        }

        /// <summary>
        /// putFPCaptureAutoNext Sets if fingerprint auto-navigates to next finger when successful.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putFPCaptureAutoNext(bool value)
        {
            m_oEditor.PutBoolean(KEY_FPCAPTUREAUTONEXT, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getfpCaptureNFIQScore Returns if fingerprint capture calculates and beeps NFIQ Score
        /// </summary>
        /// <returns>boolean</returns>
        public bool getFPCaptureNFIQScore()
        {
            return m_oSharedPreferences.GetBoolean(KEY_FPCAPTURENFIQSCORE, false);
        }

        /// <summary>
        /// putFPCaptureNFIQScore Sets if fingerprint calculates and beeps NFIQ Score
        /// </summary>
        /// <param name="value">boolean</param>
        public void putFPCaptureNFIQScore(bool value)
        {
            m_oEditor.PutBoolean(KEY_FPCAPTURENFIQSCORE, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getFPCaptureNFIQThreshold Returns if fingerprint capture threshold if NFIQScore is caclculated
        /// </summary>
        /// <returns>int</returns>
        public int getFPCaptureNFIQThreshold()
        {
            return m_oSharedPreferences.GetInt(KEY_FPCAPTURENFIQTHRESHOLD, 5);
        }

        /// <summary>
        /// putFPCaptureNFIQThreshold Sets if fingerprint capture threshold if NFIQScore is caclculated
        /// </summary>
        /// <param name="value">int</param>
        public void putFPCaptureNFIQThreshold(int value)
        {
            m_oEditor.PutInt(KEY_FPCAPTURENFIQTHRESHOLD, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getIrisCaptureBeep Returns if iris capture beeps when successful.
        /// </summary>
        /// <returns>boolean</returns>
        public bool getIrisCaptureBeep()
        {
            return m_oSharedPreferences.GetBoolean(KEY_IRISCAPTUREBEEP, false);
        }

        /// <summary>
        /// putIrisCaptureBeep Sets if iris capture beeps when successful.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putIrisCaptureBeep(bool value)
        {
            m_oEditor.PutBoolean(KEY_IRISCAPTUREBEEP, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getIrisCaptureVibrate Returns if iris capture vibrates when successful.
        /// </summary>
        /// <returns>boolean</returns>
        public bool getIrisCaptureVibrate()
        {
            return m_oSharedPreferences.GetBoolean(KEY_IRISCAPTUREVIBRATE, true);
        }

        /// <summary>
        /// putIrisCaptureVibrate Sets if iris vibrates when successful.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putIrisCaptureVibrate(bool value)
        {
            m_oEditor.PutBoolean(KEY_IRISCAPTUREVIBRATE, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getLastUsername Returns the last username authenticated with Mobile-ID.
        /// </summary>
        /// <returns>string</returns>
        public string getLastUsername()
        {
            return m_oSharedPreferences.GetString(KEY_LASTUSERNAME, "");
        }

        /// <summary>
        /// putLastUsername Sets the last username authenticated with Mobile-ID.
        /// </summary>
        /// <param name="value">string</param>
        public void putLastUsername(string value)
        {
            m_oEditor.PutString(KEY_LASTUSERNAME, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getResponseBeep Returns if success and failure in response beeps.
        /// </summary>
        /// <returns>boolean</returns>
        public bool getResponseBeep()
        {
            return m_oSharedPreferences.GetBoolean(KEY_RESPONSEBEEP, true);
        }

        /// <summary>
        /// putResponseBeep Sets if success and failure in response beeps when received.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putResponseBeep(bool value)
        {
            m_oEditor.PutBoolean(KEY_RESPONSEBEEP, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getResponseVibrate Returns if success and failure in response vibrate.
        /// </summary>
        /// <returns>boolean</returns>
        public bool getResponseVibrate()
        {
            return m_oSharedPreferences.GetBoolean(KEY_RESPONSEVIBRATE, true);
        }

        /// <summary>
        /// putResponseVibrate Sets if success and failure in response vibrate when received.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putResponseVibrate(bool value)
        {
            m_oEditor.PutBoolean(KEY_RESPONSEVIBRATE, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getScannerSDK Returns the Scanner SDK being used.
        /// </summary>
        /// <returns>string</returns>
        public string getScannerSDK()
        {
            return m_oSharedPreferences.GetString(KEY_SCANNERSDK, "UNKNOWN");
        }

        /// <summary>
        /// putScannerSDK Sets the configured Scanner SDK used for Fingerprint capture.
        /// </summary>
        /// <param name="value">a string Scanner SDK</param>
        public void putScannerSDK(String value)
        {
            m_oEditor.PutString(KEY_SCANNERSDK, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getCaptureAssociation Returns if association data is captured.
        /// </summary>
        /// <returns>boolean</returns>
        public bool getCaptureAssociation()
        {
            return m_oSharedPreferences.GetBoolean(KEY_CAPTUREASSOCIATION, false);
        }

        /// <summary>
        /// putCaptureAssociation Sets if association data is captured.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putCaptureAssociation(bool value)
        {
            m_oEditor.PutBoolean(KEY_CAPTUREASSOCIATION, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getDisplayYear Returns if year is preferred for dob display.
        /// </summary>
        /// <returns>boolean</returns>
        public bool getDisplayYear()
        {
            return m_oSharedPreferences.GetBoolean(KEY_DISPLAYYEAR, false);
        }

        /// <summary>
        /// putDisplayYear Sets if year is preferred for dob display.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putDisplayYear(bool value)
        {
            m_oEditor.PutBoolean(KEY_DISPLAYYEAR, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// getDeviceInfoSubmitted Returns if device information has been submitted to the server at least once.
        /// </summary>
        /// <returns>boolean</returns>
        public bool getDeviceInfoSubmitted()
        {
            return m_oSharedPreferences.GetBoolean(KEY_DEVICEINFOSUBMITTED, false);
        }

        /// <summary>
        /// putDeviceInfoSubmitted Sets if device information has been submitted to the server at least once.
        /// </summary>
        /// <param name="value">boolean</param>
        public void putDeviceInfoSubmitted(bool value)
        {
            m_oEditor.PutBoolean(KEY_DEVICEINFOSUBMITTED, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// Defaults to 0 when unset; stored as an int.
        /// </summary>
        public int getCameraId()
        {
            return m_oSharedPreferences.GetInt(KEY_CAMERAID, 0);
        }

        /**
         * Sets the CameraID preference (from 0 to 3).
         * @param int value
         */
        public void putCameraId(int value)
        {
            m_oEditor.PutInt(KEY_CAMERAID, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// Defaults to off.
        /// </summary>
        public bool getCameraFlash()
        {
            return m_oSharedPreferences.GetBoolean(KEY_CAMERAFLASH, false);
        }

        /**
         * Sets the CameraFlash preference (true/flase value).
         * @param bool value
         */
        public void putCameraFlash(bool value)
        {
            m_oEditor.PutBoolean(KEY_CAMERAFLASH, value);
            m_oEditor.Commit();
        }

        /// <summary>
        /// Defaults to off.
        /// </summary>
        public bool getCameraOverlay()
        {
            return m_oSharedPreferences.GetBoolean(KEY_CAMERAOVERLAY, false);
        }

        /**
         * Sets the CameraOverlay preference (true/flase value).
         * @param bool value
         */
        public void putCameraOverlay(bool value)
        {
            m_oEditor.PutBoolean(KEY_CAMERAOVERLAY, value);
            m_oEditor.Commit();
        }
    }
}
