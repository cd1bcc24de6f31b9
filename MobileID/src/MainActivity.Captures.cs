/*
 * Starts the capture and record-display steps of MainActivity. Each method prepares file paths,
 * shared fields and intent extras, then hands off to a scanner, camera, enrollment or display
 * activity, either through StartActivityForResult or through Common helpers. Each returns 0 on
 * success, or 1 with m_sLastError set. Enrollment runs as a chain in which a disabled modality is
 * skipped by calling the next step directly: face photo, then fingerprints, then irises, then the
 * enrollment transaction insert. The iris probe has a test path that downloads two stored PNGs
 * from a server instead of scanning. The doDisplayRecord overloads keep the chosen transaction on
 * the activity and log the view before opening it, and the AreAnyPending methods scan the
 * transaction lists for pending work.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Json;
using System.Net.Http;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using Java.IO;
using Android.Content.Res;
using Android.Preferences;
using Android.Content.PM;
using Android.Views.InputMethods;
using Android.Graphics;
using Java.Lang;
using Android.Media;
using Android.Provider;
using Android.Database.Sqlite;
using Android.Util;
using Uri = Android.Net.Uri;
using Path = System.IO.Path;
using Android.Support.V4.Content;
using Android.Bluetooth;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Description;
using System.Xml.Schema;
using System.CodeDom;
using System.CodeDom.Compiler;

using Xamarin.Essentials;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        /// <summary>
        /// Starts an iris search capture. It returns 0 when the scanner or the power-on prompt was
        /// launched, or when the test record was inserted, and returns 1 with m_sLastError set
        /// otherwise. The test path and the scanner path both use the same fixed PNG paths held in
        /// m_sIrisRightFileNamePNG and m_sIrisLeftFileNamePNG.
        /// </summary>
        private int doCaptureIrisProbe()
        {
            try
            {
                // Test path: the irises are fetched from the server instead of scanned only when
                // both the moniker and the description equal FIOTestIrises, ignoring case and
                // surrounding spaces. If either differs, control falls past this try into the
                // scanner capture below.
                if(m_oTransactionNewIris.getMoniker().Trim().Equals("FIOTestIrises", StringComparison.OrdinalIgnoreCase) &&
                    m_oTransactionNewIris.getDescription().Trim().Equals("FIOTestIrises", StringComparison.OrdinalIgnoreCase))
                {
                    // Derives the file service address from the search URL. A URL ending in
                    // FPS/FPS.asmx ends in fio/fio.asmx afterwards, and because the whole string
                    // is lowercased first, every other character of the URL is lowercased too.
                    string sFIOURL = m_sURL.ToLower().Replace("fps/fps.asmx", "fio/fio.asmx");

                    FIO.clsFIO oFIO;
                    string sRemoteFile = string.Empty;
                    string sLocalFile = string.Empty;
                    Java.IO.File FileObject = null;
                    byte[] aFile = new byte[0];
                    bool bExists = false;

                    // The old PNGs are removed first, so that if a download step fails, no image
                    // from an earlier capture is left at these fixed paths.
                    FileObject = new Java.IO.File(m_sIrisRightFileNamePNG);
                    if(FileObject.Exists())
                        FileObject.Delete();

                    FileObject = new Java.IO.File(m_sIrisLeftFileNamePNG);
                    if(FileObject.Exists())
                        FileObject.Delete();

                    // The right and left downloads run the same three checks in order: Exists must
                    // return 0, the file must be reported present, and Read must return 0. Any
                    // failure sets m_sLastError and returns 1 without clearing the new-transaction
                    // objects.
                    try // Download iris files    
                    {
                        try // iris right
                        {
                            // A fresh client is created for each file, and the second constructor
                            // argument is 0 both times.
                            oFIO = new FIO.clsFIO(sFIOURL, 0);
                            sRemoteFile = "FIOTestirisright.png";
                            sLocalFile = new Java.IO.File(m_oFilesDir, sRemoteFile).AbsolutePath;

                            // A nonzero return means the check itself failed, which is distinct
                            // from the file being absent; absence is reported through bExists
                            // instead.
                            if(oFIO.Exists(true, sRemoteFile, ref bExists) != 0)                         // check the file exists
                            {
                                m_sLastError = "Error reading " + sRemoteFile + " from server (x): " + oFIO.LastError();
                                return 1;
                            }

                            if(!bExists)                                                
                            {
                                m_sLastError = sRemoteFile + " file not found on server.";
                                return 1;
                            }
                            else
                            {
                                // Read fills aFile by reference with the file's bytes.
                                if(oFIO.Read(true, sRemoteFile, ref aFile) != 0)                                  // retrieve the file
                                {
                                    m_sLastError = "Error reading " + sRemoteFile + " from server: " + oFIO.LastError();
                                    return 1;
                                }
                            }
                        }
                        catch(System.Exception exc)
                        {
                            // An exception during the right download is reported with the test
                            // name appended to the method name, and the method returns 1.
                            m_sLastError =  "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + ".FIOTestIrises): " + exc.Message;
                            return 1;
                        }

                        // The right image must be written before the left download begins, because
                        // the left Read reuses aFile and replaces its contents.
                        Common.writeFile(m_sIrisRightFileNamePNG, aFile, ref m_sLastError);                // write right to local file

                        try // iris left
                        {
                            oFIO = new FIO.clsFIO(sFIOURL, 0);
                            sRemoteFile = "FIOTestirisleft.png";
                            sLocalFile = new Java.IO.File(m_oFilesDir, sRemoteFile).AbsolutePath;

                            if(oFIO.Exists(true, sRemoteFile, ref bExists) != 0)                         // check the file exists
                            {
                                m_sLastError = "Error reading " + sRemoteFile + " from server (x): " + oFIO.LastError();
                                return 1;
                            }

                            if(!bExists)                                                
                            {
                                m_sLastError = sRemoteFile + " file not found on server.";
                                return 1;
                            }
                            else
                            {
                                if(oFIO.Read(true, sRemoteFile, ref aFile) != 0)                                  // retrieve the file
                                {
                                    m_sLastError = "Error reading " + sRemoteFile + " from server: " + oFIO.LastError();
                                    return 1;
                                }
                            }
                        }
                        catch(System.Exception exc)
                        {
                            m_sLastError =  "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + ".FIOTestIrises): " + exc.Message;
                            return 1;
                        }

                        // After this write, both PNGs sit at the same fixed paths that the scanner
                        // path would fill.
                        Common.writeFile(m_sIrisLeftFileNamePNG, aFile, ref m_sLastError);                // write left to local file

                    }
                    catch(System.Exception exc)
                    {
                        m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + ".FIOTestIrises): " + exc.Message;
                        return 1;
                    }
                    // Moves the downloaded images to names built from the transaction key, so a
                    // key K gives K_irisright.png and K_irisleft.png in m_oFilesDir. This frees
                    // the fixed capture paths and gives each transaction its own files.
                    string sIrisRightFileName = new Java.IO.File(m_oFilesDir, m_oTransactionNewIris.getKey() + "_irisright.png").AbsolutePath;
                    string sIrisLeftFileName = new Java.IO.File(m_oFilesDir, m_oTransactionNewIris.getKey() + "_irisleft.png").AbsolutePath;
                    Java.IO.File oIrisRightFile = new Java.IO.File(m_sIrisRightFileNamePNG);
                    oIrisRightFile.RenameTo(new Java.IO.File(sIrisRightFileName));
                    Java.IO.File oIrisLeftFile = new Java.IO.File(m_sIrisLeftFileNamePNG);
                    oIrisLeftFile.RenameTo(new Java.IO.File(sIrisLeftFileName));
                    // The record stores the renamed paths rather than the fixed capture paths, so
                    // the insert below refers to the moved files.
                    m_oTransactionNewIris.setIrisRightFileName(sIrisRightFileName);
                    m_oTransactionNewIris.setIrisLeftFileName(sIrisLeftFileName);
                    // A failed insert clears the pending new-transaction objects before returning
                    // 1, so the half-built record is discarded.
                    if(TransactionIrisInsert(m_oTransactionNewIris) != 0)           // Insert Iris transaction record
                    { 
                        CleanTransactionNewObjects();
                        return 1; 
                    }
                    
                    // Success on the test path returns here, so the scanner is not launched for a
                    // test record.
                    return 0;
                }
            }
            catch(System.Exception e)
            { 
                // Any exception reaching this catch clears the new-transaction objects and returns
                // 1. This includes an exception from a null m_oTransactionNewIris in the test
                // check.
                CleanTransactionNewObjects();
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + ".FIOTestIrises): " + e.Message;
                return 1; 
            }


            try
            {
                DebugPhoneLogMsg("Click: Capture irises");
                // When the iris device cannot be initialized or powered on, the user is asked to
                // power it on, and ACTIVITYDEVICETYPEPROMPT_CaptureIrises names this capture for
                // that prompt. The method then returns 0 without launching the scanner, and shows
                // an alert and returns 1 only when the prompt itself fails.
                if(doDeviceTypeInitAndPowerOn("IrisCapture", false, true) != 0)
                {
                    if(doDeviceTypePromptUserPowerOn(ACTIVITYDEVICETYPEPROMPT_CaptureIrises) != 0)
                    {
                        Common.makeAlert(this, "Error", m_sLastError);
                        return 1;
                    }
                    else
                    { return 0; }
                }


                DebugPhoneLogMsg("Go to capture irises");
                // The scanner writes its right and left images to the fixed PNG paths, and
                // ACTIVITYCAPTUREIRISES is the request code its result is matched against.
                Common.DoIrisScannerActivity(m_oAppPreferences.getDeviceType(),
                    this
                    , m_sIrisRightFileNamePNG // Iris right file name
                    , m_sIrisLeftFileNamePNG // Iris left file name
                    , ACTIVITYCAPTUREIRISES // activity
                    , true);

            }
            catch(System.Exception exc)
            {
                // Every catch in this file builds its message the same way, so an exception here
                // yields text such as Error (doCaptureIrisProbe): followed by the exception
                // message.
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + exc.Message.ToString();
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Opens the enrollment data form, passing the field definitions and whether face,
        /// fingerprint and iris capture are each enabled. The form's result comes back under
        /// ACTIVITYENROLLDATA.
        /// </summary>
        private int doCaptureEnroll()
        {
            try
            {
                var intent = new Intent(this, typeof(EnrollDataActivity));
                // ReferenceLoopHandling.Ignore makes Json.NET skip any property that points back
                // to an object already being serialized. A self-referencing field graph therefore
                // serializes instead of throwing.
                intent.PutExtra("EnrollFields", JsonConvert.SerializeObject(m_oEnrollFields, new JsonSerializerSettings()     // store Enroll fields
                { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
                // The field count travels as its own extra, alongside the JSON string of fields.
                intent.PutExtra("NumEnrollFields", m_iNumEnrollFields);
                intent.PutExtra("CaptureFace", m_bEnrollCaptureFace);
                intent.PutExtra("CaptureFP", m_bEnrollCaptureFP);
                intent.PutExtra("CaptureIris", m_bEnrollCaptureIris);
                this.StartActivityForResult(intent, ACTIVITYENROLLDATA);
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; return 1; }
            return 0;
        }
        /// <summary>
        /// First enrollment capture step. It takes the front face photo when face capture is
        /// enabled, and otherwise goes straight on to the fingerprint step.
        /// </summary>
        private int doCaptureEnrollFaceFrontPhoto()
        {
            try
            {
                if(m_bEnrollCaptureFace)
                {
                    Common.makeToast(this, "Capture front view to enroll", ToastLength.Short);

                    // The temporary file name is kept in m_sCacheName, a field, so the photo's
                    // path is still known when the camera's result arrives.
                    m_sCacheName = Path.Combine(CacheDir.AbsolutePath
                        , Path.GetTempFileName());
                    Java.IO.File oFile = new Java.IO.File(m_sCacheName);
                    // Camera apps receive a content URI rather than a file path. The authority,
                    // the package name plus .fileprovider, must match a FileProvider declared for
                    // the app. GetUriForFile throws if the file lies outside that provider's
                    // configured paths, and the catch turns that into a return of 1.
                    Android.Net.Uri oImageURI = FileProvider.GetUriForFile(this, PackageName + ".fileprovider", oFile);

                    var imageIntent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
                    // With ExtraOutput set, the camera writes the full-size picture to the given
                    // URI, which is the file at m_sCacheName. ACTIVITYENROLLFRONTVIEW identifies
                    // the result.
                    imageIntent.PutExtra(MediaStore.ExtraOutput, oImageURI);
                    this.StartActivityForResult(imageIntent, ACTIVITYENROLLFRONTVIEW);
                }
                else
                {
                    // When the face step is skipped, a failure further down the chain clears the
                    // new-transaction objects before returning 1.
                    if(doCaptureEnrollFPs() != 0)
                    { 
                        CleanTransactionNewObjects();
                        return 1; 
                    }
                    else
                    { return 0; }
                }
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; return 1; }
            return 0;

        }
        /// <summary>
        /// Launches a fingerprint capture using the configured allowed fingers, passing m_iFinger1
        /// in both finger positions. On a device error it shows m_sLastError in the status line
        /// rather than prompting for power-on.
        /// </summary>
        private int doCaptureFPTwoFinger()
        {
            try
            {
                if(doDeviceTypeInitAndPowerOn("FPCapture", true, false) != 0)
                {
                    Common.setText(this, m_txtStatusMessage, m_sLastError);
                    return 1;
                }

                // The result is matched under ACTIVITYCAPTUREFPS. The beep, vibrate, auto-next,
                // NFIQ score and NFIQ threshold options all come from the saved preferences.
                Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(), this, m_oAppPreferences.getAppName(), false, false, false, false, false,
                    m_sAllowedFingers, m_iFinger1, m_iFinger1, m_sFP1FileNameWSQ, m_sFP1FileNameBMP,
                    m_sFP2FileNameWSQ, m_sFP2FileNameBMP, m_oAppPreferences.getFPCaptureBeep(), m_oAppPreferences.getFPCaptureVibrate(),
                    m_oAppPreferences.getFPCaptureAutoNext(), m_oAppPreferences.getFPCaptureNFIQScore(), m_oAppPreferences.getFPCaptureNFIQThreshold(),
                    m_oAppPreferences.getDeviceId(), ACTIVITYCAPTUREFPS
                    , true // isVersion1
                    , false, false, false);
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; return 1; }
            return 0;
        }
        /// <summary>
        /// Launches capture of the two configured fingers, m_iFinger1 and m_iFinger2, into the FP1
        /// and FP2 WSQ and BMP files.
        /// </summary>
        private int doCaptureFPsTwoSingleFingers()
        {
            try
            {
                Common.logMsg("Click: Capture two fingers");
                // Uses the same power-on fallback as the iris probe. If the prompt opens, the
                // method returns 0 and the scanner is not launched now; only a prompt failure
                // shows an alert and returns 1.
                if(doDeviceTypeInitAndPowerOn("FPCapture", true, false) != 0)
                {
                    if(doDeviceTypePromptUserPowerOn(ACTIVITYDEVICETYPEPROMPT_CaptureFPsTwoSingle) != 0)
                    {
                        Common.makeAlert(this, "Error", m_sLastError);
                        return 1;
                    }
                    else
                    { return 0; }
                }
                DebugPhoneLogMsg("Go to capture two single fingers");
                // Compared with doCaptureFPTwoFinger, this call passes true for the fifth flag and
                // for the second flag after the version flag. It also passes two different finger
                // numbers, m_bFPAllowManualCapture as the last argument, and the request code
                // ACTIVITYCAPTUREFPSTWOSINGLE.
                Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(), this, m_oAppPreferences.getAppName(), false, false, false, false, true,
                    m_sAllowedFingers,
                    m_iFinger1, // Finger
                    m_iFinger2, // other finger
                    m_sFP1FileNameWSQ, // FP 1 WSQ file
                    m_sFP1FileNameBMP, // FP 1 BMP file
                    m_sFP2FileNameWSQ, // FP 2 WSQ file
                    m_sFP2FileNameBMP, // FP 2 BMP file
                    m_oAppPreferences.getFPCaptureBeep(),
                    m_oAppPreferences.getFPCaptureVibrate(),
                    m_oAppPreferences.getFPCaptureAutoNext(),
                    m_oAppPreferences.getFPCaptureNFIQScore(),
                    m_oAppPreferences.getFPCaptureNFIQThreshold(),
                    m_oAppPreferences.getDeviceId(),
                    ACTIVITYCAPTUREFPSTWOSINGLE,
                    true, // isVersion1 BiometricsQuality dont use for getBiometricsQualityNFIQ2
                    true,
                    false,
                    m_bFPAllowManualCapture);
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; return 1; }
            return 0;
        }
        /// <summary>
        /// Second enrollment step. Each call launches capture of one finger, the one at index
        /// m_iNumCurrentEnrollFinger in m_sEnrollFingers, under ACTIVITYENROLLFINGER. With
        /// fingerprint capture disabled, it moves straight on to the iris step.
        /// </summary>
        private int doCaptureEnrollFPs()
        {
            string sFinger = "";
            int iFinger = 0;
            try
            {
                if(m_bEnrollCaptureFP == false) { if(doCaptureEnrollIrises() != 0) { CleanTransactionNewObjects(); return 1; } else { return 0; } }

                // The count is checked before indexing, so the user gets a configuration message
                // rather than an index exception message.
                if(m_iNumEnrollFingers == 0)
                {
                    m_sLastError = "Configuration error: no Enroll Fingers specified in config.";
                    return 1;
                }
                sFinger = m_sEnrollFingers[m_iNumCurrentEnrollFinger];
                // The two-character label is mapped to a finger number. The label itself goes in
                // the slot where the other calls pass m_sAllowedFingers.
                iFinger = Common.getFingerNumberByLabelTwoCharacter(sFinger);
                // Index 0 means the first finger of the enrollment, so this toast appears once
                // rather than for every finger.
                if(m_iNumCurrentEnrollFinger == 0)
                {
                    Common.makeToast(this, "Capture fingerprints to enroll", ToastLength.Short);
                }
                if(doDeviceTypeInitAndPowerOn("FPCapture", true, false) != 0)
                {
                    Common.setText(this, m_txtStatusMessage, m_sLastError);
                    return 1;
                }

                // The same finger number goes in both finger positions, and the images are written
                // to the same FP1 and FP2 paths the other fingerprint captures use. The second
                // flag is true only in this call among the fingerprint launches in this file.
                Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(), this, m_oAppPreferences.getAppName(), false, true, false, false, false,
                    sFinger, iFinger, iFinger, m_sFP1FileNameWSQ, m_sFP1FileNameBMP,
                    m_sFP2FileNameWSQ, m_sFP2FileNameBMP, m_oAppPreferences.getFPCaptureBeep(), m_oAppPreferences.getFPCaptureVibrate(),
                    m_oAppPreferences.getFPCaptureAutoNext(), m_oAppPreferences.getFPCaptureNFIQScore(), m_oAppPreferences.getFPCaptureNFIQThreshold(),
                    m_oAppPreferences.getDeviceId(), ACTIVITYENROLLFINGER
                    , true // Version1
                    , false, false, false);
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; return 1; }
            return 0;
        }
        /// <summary>
        /// Last enrollment step. With iris capture disabled, it inserts the enrollment transaction
        /// at once; otherwise it clears the fixed iris PNG paths and launches the scanner under
        /// ACTIVITYENROLLIRISES.
        /// </summary>
        private int doCaptureEnrollIrises()
        {
            try
            {
                if(m_bEnrollCaptureIris == false)
                {
                    // Only this branch inserts the enrollment record; when irises are captured,
                    // this method makes no insert.
                    if(TransactionEnrollInsert(m_oTransactionNewEnroll) != 0)           // Insert Enroll transaction record
                    {
                        CleanTransactionNewObjects();
                        return 1; 
                    }
                    else 
                    { return 0; }
                }
                // Stale images are removed, so files found at these paths afterwards are not left
                // over from an earlier capture.
                if(System.IO.File.Exists(m_sIrisRightFileNamePNG))
                {
                    System.IO.File.Delete(m_sIrisRightFileNamePNG);
                }
                if(System.IO.File.Exists(m_sIrisLeftFileNamePNG))
                {
                    System.IO.File.Delete(m_sIrisLeftFileNamePNG);
                }
                // On a device failure, the message goes to the status line and the method returns
                // 1. Unlike the search capture, there is no power-on prompt here.
                if(doDeviceTypeInitAndPowerOn("IrisCaptureEnroll", false, true) != 0)
                {
                    Common.setText(this, m_txtStatusMessage, m_sLastError);
                    return 1;
                }

                Common.DoIrisScannerActivity(m_oAppPreferences.getDeviceType(),
                    this
                    , m_sIrisRightFileNamePNG // Iris right file name
                    , m_sIrisLeftFileNamePNG // Iris left file name
                    , ACTIVITYENROLLIRISES // activity
                    , true);
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; return 1; }
            return 0;
        }
        /// <summary>
        /// Captures the logged-on user's own finger, chosen by the logon-finger preference. It
        /// launches the scanner under ACTIVITYCAPTUREFPUSER, with the user's enrolled fingers in
        /// the allowed-fingers slot.
        /// </summary>
        private int doCaptureUserFP()
        {
            try
            {
                // The logon-finger preference is converted to its string form and then mapped to a
                // finger number, which is passed in both finger positions.
                int iFinger = Common.getFingerNumberByLabelTwoCharacter(m_oAppPreferences.getLogonFinger().ToString());
                DebugPhoneLogMsg("Click: Capture user finger");
                if(doDeviceTypeInitAndPowerOn("CaptureUserFP", true, false) != 0)
                {
                    // A prompt failure returns 1 with no alert here, unlike the other power-on
                    // fallbacks in this file.
                    if(doDeviceTypePromptUserPowerOn(ACTIVITYDEVICETYPEPROMPT_CaptureUserFP) != 0)
                    {
                        return 1;
                    }
                    else { return 0; }
                }
                // The flag is cleared only once the device is ready, so a return through the
                // power-on prompt above leaves it as it was.
                if(m_bUserVerifyFailed)
                    m_bUserVerifyFailed = false;
                DebugPhoneLogMsg("Go to capture user finger");
                // The fourth flag is true only in this call among the fingerprint launches in this
                // file.
                Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(), this, m_oAppPreferences.getAppName(), false, false, false, true, false,
                    m_sUserEnrolledFingers, iFinger, iFinger, m_sFP1FileNameWSQ, m_sFP1FileNameBMP,
                    m_sFP2FileNameWSQ, m_sFP2FileNameBMP, m_oAppPreferences.getFPCaptureBeep(), m_oAppPreferences.getFPCaptureVibrate(),
                    m_oAppPreferences.getFPCaptureAutoNext(), m_oAppPreferences.getFPCaptureNFIQScore(), m_oAppPreferences.getFPCaptureNFIQThreshold(),
                    m_oAppPreferences.getDeviceId(), ACTIVITYCAPTUREFPUSER
                    , true // Version1
                    , false, false, false);
            }
            catch(System.Exception e)
            { m_sLastError = "Error (doCaptureUserFP): " + e.Message; return 1; }
            return 0;
        }
        /// <summary>
        /// Returns 0 whether or not the permission ends up granted. RequestPermissions only shows
        /// the system dialog; the user's answer arrives later through the permission-result
        /// callback with request code REQUESTPERMISSIONCAMERA.
        /// </summary>
        private int doRequestCameraPermission()
        {
            try
            {
                // Runtime permissions apply from API level 23 (Marshmallow) onward. The runtime
                // permission request is made only when the permission is not already granted.
                if(Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    if(CheckSelfPermission(Android.Manifest.Permission.Camera) != Android.Content.PM.Permission.Granted)
                    {
                        RequestPermissions(new string[] { Android.Manifest.Permission.Camera }, REQUESTPERMISSIONCAMERA);
                    }
                }
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; return 1; }
            return 0;
        }
        /// <summary>
        /// Opens a fingerprint search record, either in the new landing screen or in the older
        /// record view, depending on m_bNewUI.
        /// </summary>
        private int doDisplayRecord(Transaction oTransaction)
        {
            try
            {
                if(m_bNewUI == false)
                {
                    // Old UI only. If the response is incomplete with 0 hits, it shows Waiting for
                    // response.; if the response is complete with 0 hits, it shows No Hit. Both
                    // return 0 without opening anything. A record with 2 hits opens in either
                    // state, and the new UI skips these checks entirely.
                    if(oTransaction.getResponseComplete() == false)
                    {
                        if(oTransaction.getTotalHitCount() == 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), "Waiting for response.");
                            return 0;
                        }
                    }
                    if(oTransaction.getTotalHitCount() == 0)
                    {
                        Common.makeAlert(this, Common.getAppName(this), "No Hit");
                        return 0;
                    }
                }

                // Both UIs receive the same extras; only the target activity differs.
                Intent intent;
                if(m_bNewUI)
                    intent = new Intent(this, typeof(TransactionLandingActivity));
                else
                    intent = new Intent(this, typeof(DisplayRecordActivity));
                // The FR and iris overloads pass m_sFRSUURL and m_sIrisURL under this same key.
                intent.PutExtra("URL", m_sURL);                                               // pass url to FPS
                intent.PutExtra("No CJIS Data", m_bNoCJISData);                               // pass no cjis data tag
                intent.PutExtra("Username", m_sUsername);                                     // pass username
                intent.PutExtra("TransactionType", "FP");                                     // pass record type
                // The transaction travels as a JSON string under the key Transaction. The FR and
                // iris overloads use TransactionFR and TransactionIris, paired with their
                // TransactionType values FR and Iris.
                intent.PutExtra("Transaction"                                               // pass Transaction
                    , JsonConvert.SerializeObject(oTransaction, new JsonSerializerSettings()
                    { ReferenceLoopHandling = ReferenceLoopHandling.Ignore })
                    );
                // The five colored-result arrays are the same fields in every overload and are
                // grouped in one Bundle. PutExtras copies the bundle's entries into the intent's
                // extras.
                Bundle bundle = new Bundle();
                bundle.PutStringArray("ResultTypesColored", m_sResultTypesColored);
                bundle.PutStringArray("ResultTypesColoredPrompts", m_sResultTypesColoredPrompts);
                bundle.PutStringArray("ResultTypesColoredHitValues", m_sResultTypesColoredHitValues);
                bundle.PutStringArray("ResultTypesColoredNoHitValues", m_sResultTypesColoredNoHitValues);
                bundle.PutStringArray("ResultTypesColoredPossibleHitValues", m_sResultTypesColoredPossibleHitValues);
                intent.PutExtras(bundle);
                // The review-status values, descriptions and count are per modality. This overload
                // sends the fingerprint set, and the others send their FR and iris sets under the
                // same keys.
                intent.PutExtra("ReviewStatusVals", m_iReviewStatusVals);
                intent.PutExtra("ReviewStatusDescriptions", m_sReviewStatusDescriptions);
                intent.PutExtra("NumReviewStatusValues", m_iNumReviewStatusValues);

                intent.PutStringArrayListExtra("ResultTypes_TextBlobType", m_sResultTypes_TextBlobType);
                intent.PutIntegerArrayListExtra("SubResultTypesVals_ImageListType", m_iSubResultTypesVals_ImageListType);
                // The last-activity stamp is set two hours ahead of the current time.
                m_dLastActivity = System.DateTime.Now.AddHours(2);
                // m_oUIImageDisplay is set by all three overloads, so after any of them it holds
                // the image of the record just opened, whatever its type.
                m_oTransactionDisplay = oTransaction; // save as MainActivity class level
                m_oUIImageDisplay = oTransaction.getUIImage(); // save as MainActivity class level

                DebugPhoneLogMsg("Go to display record fp");
                // Each view is logged as a Submission entry with a new random UUID as its id. The
                // log name is the service name (FPS, FRSU or IRSU) and the object key is the
                // record's search key. Insert errors are reported through m_sLastError by
                // reference.
                Common.LogInfoToSendInsert(
                    new LogInfo(
                        Java.Util.UUID.RandomUUID().ToString() // id
                        , "Submission" // logtype
                        , "FPS" // logname
                        , Common.m_sLogSessionKey // session key
                        , m_oAppPreferences.getMachine() // machine
                        , m_oAppPreferences.getDeviceId() // device id
                        , this.Resources.GetString(Resource.String.version_label) // app version
                        , m_sUsername  // user name
                        , oTransaction.getSearchKey() // objectkey
                        , string.Empty // detailmsg
                        , 0 // processingtime
                        , DateTime.Now // datetime1
                        , "Record View" // prompt
                        , string.Empty
                        )
                        , ref m_sLastError);

                // All three overloads use the same request code, so their results arrive under one
                // code.
                StartActivityForResult(intent, (int)Activities.DisplayRecordActivity);
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; return 1; }
            return 0;
        }
        /// <summary>
        /// FR counterpart of the fingerprint overload. It uses getPending instead of a completeness
        /// flag, the URL m_sFRSUURL and the FR review-status set, and it stores the record in
        /// m_oTransactionFRDisplay.
        /// </summary>
        private int doDisplayRecord(TransactionFR oTransactionFR)
        {
            try
            {
                if(m_bNewUI == false)
                {
                    // Here a pending flag of true plays the role of an incomplete response, so a
                    // pending record with 0 hits shows Waiting for response.
                    if(oTransactionFR.getPending() == true)
                    {
                        if(oTransactionFR.getTotalHitCount() == 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), "Waiting for response.");
                            return 0;
                        }
                    }
                    if(oTransactionFR.getTotalHitCount() == 0)
                    {
                        Common.makeAlert(this, Common.getAppName(this), "No Hit");
                        return 0;
                    }
                }

                Intent intent;
                if(m_bNewUI)
                    intent = new Intent(this, typeof(TransactionLandingActivity));
                else
                    intent = new Intent(this, typeof(DisplayRecordActivity));
                intent.PutExtra("URL", m_sFRSUURL);                                               // pass url to FRSU
                intent.PutExtra("No CJIS Data", m_bNoCJISData);                               // pass no cjis data tag
                intent.PutExtra("Username", m_sUsername);                                     // pass username
                intent.PutExtra("TransactionType", "FR");                                     // pass record type
                intent.PutExtra("TransactionFR"                                               // pass Transaction
                    , JsonConvert.SerializeObject(oTransactionFR, new JsonSerializerSettings()
                    { ReferenceLoopHandling = ReferenceLoopHandling.Ignore })
                    );

                Bundle bundle = new Bundle();
                bundle.PutStringArray("ResultTypesColored", m_sResultTypesColored);
                bundle.PutStringArray("ResultTypesColoredPrompts", m_sResultTypesColoredPrompts);
                bundle.PutStringArray("ResultTypesColoredHitValues", m_sResultTypesColoredHitValues);
                bundle.PutStringArray("ResultTypesColoredNoHitValues", m_sResultTypesColoredNoHitValues);
                bundle.PutStringArray("ResultTypesColoredPossibleHitValues", m_sResultTypesColoredPossibleHitValues);
                intent.PutExtras(bundle);                
                intent.PutExtra("ReviewStatusVals", m_iFRReviewStatusVals);
                intent.PutExtra("ReviewStatusDescriptions", m_sFRReviewStatusDescriptions);
                intent.PutExtra("NumReviewStatusValues", m_iFRNumReviewStatusValues);

                m_dLastActivity = System.DateTime.Now.AddHours(2);
                m_oTransactionFRDisplay = oTransactionFR; // save as MainActivity class level
                m_oUIImageDisplay = oTransactionFR.getUIImage(); // save as MainActivity class level

                DebugPhoneLogMsg("Go to display record fr");
                Common.LogInfoToSendInsert(
                    new LogInfo(
                        Java.Util.UUID.RandomUUID().ToString() // id
                        , "Submission" // logtype
                        , "FRSU" // logname
                        , Common.m_sLogSessionKey // session key
                        , m_oAppPreferences.getMachine() // machine
                        , m_oAppPreferences.getDeviceId() // device id
                        , this.Resources.GetString(Resource.String.version_label) // app version
                        , m_sUsername  // user name
                        , oTransactionFR.getSearchKey() // objectkey
                        , string.Empty // detailmsg
                        , 0 // processingtime
                        , DateTime.Now // datetime1
                        , "Record View" // prompt
                        , string.Empty
                        )
                        , ref m_sLastError);

                StartActivityForResult(intent, (int)Activities.DisplayRecordActivity);
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; return 1; }
            return 0;
        }
        /// <summary>
        /// Iris counterpart. It applies the same gating as the fingerprint overload through
        /// getResponseComplete, uses m_sIrisURL and the iris review-status set, and stores the
        /// record in m_oTransactionIrisDisplay.
        /// </summary>
        private int doDisplayRecord(TransactionIris oTransactionIris)
        {
            try
            {
                if(m_bNewUI == false)
                {
                    if(oTransactionIris.getResponseComplete() == false)
                    {
                        if(oTransactionIris.getTotalHitCount() == 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), "Waiting for response.");
                            return 0;
                        }
                    }
                    if(oTransactionIris.getTotalHitCount() == 0)
                    {
                        Common.makeAlert(this, Common.getAppName(this), "No Hit");
                        return 0;
                    }
                }

                Intent intent;
                if(m_bNewUI)
                    intent = new Intent(this, typeof(TransactionLandingActivity));
                else
                    intent = new Intent(this, typeof(DisplayRecordActivity));
                intent.PutExtra("URL", m_sIrisURL);                                               // pass url to IRSU
                intent.PutExtra("No CJIS Data", m_bNoCJISData);                               // pass no cjis data tag
                intent.PutExtra("Username", m_sUsername);                                     // pass username
                intent.PutExtra("TransactionType", "Iris");                                     // pass record type
                intent.PutExtra("TransactionIris"                                               // pass Transaction
                    , JsonConvert.SerializeObject(oTransactionIris, new JsonSerializerSettings()
                    { ReferenceLoopHandling = ReferenceLoopHandling.Ignore })
                    );
                Bundle bundle = new Bundle();
                bundle.PutStringArray("ResultTypesColored", m_sResultTypesColored);
                bundle.PutStringArray("ResultTypesColoredPrompts", m_sResultTypesColoredPrompts);
                bundle.PutStringArray("ResultTypesColoredHitValues", m_sResultTypesColoredHitValues);
                bundle.PutStringArray("ResultTypesColoredNoHitValues", m_sResultTypesColoredNoHitValues);
                bundle.PutStringArray("ResultTypesColoredPossibleHitValues", m_sResultTypesColoredPossibleHitValues);
                intent.PutExtras(bundle);
                intent.PutExtra("ReviewStatusVals", m_iIrisReviewStatusVals);
                intent.PutExtra("ReviewStatusDescriptions", m_sIrisReviewStatusDescriptions);
                intent.PutExtra("NumReviewStatusValues", m_iIrisNumReviewStatusValues);
                // Unlike the shared colored arrays, the text-blob and image-list type lists sent
                // here are the iris-specific ones.
                intent.PutStringArrayListExtra("ResultTypes_TextBlobType", m_sIrisResultTypes_TextBlobType);
                intent.PutIntegerArrayListExtra("SubResultTypesVals_ImageListType", m_iIrisSubResultTypesVals_ImageListType);
                m_dLastActivity = System.DateTime.Now.AddHours(2);
                m_oTransactionIrisDisplay = oTransactionIris; // save as MainActivity class level
                m_oUIImageDisplay = oTransactionIris.getUIImage(); // save as MainActivity class level

                DebugPhoneLogMsg("Go to display record iris");
                Common.LogInfoToSendInsert(
                    new LogInfo(
                        Java.Util.UUID.RandomUUID().ToString() // id
                        , "Submission" // logtype
                        , "IRSU" // logname
                        , Common.m_sLogSessionKey // session key
                        , m_oAppPreferences.getMachine() // machine
                        , m_oAppPreferences.getDeviceId() // device id
                        , this.Resources.GetString(Resource.String.version_label) // app version
                        , m_sUsername  // user name
                        , oTransactionIris.getSearchKey() // objectkey
                        , string.Empty // detailmsg
                        , 0 // processingtime
                        , DateTime.Now // datetime1
                        , "Record View" // prompt
                        , string.Empty
                        )
                        , ref m_sLastError);

                StartActivityForResult(intent, (int)Activities.DisplayRecordActivity);
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; return 1; }
            return 0;
        }

        /// <summary>
        /// Returns true as soon as any fingerprint transaction reports a pending count above 0, and
        /// false for an empty list. An exception, such as one from a null list, shows the error in
        /// the status line and also returns false.
        /// </summary>
        private bool AreAnyPendingFP()
        {
            try
            {
                // The scan stops at the first match, so for pending counts 0, 3, 1 it returns true
                // at the second item.
                for(int i = 0; i < m_oTransactionsFP.Count; i++)
                {
                    if(m_oTransactionsFP[i].getCountPending() > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; Common.setText(this, m_txtStatusMessage, m_sLastError); return false; }
        }
        /// <summary>
        /// Same scan over m_oTransactionsFR, returning false on an empty list or an exception in
        /// the same way.
        /// </summary>
        private bool AreAnyPendingFR()
        {
            try
            {
                for(int i = 0; i < m_oTransactionsFR.Count; i++)
                {
                    if(m_oTransactionsFR[i].getCountPending() > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; Common.setText(this, m_txtStatusMessage, m_sLastError); return false; }
        }
        /// <summary>
        /// Same scan over m_oTransactionsIris, with the same empty-list and exception results.
        /// </summary>
        private bool AreAnyPendingIris()
        {
            try
            {
                for(int i = 0; i < m_oTransactionsIris.Count; i++)
                {
                    if(m_oTransactionsIris[i].getCountPending() > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch(System.Exception e)
            { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message; Common.setText(this, m_txtStatusMessage, m_sLastError); return false; }
        }

    }
}
