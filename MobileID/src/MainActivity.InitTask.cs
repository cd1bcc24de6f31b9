/*
 * Runs the app's startup sequence as two background tasks that share the MainActivity instance.
 * When MUTask finishes, it either opens an update prompt because the server reports a newer
 * version, or it starts InitTask. InitTask then checks the device serial, network and server, and
 * loads settings from FPS, falling back to settings files over FIO. It validates the feature
 * options, registers the device, and loads search types, RFPs and review status values into
 * activity fields. Each step returns 0 on success or a nonzero code on failure, and on failure
 * leaves a message in the activity's m_sLastError.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Provider;
using Android.Media;
using Android.Hardware;
using Android.Hardware.Usb;
using Java.Lang;
using Java.Util;
using Java.IO;
using Android.Telephony;
using Android.Graphics;
using Android.Bluetooth;


using FPS;
using FIO;
using FRSU;
using IRSU;


namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        public partial class MUTask : AsyncTask<string, int, int>
        {
            /// <summary>
            /// Runs after MUTask's background work finishes, with a nonzero result meaning failure.
            /// It first drops the activity's reference to this task, then decides between the
            /// update prompt and the normal init path.
            /// </summary>
            protected override void OnPostExecute(int result)
            {
                m_oActivity.m_oMUTask = null;

                // On failure, clears the status line and shows m_sLastError in a short toast. The
                // version comparison below still runs whatever the result was, so a failed check
                // can still lead to init.
                if (result != 0)
                {
                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "");

                    Common.makeToast(m_oActivity, m_oActivity.m_sLastError, ToastLength.Short);
                }

                // Only a strictly greater server version opens the prompt. For example, installed
                // VersionCode 41 and m_iNewVersion 42 opens the prompt, while 42 against 42 goes
                // straight to init.
                if (m_iNewVersion > m_oActivity.PackageManager.GetPackageInfo(m_oActivity.PackageName, 0).VersionCode)
                {
                    // Records on the activity whether this update is required before the prompt
                    // activity is started.
                    m_oActivity.m_bMUUpdateRequired = m_bRequired;

                    // The prompt receives the app name, a fixed update name, the current and new
                    // version codes, the installer URL and the required flag as intent extras.
                    Intent oMUIntent = new Intent(m_oActivity, typeof(MU.PromptUser));

                    oMUIntent.PutExtra("AppName", Common.getAppName(m_oActivity));
                    oMUIntent.PutExtra("MUAppName", "Android.MobileID");
                    oMUIntent.PutExtra("Version", m_oActivity.PackageManager.GetPackageInfo(m_oActivity.PackageName, 0).VersionCode);
                    oMUIntent.PutExtra("InstallerURL", m_sInstallerURL);
                    oMUIntent.PutExtra("NewVersion", m_iNewVersion);
                    oMUIntent.PutExtra("Required", m_bRequired);

                    // Starts the prompt with request code ACTIVITYMUUPDATE, so its result returns
                    // to the activity under that code. InitTask is not started on this path.
                    m_oActivity.StartActivityForResult(oMUIntent, ACTIVITYMUUPDATE);
                }
                else
                {
                    // With no newer version, init begins at once and the task is kept in
                    // m_oInitTask on the activity.
                    m_oActivity.m_oInitTask = new InitTask(m_oActivity);
                    m_oActivity.m_oInitTask.Execute();
                }
            }

            /// <summary>
            /// On cancellation, only the task reference and the status text are cleared, and no
            /// init is started.
            /// </summary>
            protected override void OnCancelled()
            {
                m_oActivity.m_oMUTask = null;
                Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "");
            }
        }

        public partial class InitTask : AsyncTask<string, int, int>
        {
            /// <summary>
            /// Back-reference through which every step reads its configuration and writes its
            /// results and errors.
            /// </summary>
            private MainActivity m_oActivity;
            public InitTask(MainActivity oActivity)
            {
                m_oActivity = oActivity;
            }

            /// <summary>
            /// Runs on a worker thread and returns 0 on success or 1 on any failure, with the
            /// reason in m_sLastError. It performs its guard checks and then delegates all real
            /// work to doInit.
            /// </summary>
            protected override int RunInBackground(params string[] @params)
            {
                // Retrieve server settings...
                if (m_oActivity.m_oSearchTask != null)
                {
                    // Cancels any search still running before init starts. Passing true allows
                    // that task's thread to be interrupted.
                    m_oActivity.m_oSearchTask.Cancel(true);
                }

                // Init is refused while the debug sending flag is still set; it returns 1 before
                // any status text is shown.
                if (m_oActivity.m_bDebugPhoneSending)
                {
                    m_oActivity.m_sLastError = "m_bDebugPhoneSending is true on Init; this is not expected.  Try killing the app completely.  Or try rebooting the phone?";
                    return 1;
                }

                // The status wording only distinguishes a re-init for registration from a first
                // init; both take the same path afterwards.
                if (m_oActivity.m_bReInitForRegistration)
                {
                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Reinitializing ...");
                }
                else
                {
                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Initializing ...");
                }

                // Any nonzero code from doInit is reduced to 1 here.
                if (doInit() != 0)
                {
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Runs the checks and loads in a fixed order and stops at the first failure. Settings
            /// are loaded before the feature checks that follow them. Any exception becomes return
            /// 1 with ex.ToString(), which includes the stack trace, whereas the helper methods
            /// report only ex.Message.
            /// </summary>
            private int doInit()
            {
                int iRet = 0;

                try
                {
                    // A missing serial stops init before anything is stored or any network call is
                    // made.
                    if (string.IsNullOrEmpty(m_oActivity.m_sDeviceSerialNumber))
                    {
                        m_oActivity.m_sLastError = "Empty serial number returned from fingerprint device.";
                        return 1;
                    }

                    // if the device has changed, clear the Device Registration Checked value to do a new validation check with the server
                    if (!m_oActivity.m_oAppPreferences.getDeviceId().Equals(m_oActivity.m_sDeviceSerialNumber))
                    {
                        // Both flags are cleared before the new id is stored. For example, a
                        // stored id "A" with a current serial "B" resets both flags and stores
                        // "B"; the next init sees them equal and keeps the flags.
                        m_oActivity.m_oAppPreferences.putDeviceInfoSubmitted(false);
                        m_oActivity.m_oAppPreferences.putRegistrationChecked(false);

                        m_oActivity.m_oAppPreferences.putDeviceId(m_oActivity.m_sDeviceSerialNumber);
                    }

                    // Tries a single connectivity check first and enters the polling loop only if
                    // that check fails.
                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Checking network connectivity ");
                    if (!Common.IsNetworkConnected(m_oActivity))
                    {
                        // Here iCountSeconds 15 and iWaitTime 500 give 15 * (1000 / 500) = 30
                        // polls, roughly 15 seconds plus the time the checks take. The division is
                        // integer division.
                        int iCountSeconds = 15; // just use this settings for now
                        int iWaitTime = 500;
                        // With a 500 ms wait the loop runs twice per second of
                        // iCountSeconds; e.g. a value of 10 gives 20 checks, about 10
                        // seconds. The dot count cycles 1..5 and then 0 because of i % 6.
                        for (int i = 1; i <= iCountSeconds * (1000 / iWaitTime); i++)
                        {
                            Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Checking network connectivity " + new string('.', i % 6));
                            System.Threading.Thread.Sleep(iWaitTime);

                            if (Common.IsNetworkConnected(m_oActivity))
                            {
                                break;
                            }
                        }

                        // Connectivity is checked once more after the loop, so both a timeout and
                        // a break are judged by this final check.
                        if (!Common.IsNetworkConnected(m_oActivity))
                        {
                            m_oActivity.m_sLastError = "Network connectivity is not available.";
                            return 1;
                        }
                    }

                    // The URL's form is checked before any attempt to reach it.
                    if (!Common.IsUrlValid(m_oActivity.m_sURL))
                    {
                        m_oActivity.m_sLastError = "Server URL is not valid.";
                        return 1;
                    }

                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Checking server configuration ");

                    // Uses the same poll-and-recheck pattern as the connectivity wait, with at
                    // most 30 attempts half a second apart.
                    if (!Common.IsURLAvailable(m_oActivity, m_oActivity.m_sURL))
                    {
                        int iCountSeconds = 15; // just use this settings for now
                        int iWaitTime = 500;
                        for (int i = 1; i <= iCountSeconds * (1000 / iWaitTime); i++)
                        {
                            Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Checking server configuration " + new string('.', i % 6));
                            System.Threading.Thread.Sleep(iWaitTime);

                            if (Common.IsURLAvailable(m_oActivity, m_oActivity.m_sURL))
                            {
                                break;
                            }
                        }

                        // Fails only if the server is still unreachable after the final recheck.
                        if (!Common.IsURLAvailable(m_oActivity, m_oActivity.m_sURL))
                        {
                            m_oActivity.m_sLastError = "Server is not available.  Check network connectivity.";
                            return 1;
                        }
                    }

                    // The growing run of dots in the status text marks progress through the
                    // configuration steps.
                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Checking server configuration ..");

                    // The FPS service must answer before settings can be requested from it.
                    if (!Common.IsFPSAvailable(m_oActivity.m_sURL))
                    {
                        m_oActivity.m_sLastError = "Server is not available for configuration (FPS).  Check network connectivity.";
                        return 1;
                    }

                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Checking server configuration ...");

                    // Both debug flags are cleared before settings are loaded, so values from a
                    // previous init of this activity do not remain.
                    m_oActivity.m_bDebugPhone = false;
                    m_oActivity.m_bDebugPhoneConfig = false;

                    // FPS configuration is tried first. Only if it fails does the code fall back
                    // to the settings files served by FIO.
                    iRet = doInitServerSettingsFPS();
                    if (iRet != 0)
                    {
                        // The FPS error is prefixed and shown as a toast. m_sLastError keeps this
                        // text, and a later failure wraps it further.
                        m_oActivity.m_sLastError = "Error reading settings from FPS server: " + System.Environment.NewLine + m_oActivity.m_sLastError;
                        Common.makeToastWally(m_oActivity, m_oActivity.m_sLastError, ToastLength.Short);

                        if (Common.IsFIOAvailable(m_oActivity.m_sURL.ToLower().Replace("fps/fps.asmx", "fio/fio.asmx")))
                        {
                            // If the file fallback succeeds, init continues as if FPS had supplied
                            // the settings.
                            iRet = doInitServerSettingsFile();
                            if (iRet != 0)
                            {
                                m_oActivity.m_sLastError = "Error reading settings file from server: " + System.Environment.NewLine + m_oActivity.m_sLastError;
                                return iRet;
                            }
                        }
                        else
                        {
                            // Both configuration sources have failed, so the FPS error is kept
                            // below this message, separated by blank lines.
                            m_oActivity.m_sLastError = "Server is not available for configuration (FIO).  Check network connectivity." + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine + m_oActivity.m_sLastError;
                            return 1;
                        }
                    }

                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Checking server configuration ....");

                    // If no telephony id can be read, IMEI inclusion is switched off, so
                    // registration below uses the plain device id.
                    if (m_oActivity.m_bIncludeRegistrationIMEI)
                    {
                        if (string.IsNullOrEmpty(Common.getTelephonyDeviceId(m_oActivity)))
                        {
                            m_oActivity.m_bIncludeRegistrationIMEI = false;
                        }
                    }

                    // For IdentiFI device types, both the network name and the password held in
                    // Common's static fields must be present.
                    if (Common.IsIdentiFI(m_oActivity.m_oAppPreferences.getDeviceType()))
                    {
                        if (string.IsNullOrEmpty(Common.m_sIdentiFINetworkName) || string.IsNullOrEmpty(Common.m_sIdentiFINetworkPassword))
                        {
                            m_oActivity.m_sLastError = "Error in server settings: " + System.Environment.NewLine + "Empty Network Name or Password for IdentiFI device - " + m_oActivity.m_sDeviceSerialNumber;
                            return 1;
                        }
                    }

                    // When FR is on, an FRSU URL is required. The shared g_oFRSU client is created
                    // only if none exists yet, so an existing instance keeps the URL it was built
                    // with.
                    if (m_oActivity.m_bFR)
                    {
                        if (string.IsNullOrEmpty(m_oActivity.m_sFRSUURL))
                        {
                            m_oActivity.m_sLastError = "Error in server settings file: " + System.Environment.NewLine + "FR turned on;" + System.Environment.NewLine + "FRSU URL not configured.";
                            return 1;
                        }

                        if (Common.g_oFRSU == null)
                        {
                            Common.logMsg("Instatiate g_oFRSU object");
                            Common.g_oFRSU = new FRSU.clsFRSU(m_oActivity.m_sFRSUURL, 0);
                        }
                    }

                    // Scanner-type options are applied after the settings load and before the Iris
                    // and version steps.
                    iRet = m_oActivity.setDifferentScannerTypeOptions();
                    if (iRet != 0)
                    {
                        return 1;
                    }

                    // Iris follows the same rule as FR: a URL is required, and the shared g_oIRSU
                    // client is created only once.
                    if (m_oActivity.m_bIris)
                    {
                        if (string.IsNullOrEmpty(m_oActivity.m_sIrisURL))
                        {
                            m_oActivity.m_sLastError = "Error in server settings file: " + System.Environment.NewLine + "Iris turned on;" + System.Environment.NewLine + "Iris URL not configured.";
                            return 1;
                        }

                        if (Common.g_oIRSU == null)
                        {
                            Common.logMsg("Instatiate g_oIRSU object");
                            Common.g_oIRSU = new IRSU.clsIRSU(m_oActivity.m_sIrisURL, 0);
                        }
                    }

                    // The version check runs after all service clients are in place.
                    iRet = m_oActivity.doWebServicesRetVersion();
                    if (iRet != 0)
                    {
                        return 1;
                    }

                    // Queues a log record with a new random UUID, the session key, machine, device
                    // id, username and current time. Its message holds the version, for example
                    // "Android.MobileID v42 (1.2.3)" built from VersionCode and VersionName.
                    iRet = Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "App", "FPS", Common.m_sLogSessionKey, m_oActivity.m_oAppPreferences.getMachine(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.Resources.GetString(Resource.String.mobileApp), m_oActivity.m_sUsername, string.Empty, string.Empty, 0, System.DateTime.Now, "App Version", "Android.MobileID v" + m_oActivity.PackageManager.GetPackageInfo(m_oActivity.PackageName, 0).VersionCode.ToString() + " (" + m_oActivity.PackageManager.GetPackageInfo(m_oActivity.PackageName, 0).VersionName.ToString() + ")"), ref m_oActivity.m_sLastError);

                    // ADFS needs both the URL and its replace value. Once both are present, the
                    // password options are forced so that no password is used and no username is
                    // remembered.
                    if (m_oActivity.m_bADFS)
                    {
                        if (string.IsNullOrEmpty(m_oActivity.m_sADFSURL))
                        {
                            m_oActivity.m_sLastError = "Server confiuration error: " + System.Environment.NewLine + "ADFS URL is missing";
                            return 1;
                        }

                        if (string.IsNullOrEmpty(m_oActivity.m_sADFSURLReplaceValue))
                        {
                            m_oActivity.m_sLastError = "Server confiuration error: " + System.Environment.NewLine + "ADFS URL Replace Value is missing";
                            return 1;
                        }

                        m_oActivity.m_bNoPassword = true;
                        m_oActivity.m_bRememberLastUsername = false;
                        m_oActivity.m_bPasswordForEnrollOnly = false;
                    }

                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Checking device registration ...");

                    // The registration result code is returned as-is, so a server code can reach
                    // RunInBackground.
                    iRet = doDeviceRegistration();
                    if (iRet != 0)
                    {
                        return iRet;
                    }

                    // Set only after doDeviceRegistration returns 0. This includes the default
                    // serial number case, which skips registration but still returns 0.
                    m_oActivity.m_oAppPreferences.putRegistrationChecked(true);

                    // Search types are required for init to succeed.
                    iRet = readServerSearchTypes();
                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = "Error reading search types from server: " + System.Environment.NewLine + m_oActivity.m_sLastError;
                        return iRet;
                    }

                    // RFPs are loaded only when the RFP feature is on.
                    if (m_oActivity.m_bRFP)
                    {
                        iRet = readServerRFPs();
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = "Error reading RFPs from server: " + System.Environment.NewLine + m_oActivity.m_sLastError;
                            return iRet;
                        }
                    }

                    // The review status step returns its own message without a prefix.
                    iRet = readServerReviewStatusValues();
                    if (iRet != 0)
                    {
                        return iRet;
                    }
                }
                catch (System.Exception ex)
                {
                    // The catch covers every step above, including exceptions thrown inside the
                    // shared service clients.
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.ToString();
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Requests the configuration for "MobileID" with the stored device type and device id
            /// into two parallel arrays. Each pair is fed as "Name: Value" to parseSettingsLine,
            /// the same form as a settings file line; for example, Name "FR" and Value "true"
            /// become "FR: true".
            /// </summary>
            private int doInitServerSettingsFPS()
            {
                string[] sNames = null;
                string[] sValues = null;
                int iRet = 0;
                string sData = string.Empty;

                try
                {
                    // A nonzero code stops the load before either array is read.
                    iRet = Common.g_oFPS.RetrieveConfiguration("MobileID", m_oActivity.m_oAppPreferences.getDeviceType(), m_oActivity.m_oAppPreferences.getDeviceId(), ref sNames, ref sValues);
                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = "Error reading server settings from FPS: " + Common.g_oFPS.LastError();
                        return 1;
                    }

                    // Indexes sValues by the positions of sNames. If sValues is shorter, or either
                    // array is null, the exception is caught below and 1 is returned.
                    for (int i = 0; i < sNames.Length; i++)
                    {
                        sData = sNames[i] + ": " + sValues[i];
                        m_oActivity.parseSettingsLine(sData);
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Downloads and parses two optional files from FIO: first the general settings file,
            /// then one named for this device id. The device file's lines are parsed after the
            /// general ones. A missing file is skipped, so if neither exists the method returns 0
            /// without loading anything.
            /// </summary>
            private int doInitServerSettingsFile()
            {
                // Uses the same lowercase path swap as the availability check in doInit, so both
                // address the same FIO URL.
                string sURL = m_oActivity.m_sURL.ToLower().Replace("fps/fps.asmx", "fio/fio.asmx");
                FIO.clsFIO oFIO;
                string sServerFileName = "";
                string sLocalFileName = "";
                bool bFileExists = false;

                byte[] binfileBytes = new byte[] { };

                try
                {
                    // A fresh FIO client is created for each call and is not stored.
                    oFIO = new FIO.clsFIO(sURL, 0);

                    sServerFileName = "MobileIDServerSettings.ini";
                    // Each download is saved under the activity's files directory with the server
                    // file name, then parsed from that local copy.
                    sLocalFileName = new Java.IO.File(m_oActivity.m_oFilesDir, sServerFileName).AbsolutePath;

                    // Checking existence separates an error (return 1) from a file that is simply
                    // absent (skipped).
                    if (oFIO.Exists(true, sServerFileName, ref bFileExists) != 0)
                    {
                        m_oActivity.m_sLastError = "Error reading server settings file (x): " + oFIO.LastError();
                        return 1;
                    }

                    if (bFileExists)
                    {
                        if (oFIO.Read(true, sServerFileName, ref binfileBytes) != 0)
                        {
                            m_oActivity.m_sLastError = "Error reading server settings file: " + oFIO.LastError();
                            return 1;
                        }

                        // The bytes are written to local storage first, because parseSettingsFile
                        // reads from a file path, not from memory.
                        Common.writeFile(sLocalFileName, binfileBytes, ref m_oActivity.m_sLastError);

                        if (parseSettingsFile(sLocalFileName) != 0)
                        {
                            m_oActivity.m_sLastError = "Error parsing server settings file: " + m_oActivity.m_sLastError;
                            return 1;
                        }
                    }

                    // The device file's name appends the device id; for example, device id "D1"
                    // gives "MobileIDServerSettings.ini.D1".
                    sServerFileName = "MobileIDServerSettings.ini." + m_oActivity.m_oAppPreferences.getDeviceId();
                    sLocalFileName = new Java.IO.File(m_oActivity.m_oFilesDir, sServerFileName).AbsolutePath;

                    if (oFIO.Exists(true, sServerFileName, ref bFileExists) != 0)
                    {
                        m_oActivity.m_sLastError = "Error reading device server settings file (x): " + oFIO.LastError();
                        return 1;
                    }

                    if (bFileExists)
                    {
                        // The same byte buffer is reused and replaced by this second read.
                        if (oFIO.Read(true, sServerFileName, ref binfileBytes) != 0)
                        {
                            m_oActivity.m_sLastError = "Error reading device server settings file: " + oFIO.LastError();
                            return 1;
                        }

                        Common.writeFile(sLocalFileName, binfileBytes, ref m_oActivity.m_sLastError);

                        if (parseSettingsFile(sLocalFileName) != 0)
                        {
                            m_oActivity.m_sLastError = "Error parsing device server settings file: " + m_oActivity.m_sLastError;
                            return 1;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Splits the file into lines with a Java Scanner whose delimiter is the platform
            /// newline, and passes each line to parseSettingsLine in file order. Any exception,
            /// including a missing file, returns 1 with the message in m_sLastError.
            /// </summary>
            private int parseSettingsFile(string sFileName)
            {
                try
                {
                    Scanner scanner = new Scanner(new Java.IO.File(sFileName));
                    scanner.UseDelimiter(System.Environment.NewLine);

                    while (scanner.HasNext)
                    {
                        m_oActivity.parseSettingsLine(scanner.Next());
                    }

                    // Close is reached only on the success path; when an exception occurs, the
                    // catch returns without it.
                    scanner.Close();
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Checks the device's registration status and submits a registration if none is found.
            /// It then checks again, and fails if the device is still unregistered or is pending
            /// approval. Returns 0 only for a registered device that is not pending.
            /// </summary>
            private int doDeviceRegistration()
            {
                bool bIsRegistered = false;
                bool bIsPending = false;
                int iRet = 0;

                // The default serial number bypasses all registration calls and counts as success.
                if (m_oActivity.m_sDeviceSerialNumber.Equals(m_oActivity.m_sDEFAULTDeviceSerialNumber))
                {
                    // don't save any registrations for the default serial number
                    return 0;
                }

                try
                {
                    // Registration is looked up by device id, together with the machine name when
                    // registration is machine-only. With IMEI inclusion on, the id becomes the
                    // device id, then m_sIncludeRegistrationIMEISplitter, then the telephony id.
                    if (m_oActivity.m_bRegisterMachineOnly)
                    {
                        if (m_oActivity.m_bIncludeRegistrationIMEI)
                        {
                            iRet = Common.g_oFPS.DeviceRegistrationResultsEx(m_oActivity.m_oAppPreferences.getDeviceId() + m_oActivity.m_sIncludeRegistrationIMEISplitter + Common.getTelephonyDeviceId(m_oActivity),
                                                                            m_oActivity.m_oAppPreferences.getMachine(), ref bIsPending);
                        }
                        else
                        {
                            iRet = Common.g_oFPS.DeviceRegistrationResultsEx(m_oActivity.m_oAppPreferences.getDeviceId(),
                                                                            m_oActivity.m_oAppPreferences.getMachine(), ref bIsPending);
                        }
                    }
                    else
                    {
                        if (m_oActivity.m_bIncludeRegistrationIMEI)
                        {
                            iRet = Common.g_oFPS.DeviceRegistrationResults(m_oActivity.m_oAppPreferences.getDeviceId() + m_oActivity.m_sIncludeRegistrationIMEISplitter + Common.getTelephonyDeviceId(m_oActivity), ref bIsPending);
                        }
                        else
                        {
                            iRet = Common.g_oFPS.DeviceRegistrationResults(m_oActivity.m_oAppPreferences.getDeviceId(), ref bIsPending);
                        }
                    }

                    // A 0 from the results query counts as registered; the pending state comes
                    // separately through bIsPending.
                    if (iRet == 0)
                    {
                        bIsRegistered = true;
                    }

                    // The registration request sends machine, machine type, username, the same
                    // composed id and the device type.
                    if (!bIsRegistered)
                    {
                            if (m_oActivity.m_bIncludeRegistrationIMEI)
                            {
                                iRet = Common.g_oFPS.DeviceRegistration(m_oActivity.m_oAppPreferences.getMachine(),
                                                                        m_oActivity.m_oAppPreferences.getMachineType(),
                                                                        m_oActivity.m_sUsername,
                                                                        m_oActivity.m_oAppPreferences.getDeviceId() + m_oActivity.m_sIncludeRegistrationIMEISplitter + Common.getTelephonyDeviceId(m_oActivity),
                                                                        m_oActivity.m_oAppPreferences.getDeviceType());
                            }
                            else
                            {
                                iRet = Common.g_oFPS.DeviceRegistration(m_oActivity.m_oAppPreferences.getMachine(),
                                                                        m_oActivity.m_oAppPreferences.getMachineType(),
                                                                        m_oActivity.m_sUsername,
                                                                        m_oActivity.m_oAppPreferences.getDeviceId(),
                                                                        m_oActivity.m_oAppPreferences.getDeviceType());
                            }

                            // A failed registration request returns the service code, using the
                            // custom message when one is configured.
                            if (iRet != 0)
                            {
                                if (string.IsNullOrEmpty(m_oActivity.m_sCustomDeviceRegistrationErrorMessage))
                                {
                                    m_oActivity.m_sLastError = "Device Registration Error: " + Common.g_oFPS.LastError();
                                }
                                else
                                {
                                    m_oActivity.m_sLastError = m_oActivity.m_sCustomDeviceRegistrationErrorMessage + System.Environment.NewLine + System.Environment.NewLine + "Error Details - " + Common.g_oFPS.LastError();
                                }
                                return iRet;
                            }

                            // The status is queried again with the same variant as before, to see
                            // whether the new registration took effect.
                            if (m_oActivity.m_bRegisterMachineOnly)
                            {
                                if (m_oActivity.m_bIncludeRegistrationIMEI)
                                {
                                    iRet = Common.g_oFPS.DeviceRegistrationResultsEx(m_oActivity.m_oAppPreferences.getDeviceId() + m_oActivity.m_sIncludeRegistrationIMEISplitter + Common.getTelephonyDeviceId(m_oActivity),
                                                                                    m_oActivity.m_oAppPreferences.getMachine(), ref bIsPending);
                                }
                                else
                                {
                                    iRet = Common.g_oFPS.DeviceRegistrationResultsEx(m_oActivity.m_oAppPreferences.getDeviceId(),
                                                                                    m_oActivity.m_oAppPreferences.getMachine(), ref bIsPending);
                                }
                            }
                            else
                            {
                                if (m_oActivity.m_bIncludeRegistrationIMEI)
                                {
                                    iRet = Common.g_oFPS.DeviceRegistrationResults(m_oActivity.m_oAppPreferences.getDeviceId() + m_oActivity.m_sIncludeRegistrationIMEISplitter + Common.getTelephonyDeviceId(m_oActivity), ref bIsPending);
                                }
                                else
                                {
                                    iRet = Common.g_oFPS.DeviceRegistrationResults(m_oActivity.m_oAppPreferences.getDeviceId(), ref bIsPending);
                                }
                            }

                            if (iRet == 0)
                            {
                                bIsRegistered = true;
                            }
                    }

                    // Still unregistered after the attempt. The server's LastError is appended
                    // only when the last query returned nonzero.
                    if (!bIsRegistered)
                    {
                        if (string.IsNullOrEmpty(m_oActivity.m_sCustomDeviceRegistrationErrorMessage))
                        {
                            if (iRet != 0)
                            {
                                m_oActivity.m_sLastError = "Device Registration is not complete.  An unknown error has occurred." +
                                System.Environment.NewLine + "Machine: " + m_oActivity.m_oAppPreferences.getMachine() +
                                System.Environment.NewLine + "DeviceId: " + m_oActivity.m_oAppPreferences.getDeviceId() +
                                System.Environment.NewLine + Common.g_oFPS.LastError();
                            }
                            else
                            {
                                m_oActivity.m_sLastError = "Device Registration is not complete.  An unknown error has occurred." +
                                System.Environment.NewLine + "Machine: " + m_oActivity.m_oAppPreferences.getMachine() +
                                System.Environment.NewLine + "DeviceId: " + m_oActivity.m_oAppPreferences.getDeviceId() +
                                System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            if (iRet != 0)
                            {
                                m_oActivity.m_sLastError = m_oActivity.m_sCustomDeviceRegistrationErrorMessage +
                                    System.Environment.NewLine + System.Environment.NewLine + "Error Details - An unknown error has occurred." +
                                    System.Environment.NewLine + "Machine: " + m_oActivity.m_oAppPreferences.getMachine() +
                                    System.Environment.NewLine + "DeviceId: " + m_oActivity.m_oAppPreferences.getDeviceId() +
                                    System.Environment.NewLine + Common.g_oFPS.LastError();
                            }
                            else
                            {
                                m_oActivity.m_sLastError = m_oActivity.m_sCustomDeviceRegistrationErrorMessage +
                                    System.Environment.NewLine + System.Environment.NewLine + "Error Details - An unknown error has occurred." +
                                    System.Environment.NewLine + "Machine: " + m_oActivity.m_oAppPreferences.getMachine() +
                                    System.Environment.NewLine + "DeviceId: " + m_oActivity.m_oAppPreferences.getDeviceId() +
                                    System.Environment.NewLine;
                            }
                        }
                        // Every unregistered outcome returns 1 regardless of the last service
                        // code.
                        return 1;
                    }

                    // A registered but pending device still fails init, with the custom pending
                    // message used when one is configured.
                    if (bIsPending)
                    {
                        if (string.IsNullOrEmpty(m_oActivity.m_sCustomDeviceRegistrationPendingMessage))
                        {
                            m_oActivity.m_sLastError = "Device Registration is pending.  This device cannot be used until the registration is approved." +
                                                        System.Environment.NewLine + "Machine: " + m_oActivity.m_oAppPreferences.getMachine() +
                                                        System.Environment.NewLine + "DeviceId: " + m_oActivity.m_oAppPreferences.getDeviceId() +
                                                        System.Environment.NewLine;
                        }
                        else
                        {
                            m_oActivity.m_sLastError = m_oActivity.m_sCustomDeviceRegistrationPendingMessage +
                                                        System.Environment.NewLine + System.Environment.NewLine + "Machine: " + m_oActivity.m_oAppPreferences.getMachine() +
                                                        System.Environment.NewLine + "DeviceId: " + m_oActivity.m_oAppPreferences.getDeviceId() +
                                                        System.Environment.NewLine;
                        }

                        return 1;
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }


                return 0;
            }

            /// <summary>
            /// Loads the result types into the activity's count and array fields, which the service
            /// call fills by reference. A failure here fails init, while sub result types are
            /// optional.
            /// </summary>
            private int readServerSearchTypes()
            {
                try
                {
                    int iRet = 0;

                    iRet = Common.g_oFPS.SearchResultTypes(ref m_oActivity.m_iNumResultTypes, ref m_oActivity.m_sResultTypes);
                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                        return iRet;
                    }

                    // When the sub type call fails, only the count is reset; its arrays keep
                    // whatever the call left in them.
                    iRet = Common.g_oFPS.SubResultTypesList(ref m_oActivity.m_iSubResultTypesVals, ref m_oActivity.m_sSubResultTypesDescriptions, ref m_oActivity.m_iNumSubResultTypes);
                    if (iRet != 0)
                    {
                        // not to worry if sub result types don't come back from the server
                        m_oActivity.m_iNumSubResultTypes = 0;
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Loads the RFP list, requires at least one entry, and then inserts an empty string at
            /// index 0. For example, ["A","B"] with count 2 becomes count 3, is resized to
            /// ["A","B",null], and is shifted to ["","A","B"].
            /// </summary>
            private int readServerRFPs()
            {
                try
                {
                    int iRet = 0;

                    iRet = Common.g_oFPS.SearchRFPs(ref m_oActivity.m_iNumRFPs, ref m_oActivity.m_sRFPs);

                    if (iRet != 0)
                    {
                        m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                        return iRet;
                    }

                    // An empty server list is treated as a configuration error, not as zero
                    // options.
                    if (m_oActivity.m_iNumRFPs < 1)
                    {
                        m_oActivity.m_sLastError = "No RFPs returned from server; check configuration.";
                        return 1;
                    }

                    m_oActivity.m_iNumRFPs = m_oActivity.m_iNumRFPs + 1;
                    System.Array.Resize(ref m_oActivity.m_sRFPs, m_oActivity.m_iNumRFPs);

                    // Walks backward so each element is copied up before its old slot is
                    // overwritten. A forward walk would repeat the first entry throughout.
                    for (int i = m_oActivity.m_iNumRFPs - 1; i >= 0; i--)
                    {
                        if (i == 0)
                        {
                            m_oActivity.m_sRFPs[i] = "";
                        }
                        else
                        {
                            m_oActivity.m_sRFPs[i] = m_oActivity.m_sRFPs[i - 1];
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Loads review status codes and descriptions from the server when review status or the
            /// new UI is on, and otherwise uses three fixed defaults. Either way,
            /// m_iNumReviewStatusValues matches the code array's length.
            /// </summary>
            private int readServerReviewStatusValues()
            {
                try
                {
                    if (m_oActivity.m_bReviewStatus || m_oActivity.m_bNewUI)
                    {
                        int iRet = 0;

                        // Both arrays are filled by reference, and a failure returns the service
                        // code with the server's error text.
                        iRet = Common.g_oFPS.ReviewStatusList(ref m_oActivity.m_iReviewStatusVals, ref m_oActivity.m_sReviewStatusDescriptions);
                        if (iRet != 0)
                        {
                            m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                            return iRet;
                        }

                        // The count is taken from the code array alone.
                        m_oActivity.m_iNumReviewStatusValues = m_oActivity.m_iReviewStatusVals.Length;

                        // need to add zero Review Status Value manually, since we want it to be there
                        // if it's not there already
                        if (!m_oActivity.m_iReviewStatusVals.Contains(0))
                        {
                            // Appends code 0 with an empty description to the end of both arrays,
                            // keeping them aligned. For example, codes [1,2] become [1,2,0], and
                            // the descriptions gain a "" at index 2.
                            m_oActivity.m_iNumReviewStatusValues++;
                            System.Array.Resize(ref m_oActivity.m_iReviewStatusVals, m_oActivity.m_iNumReviewStatusValues);
                            m_oActivity.m_iReviewStatusVals[m_oActivity.m_iNumReviewStatusValues - 1] = 0;

                            System.Array.Resize(ref m_oActivity.m_sReviewStatusDescriptions, m_oActivity.m_iNumReviewStatusValues);
                            m_oActivity.m_sReviewStatusDescriptions[m_oActivity.m_iNumReviewStatusValues - 1] = string.Empty;
                        }
                    }
                    else
                    {
                        // The fixed defaults pair codes 1, 2 and 0 with their descriptions by
                        // position, so 0 is always present here too.
                        m_oActivity.m_iReviewStatusVals = new int[3] { 1, 2, 0 };
                        m_oActivity.m_sReviewStatusDescriptions = new string[3] { "Arrested YES", "Arrested NO", "Unknown" };
                        m_oActivity.m_iNumReviewStatusValues = m_oActivity.m_iReviewStatusVals.Length;
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }
        }
    }
}
