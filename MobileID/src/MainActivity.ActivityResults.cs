/*
 * Handles the results of child screens that this activity started with StartActivityForResult,
 * choosing a branch by request code. Each result first clears the status line, records the time of
 * last activity and checks again which scanners and boards are present. Cases whose request code
 * ends in 2 come back from the device-type prompt: they power on the scanner and then open the
 * real capture or login screen with the matching code, whose result arrives in this method again.
 * Capture results move the captured files under names built from the pending transaction's key and
 * insert that transaction. Most failures call CleanTransactionNewObjects and show m_sLastError,
 * and any exception is caught and shown in an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Content.PM;
using Newtonsoft.Json;
using FPS;
using IRSU;
using System.IO;
using Newtonsoft.Json.Linq;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
		#region callback_code

        // called when an activity you launched exits, giving you the requestCode you started it with, the resultCode it returned, and any additional data from it
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Clearing the status line first means an error message from an earlier result does
            // not stay on screen; the branches below write to it again only when a power-on step
            // fails.
            Common.setText(this, m_txtStatusMessage, "");
			// Declared outside the try so the catch block can add it to the error text. Only the
			// two-single-fingers capture case moves it through "a" to "g", so an exception raised
			// in any other case reports an empty marker.
			string sCallBackPoint = "";
            try
            {
				DebugPhoneLogMsg ("OnActivityResult requestCode = " + requestCode.ToString ());
				DebugPhoneLogMsg ("OnActivityResult resultCode = " + resultCode.ToString ());
				// This runs on every result, so returning from any child screen counts as
				// activity. The login-prompt case below moves this value two hours ahead just
				// before it opens the login screen.
				m_dLastActivity = DateTime.Now;
				// The three presence flags are detected again on every result, so later steps read
				// the current hardware state. Here they are only written to the debug log, and
				// only for device types that Common.IsSICUIB accepts.
				m_bSICUIBBoardFound = detectSICUIBBoardPresent ();
				m_bFPScannerFound = detectFPScannerPresent();
				m_bIrisScannerFound = detectIrisScannerPresent ();
				if (Common.IsSICUIB (m_oAppPreferences.getDeviceType ())) 
				{
					DebugPhoneLogMsg("OnActivityResult m_bSICUIBBoardFound = " + m_bSICUIBBoardFound.ToString ());
				}
				if (Common.IsSICUIB (m_oAppPreferences.getDeviceType ())) 
				{
					DebugPhoneLogMsg("OnActivityResult m_bFPScannerFound = " + m_bFPScannerFound.ToString ());
				}
				if (Common.IsSICUIB (m_oAppPreferences.getDeviceType ())) 
				{
					DebugPhoneLogMsg("OnActivityResult m_bIrisScannerFound = " + m_bIrisScannerFound.ToString ());
				}
				// Every local is declared once, ahead of the switch. All sections of a C# switch
				// share one declaration space, so a name declared inside one case could not be
				// declared again in another.
				Intent oIntent = null;
                string sValue = "";
				Transaction oTransaction;
				TransactionFR oTransactionFR;
				TransactionIris oTransactionIris;
				Disposition oDisposition;
                bool bCaptured = false;
				bool bInitHappened = false;
				bool bInitErrorHappened = false;
				bool bIOErrorHappened = false;
				string sMessage = string.Empty;
				int iOldFinger1 = 0;
				int iOldFinger2 = 0;
		        DateTime dtCaptureDT;
		        DateTime dtCapture2DT;
				bool bCaptureOverride;
				bool bCapture2Override;
				string sFingers;
				string sFinger1FileName;
				string sFinger2FileName;
				string sFinger1FileNameWSQ;
				string sFinger2FileNameWSQ;
                bool bProperty;
				bool bUpdated = false;
				MemoryStream oMemoryStream = null;
				byte[] oBytes = null;
				bool bFilesExist;
                string sIrisRightFileName;
                string sIrisLeftFileName;
                DateTime dtCapture;
				// Cases that end with return skip the completion log lines and the call to
				// base.OnActivityResult at the bottom. Only cases that end with break, or that
				// fall off a code with no body, reach them.
				switch (requestCode)
				{
				    // A canceled update screen counts as "not updated" and its data is not read.
				    // After a real update the user is only told to restart. Otherwise a mandatory
				    // update ends the app, and an optional one lets initialization go ahead
				    // through InitTask.
				    case Common.ACTIVITYUPDATEGOVERMINT:
						if (resultCode == Android.App.Result.Canceled)
						{
							bUpdated = false;
						}
						else
						{
							// If the extra is missing, the value defaults to false, so the
							// not-updated path runs.
							bUpdated = data.GetBooleanExtra ("Updated", false);
						}
						if (bUpdated)
						{
							Common.makeAlert (this, Common.getAppName (this), "Application was updated; please restart.");
						}
						else
						{
							if (m_bMUUpdateRequired)
							{
								Common.makeAlert (this, Common.getAppName (this), "The application update is mandatory to continue using this app.");
								// The code returns here instead of breaking, so no InitTask starts
								// for an app that is finishing.
								doFinish ();
								return;
							}
							m_oInitTask = new InitTask (this);
							m_oInitTask.Execute ();
						}
						break;

					// Both URL and DeviceType must be non-empty before anything is stored. Unlike
					// the ACTIVITYCHANGEURL case, this path leaves the local transaction stores
					// and lists alone and only asks for a restart.
					case Common.ACTIVITYCHANGEURLTEMP:
						if (resultCode == Android.App.Result.Canceled)
						{
							Common.makeAlert (this, Common.getAppName (this), "Cancelled.");
							return;
						}
						if (String.IsNullOrEmpty (data.GetStringExtra ("URL")))
						{
							Common.makeAlert (this, Common.getAppName (this), "URL cannot be empty.");
							return;
						}

						if (String.IsNullOrEmpty (data.GetStringExtra ("DeviceType")))
						{
							Common.makeAlert (this, Common.getAppName (this), "DeviceType cannot be empty.");
							return;
						}

						// The registration-checked and device-info-submitted flags are reset
						// before the new URL and type are saved, so both steps run again against
						// the new endpoint.
						m_oAppPreferences.putRegistrationChecked (false);
						m_oAppPreferences.putDeviceInfoSubmitted (false);
						m_oAppPreferences.putURL (data.GetStringExtra ("URL"));
						m_oAppPreferences.putDeviceType (data.GetStringExtra ("DeviceType"));
						Common.makeAlert (this, Common.getAppName (this), "URL saved." + Environment.NewLine + Environment.NewLine + "Close the app and login for changes to take effect.");
						break;

                    // A cancel, an empty URL and an unchanged URL all return without changes. A
                    // new URL resets the registration flags, saves the URL, empties all four local
                    // transaction kinds and disables capture until the app is restarted.
                    case Common.ACTIVITYCHANGEURL:
                        if (resultCode == Android.App.Result.Canceled)
                        {
                            return;
                        }
                        sValue = data.GetStringExtra("URL");
						if (String.IsNullOrEmpty(sValue))
						{
							Common.makeAlert (this, Common.getAppName (this), "URL cannot be empty.");
							return;
						}

						// The comparison is exact and case-sensitive, so a URL that differs only
						// in letter case counts as a change and wipes the stores.
						if (m_sURL.Equals (sValue))
						{
							return;
						}

						m_oAppPreferences.putRegistrationChecked (false);
						m_oAppPreferences.putDeviceInfoSubmitted (false);
						m_oAppPreferences.putURL (sValue);
						// Before login the stores are not open yet and the adapters not made.
						initLocalDBs ();
						// Each of the four kinds (FP, FR, Iris, Enroll) is reset in the same
						// order: truncate the store, clear the in-memory list, set its changed
						// flag, give the empty list to the adapter, then notify the list view.
						m_oDataSrcFP.Truncate ();
						m_oTransactionsFP.Clear ();
						m_bListChanged = true;
						m_oAdapterFP.updateData (m_oTransactionsFP);
						m_oAdapterFP.NotifyDataSetChanged ();
						m_oDataSrcFR.Truncate ();
						m_oTransactionsFR.Clear ();
						m_bListChangedFR = true;
						m_oAdapterFR.updateData (m_oTransactionsFR);
						m_oAdapterFR.NotifyDataSetChanged ();
						m_oDataSrcIris.Truncate ();
						m_oTransactionsIris.Clear ();
						m_bListChangedIris = true;
						m_oAdapterIris.updateData (m_oTransactionsIris);
						m_oAdapterIris.NotifyDataSetChanged ();
						m_oDataSrcEnroll.Truncate ();
						m_oTransactionsEnroll.Clear ();
						m_bListChangedEnroll = true;
						m_oAdapterEnroll.updateData (m_oTransactionsEnroll);
						m_oAdapterEnroll.NotifyDataSetChanged ();
						Common.makeAlert (this, Common.getAppName (this), "URL was changed." + Environment.NewLine + Environment.NewLine + "Close the app and login again for the URL change to take effect.");
						// The four capture buttons are turned off until restart. Each image button
						// then copies the Enabled state of its text button, so the two stay in
						// step.
						Common.setEnabled (this, m_btnCaptureOneFP, false);
						Common.setEnabled (this, m_btnCaptureOneFR, false);
						Common.setEnabled (this, m_btnCaptureOneIris, false);
						Common.setEnabled (this, m_btnCaptureOneEnroll, false);
						Common.setEnabled (this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneFR, m_btnCaptureOneFR.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneIris, m_btnCaptureOneIris.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneEnroll, m_btnCaptureOneEnroll.Enabled);
                        break;

					// Works the same way as the URL change, but compares with the stored device
					// type, and it ignores an empty value silently instead of showing an alert.
					case Common.ACTIVITYCHANGEDEVICETYPE:
						if (resultCode == Android.App.Result.Canceled)
						{
							return;
						}
						sValue = data.GetStringExtra("DeviceType");
						if (String.IsNullOrEmpty(sValue))
						{
							return;
						}
						if (m_oAppPreferences.getDeviceType().Equals(sValue))
						{
							return;
						}
						m_oAppPreferences.putRegistrationChecked (false);
						m_oAppPreferences.putDeviceInfoSubmitted (false);
						m_oAppPreferences.putDeviceType (sValue);
						initLocalDBs ();
						m_oDataSrcFP.Truncate ();
						m_oTransactionsFP.Clear ();
						m_bListChanged = true;
						m_oAdapterFP.updateData(m_oTransactionsFP);
						m_oAdapterFP.NotifyDataSetChanged ();
						m_oDataSrcFR.Truncate ();
						m_oTransactionsFR.Clear ();
						m_bListChangedFR = true;
						m_oAdapterFR.updateData (m_oTransactionsFR);
						m_oAdapterFR.NotifyDataSetChanged ();
						m_oDataSrcIris.Truncate ();
						m_oTransactionsIris.Clear ();
						m_bListChangedIris = true;
						m_oAdapterIris.updateData (m_oTransactionsIris);
						m_oAdapterIris.NotifyDataSetChanged ();
						m_oDataSrcEnroll.Truncate ();
						m_oTransactionsEnroll.Clear ();
						m_bListChangedEnroll = true;
						m_oAdapterEnroll.updateData (m_oTransactionsEnroll);
						m_oAdapterEnroll.NotifyDataSetChanged ();
						Common.makeAlert (this, Common.getAppName (this), "Device Type was changed." + Environment.NewLine + Environment.NewLine + "Close the app and login again for the change to take effect.");
						Common.setEnabled (this, m_btnCaptureOneFP, false);
						Common.setEnabled (this, m_btnCaptureOneFR, false);
						Common.setEnabled (this, m_btnCaptureOneIris, false);
						Common.setEnabled (this, m_btnCaptureOneEnroll, false);
						Common.setEnabled (this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneFR, m_btnCaptureOneFR.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneIris, m_btnCaptureOneIris.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneEnroll, m_btnCaptureOneEnroll.Enabled);
                        break;

					// Result of the screen that reads the fingerprint scanner's serial number
					// during startup. On success it stores the device id and scanner SDK, starts
					// the services and then runs MUTask.
					case Common.ACTIVITYCAPTUREFPSN:
						if (resultCode == Android.App.Result.Canceled) 
						{
							DebugPhoneLogMsg ("Canceled: Get sn from fp scanner");
							return;
						}
						else
						{
							DebugPhoneLogMsg ("Returned: Get sn from fp scanner");
							Common.doGC ();
							// The scanner serial number becomes the device id used in later log
							// records and requests. The IB screen sends it only when it differs from the stored one.
							m_sDeviceSerialNumber = data.GetStringExtra ("DeviceId") ?? m_oAppPreferences.getDeviceId ();
							// The id is written back even when it came from preferences unchanged,
							// so the stored value and m_sDeviceSerialNumber always match after
							// this step.
							m_oAppPreferences.putDeviceId (m_sDeviceSerialNumber);
							sValue = data.GetStringExtra ("ScannerSDK");
							// A ScannerSDK value of three characters or fewer is ignored and the
							// stored one is kept, as when the extra is missing (the IB screen stores it itself).
							if (sValue != null && sValue.Length > 3)
							{
								m_oAppPreferences.putScannerSDK (sValue);
							}
							// The order matters: the device id and SDK are stored first, then the
							// services start, then MUTask runs.
							doStartServices ();
							m_oMUTask = new MUTask (this);
							m_oMUTask.Execute ();
						}
						break;
					
					// m_bTestScanner is cleared before the result is checked, so both a cancel and
					// a completed test leave test mode. The ACTIVITYTESTFPSCANNER2 path sets it to
					// true.
					case Common.ACTIVITYTESTFPSCANNER:
						m_bTestScanner = false;
						if (resultCode == Android.App.Result.Canceled) 
						{
							DebugPhoneLogMsg ("Canceled: Test fp scanner");
							return;
						}
						else
						{
							sValue = data.GetStringExtra("ScannerSDK");
							// This uses the same rule of more than three characters as the
							// serial-number case: a shorter value leaves the stored ScannerSDK
							// unchanged.
							if (sValue.Length > 3)
							{
								m_oAppPreferences.putScannerSDK (sValue);
							}
							DebugPhoneLogMsg ("Returned: Test fp scanner");
							Common.doGC ();
						}
						break;
					
					// Iris test result. The iris serial number is stored only when the screen
					// returned a non-empty value. m_bTestScanner is cleared here as in the
					// fingerprint test case.
					case Common.ACTIVITYTESTIRISSCANNER:
						m_bTestScanner = false;
						if (resultCode == Android.App.Result.Canceled) 
						{
							DebugPhoneLogMsg ("Canceled: Test iris scanner");
							return;
						}
						else
						{
							DebugPhoneLogMsg ("Returned: Test iris scanner");
							Common.doGC ();
							sValue = data.GetStringExtra ("SerialNumber");
							if (!String.IsNullOrEmpty(sValue))
							{
								m_oAppPreferences.putIrisSerialNumber (sValue);
							}
						}
						break;



					// Return from the device-type prompt before a fingerprint scanner test. A
					// cancel carrying AutoLogoff writes an exit log record and finishes; a plain
					// cancel is only logged. On success the scanner is powered on and the test
					// screen opens, and its result comes back to the ACTIVITYTESTFPSCANNER case.
					case Common.ACTIVITYTESTFPSCANNER2:
						if (resultCode == Android.App.Result.Canceled) 
						{
							if (data.GetBooleanExtra ("AutoLogoff", false)) 
							{
								DebugPhoneLogMsg ("AutoLogoff: DeviceType prompt for test fp scanner");
								// Each log record gets a new random UUID as its id and carries the
								// session key, machine, device id, app name and user, followed by
								// the event text.
								Common.LogInfoToSendInsert (new LogInfo (Java.Util.UUID.RandomUUID ().ToString (), "App", "FPS",
									Common.m_sLogSessionKey, m_oAppPreferences.getMachine (), m_oAppPreferences.getDeviceId (),
									Resources.GetString (Resource.String.AppName), m_sUsername,
									string.Empty, string.Empty, 0, DateTime.Now,
									"App Exit Timeout FP", string.Empty), ref m_sLastError);
								doFinish ();
							}
							else
							{
								DebugPhoneLogMsg ("Canceled: DeviceType prompt for test fp scanner");
							}
							return;
						}
						else
						{
							DebugPhoneLogMsg ("Returned: DeviceType prompt for test fp scanner");
							// The two flags select the fingerprint side here; the iris prompt
							// cases pass (false, true). A non-zero return leaves the reason in
							// m_sLastError, which is shown both as an alert and on the status
							// line.
							if (doDeviceTypeInitAndPowerOn ("TestFPScanner2", true, false) != 0)
							{
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								Common.setText (this, m_txtStatusMessage, m_sLastError);
								return;
							}
							DebugPhoneLogMsg ("Go to test fp scanner after DeviceType power button");
							// This is set before the scanner screen opens, and cleared again when
							// its result reaches the ACTIVITYTESTFPSCANNER case.
							m_bTestScanner = true;
							// A test capture uses the fixed finger list "RI,LI" and 2 for both
							// finger arguments. It also uses the shared temporary WSQ and BMP
							// paths that the capture cases later rename.
							Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(), 
								this,
								m_oAppPreferences.getAppName(),
								false,
								false,
								false,
								false,
								false,
								"RI,LI",
								2,
								2,
								m_sFP1FileNameWSQ,
								m_sFP1FileNameBMP,
								m_sFP2FileNameWSQ,
								m_sFP2FileNameBMP,
								m_oAppPreferences.getFPCaptureBeep(),
								m_oAppPreferences.getFPCaptureVibrate(),
								m_oAppPreferences.getFPCaptureAutoNext(),
								m_oAppPreferences.getFPCaptureNFIQScore(),
								m_oAppPreferences.getFPCaptureNFIQThreshold(),
								m_oAppPreferences.getDeviceId(),
								ACTIVITYTESTFPSCANNER,
								false,
								false,
								true,
								m_bFPAllowManualCapture);
						}
						break;

					// Iris version of the test prompt. It powers on with the iris flag set and
					// opens the iris screen with ACTIVITYTESTIRISSCANNER, so its result lands in
					// the iris test case above.
					case Common.ACTIVITYTESTIRISSCANNER2:
						if (resultCode == Android.App.Result.Canceled) 
						{
							if (data.GetBooleanExtra ("AutoLogoff", false)) 
							{
								DebugPhoneLogMsg ("AutoLogoff: DeviceType prompt for test iris scanner");
								Common.LogInfoToSendInsert (new LogInfo (Java.Util.UUID.RandomUUID ().ToString (), "App", "FPS",
									Common.m_sLogSessionKey, m_oAppPreferences.getMachine (), m_oAppPreferences.getDeviceId (),
									Resources.GetString (Resource.String.AppName), m_sUsername,
									string.Empty, string.Empty, 0, DateTime.Now,
									"App Exit Timeout Iris", string.Empty), ref m_sLastError);
								doFinish ();
							}
							else
							{
								DebugPhoneLogMsg ("Canceled: DeviceType prompt for test iris scanner");
							}
							return;
						}
						else
						{
							DebugPhoneLogMsg ("Returned: DeviceType prompt for test iris scanner");
							if (doDeviceTypeInitAndPowerOn ("TestIrisScanner2", false, true) != 0)
							{
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								Common.setText (this, m_txtStatusMessage, m_sLastError);
								return;
							}
							DebugPhoneLogMsg ("Go to test iris scanner after DeviceType power button");
							m_bTestScanner = true;
							Common.DoIrisScannerActivity(m_oAppPreferences.getDeviceType(), 
								this,
								m_sIrisRightFileNamePNG,
								m_sIrisLeftFileNamePNG,
								ACTIVITYTESTIRISSCANNER,
								true);
						}
						break;

					// Prompt shown before the serial number is read at startup. Any cancel
					// finishes the app, with no AutoLogoff check. On success the scanner screen
					// opens with ACTIVITYCAPTUREFPSN, whose result is handled in the case above
					// that stores the device id.
					case Common.ACTIVITYCAPTUREFPSN2:
						if (resultCode == Android.App.Result.Canceled) 
						{
							DebugPhoneLogMsg ("Canceled: DeviceType prompt for get sn from fp scanner");
							doFinish ();
							return;
						}
						else
						{
							DebugPhoneLogMsg ("Returned: DeviceType prompt for get sn from fp scanner");
							if (doDeviceTypeInitAndPowerOn ("OnCreateSN2", true, false) != 0)
							{
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								Common.setText (this, m_txtStatusMessage, m_sLastError);
								return;
							}
							DebugPhoneLogMsg ("Go to get sn from fp scanner after DeviceType power button");
							Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(), 
								this,
								m_oAppPreferences.getAppName(),
								true,
								false,
								false,
								false,
								false,
								"RI,LI",
								2,
								2,
								m_sFP1FileNameWSQ,
								m_sFP1FileNameBMP,
								m_sFP2FileNameWSQ,
								m_sFP2FileNameBMP,
								m_oAppPreferences.getFPCaptureBeep(),
								m_oAppPreferences.getFPCaptureVibrate(),
								m_oAppPreferences.getFPCaptureAutoNext(),
								m_oAppPreferences.getFPCaptureNFIQScore(),
								m_oAppPreferences.getFPCaptureNFIQThreshold(),
								m_oAppPreferences.getDeviceId(),
								ACTIVITYCAPTUREFPSN,
								true,
								false,
								false,
								false);
						}
						break;

					// Prompt shown before login. A cancel finishes the app. On success the scanner
					// is powered on and LoginActivity opens, receiving the connection, device and
					// login-policy settings as extras.
					case Common.ACTIVITYLOGIN2:
						if (resultCode == Android.App.Result.Canceled) 
						{
							DebugPhoneLogMsg ("Canceled: DeviceType prompt for login");
							doFinish ();
							return;
						}
						else
						{
							DebugPhoneLogMsg ("Returned: DeviceType prompt for login");
							if (doDeviceTypeInitAndPowerOn ("Login2", true, false) != 0)
							{
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								Common.setText (this, m_txtStatusMessage, m_sLastError);
								return;
							}
							oIntent = new Intent (this, typeof(LoginActivity));
							oIntent.PutExtra ("URL", m_sURL);
							oIntent.PutExtra ("Machine", m_oAppPreferences.getMachine ());
							oIntent.PutExtra ("MachineType", m_oAppPreferences.getMachineType ());
							oIntent.PutExtra ("DeviceId", m_oAppPreferences.getDeviceId ());
							oIntent.PutExtra ("DeviceType", m_oAppPreferences.getDeviceType ());
							oIntent.PutExtra ("RequireUserFinger", m_bRequireUserFinger);
							oIntent.PutExtra ("AllowUserFingerEnroll", m_bAllowUserFingerEnroll);
							oIntent.PutExtra ("UserAllowedFingers", m_sUserAllowedFingers);
							oIntent.PutExtra ("RememberLastUsername", m_bRememberLastUsername);
							oIntent.PutExtra ("NoPassword", m_bNoPassword);
							oIntent.PutExtra ("PasswordForEnrollOnly", m_bPasswordForEnrollOnly);
							oIntent.PutExtra ("ADFS", m_bADFS);
							oIntent.PutExtra ("ADFSURL", m_sADFSURL);
							oIntent.PutExtra ("ADFSURLReplaceValue", m_sADFSURLReplaceValue);
							oIntent.PutExtra ("ADFSLogout", m_bADFSLogout);
							oIntent.PutExtra ("RFP", m_bRFP);
							// The login screen is always opened with Iris set to false from this
							// path.
							oIntent.PutExtra ("Iris", false);
							// Setting the activity time two hours ahead keeps the login screen
							// from being counted as idle. The next result resets it to the current
							// time at the top of this method.
							m_dLastActivity = DateTime.Now.AddHours (2);
							DebugPhoneLogMsg ("Go to login after DeviceType power button");
							StartActivityForResult (oIntent, Common.ACTIVITYLOGIN);
						}
						break;

					// Prompt shown before the user's own finger is captured for login. A cancel
					// finishes the app. On success the scanner screen opens with the
					// enrolled-finger list and the saved logon finger, and its result goes to the
					// ACTIVITYCAPTUREFPUSER case.
					case Common.ACTIVITYCAPTUREFPUSER2:
						if (resultCode == Android.App.Result.Canceled) 
						{
							DebugPhoneLogMsg ("Canceled: DeviceType prompt for capture user finger");
							doFinish ();
							return;
						}
						else
						{
							DebugPhoneLogMsg ("Returned: DeviceType prompt for capture user finger");
							if (doDeviceTypeInitAndPowerOn ("CaptureUserFP2", true, false) != 0)
							{
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								Common.setText (this, m_txtStatusMessage, m_sLastError);
								return;
							}
                            // Whatever its earlier value, the verify-failed flag is false from
                            // here on, so this capture attempt starts with a cleared failure
                            // state.
                            if (m_bUserVerifyFailed)
                            {
                                m_bUserVerifyFailed = false;
                            }
							DebugPhoneLogMsg ("Go to capture user finger after DeviceType power button");
							Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(), 
								this,
								m_oAppPreferences.getAppName(),
							    false,
								false,
								false,
								true,
								false,
								m_sUserEnrolledFingers,
							    Common.getFingerNumberByLabelTwoCharacter(m_oAppPreferences.getLogonFinger().ToString()),
								2,
								m_sFP1FileNameWSQ,
								m_sFP1FileNameBMP,
								m_sFP2FileNameWSQ,
								m_sFP2FileNameBMP,
								m_oAppPreferences.getFPCaptureBeep(),
								m_oAppPreferences.getFPCaptureVibrate(),
								m_oAppPreferences.getFPCaptureAutoNext(),
								m_oAppPreferences.getFPCaptureNFIQScore(),
								m_oAppPreferences.getFPCaptureNFIQThreshold(),
								m_oAppPreferences.getDeviceId(),
								ACTIVITYCAPTUREFPUSER,
								true,
								false,
								false,
								false);
						}
						break;

					// The FP capture button is turned on again before the result is checked, so it
					// is usable after a cancel, a failure or a success. A cancel also drops the
					// pending new transaction objects.
					case Common.ACTIVITYCAPTUREFPSTWOSINGLE2:
						Common.setEnabled (this, m_btnCaptureOneFP, true);
						Common.setEnabled (this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
						if (resultCode == Android.App.Result.Canceled) 
						{
							if (data.GetBooleanExtra ("AutoLogoff", false)) 
							{
								DebugPhoneLogMsg ("AutoLogoff: DeviceType prompt for capture two fingers");
								Common.LogInfoToSendInsert (new LogInfo (Java.Util.UUID.RandomUUID ().ToString (), "App", "FPS",
									Common.m_sLogSessionKey, m_oAppPreferences.getMachine (), m_oAppPreferences.getDeviceId (),
									Resources.GetString (Resource.String.AppName), m_sUsername,
									string.Empty, string.Empty, 0, DateTime.Now,
									"App Exit Timeout FP", string.Empty), ref m_sLastError);
								doFinish ();
							}
							else
							{
								DebugPhoneLogMsg ("Canceled: DeviceType prompt for capture two fingers");
							}
							CleanTransactionNewObjects ();
							return;
						}
						else
						{
							DebugPhoneLogMsg ("Returned: DeviceType prompt for capture two fingers");
							if (doDeviceTypeInitAndPowerOn ("CaptureFPsTwoSingle2", true, false) != 0)
							{
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								Common.setText (this, m_txtStatusMessage, m_sLastError);
								return;
							}
							DebugPhoneLogMsg ("Go to capture two fingers after DeviceType power button");
							// The allowed fingers and the current pair m_iFinger1 and m_iFinger2
							// go to the scanner, and its result comes back to the
							// ACTIVITYCAPTUREFPSTWOSINGLE case, which builds and inserts the
							// transaction.
							Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(), 
								this,
								m_oAppPreferences.getAppName(),
								false,
								false,
								false,
								false,
								true,
								m_sAllowedFingers,
								m_iFinger1,
								m_iFinger2,
								m_sFP1FileNameWSQ,
								m_sFP1FileNameBMP,
								m_sFP2FileNameWSQ,
								m_sFP2FileNameBMP,
								m_oAppPreferences.getFPCaptureBeep(),
								m_oAppPreferences.getFPCaptureVibrate(),
								m_oAppPreferences.getFPCaptureAutoNext(),
								m_oAppPreferences.getFPCaptureNFIQScore(),
								m_oAppPreferences.getFPCaptureNFIQThreshold(),
								m_oAppPreferences.getDeviceId(),
								ACTIVITYCAPTUREFPSTWOSINGLE,
								true,
								true,
								false,
								m_bFPAllowManualCapture);
						}
						break;

					// Powers on with the iris flag set (false, true), like the iris test path.
					case Common.ACTIVITYCAPTUREIRISES2:
						// As in the two-finger prompt, the iris button is turned on first. A
						// cancel drops the pending objects, and success opens the iris screen with
						// ACTIVITYCAPTUREIRISES.
						Common.setEnabled (this, m_btnCaptureOneIris, true);
						Common.setEnabled (this, m_imgbtnCaptureOneIris, m_btnCaptureOneIris.Enabled);
						if (resultCode == Result.Canceled) 
						{
							if (data.GetBooleanExtra ("AutoLogoff", false)) 
							{
								DebugPhoneLogMsg ("AutoLogoff: DeviceType prompt for capture irises");
								Common.LogInfoToSendInsert (new LogInfo (Java.Util.UUID.RandomUUID ().ToString (), "App", "FPS",
									Common.m_sLogSessionKey, m_oAppPreferences.getMachine (), m_oAppPreferences.getDeviceId (),
									Resources.GetString (Resource.String.AppName), m_sUsername,
									string.Empty, string.Empty, 0, DateTime.Now,
									"App Exit Timeout Iris", string.Empty), ref m_sLastError);
								doFinish ();
							}
							else
							{
								DebugPhoneLogMsg ("Canceled: DeviceType prompt for capture irises");
							}
							CleanTransactionNewObjects ();
							return;
						}
						else
						{
							DebugPhoneLogMsg ("Returned: DeviceType prompt for capture irises");
							if (doDeviceTypeInitAndPowerOn ("IrisCapture2", false, true) != 0)
							{
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								Common.setText (this, m_txtStatusMessage, m_sLastError);
								return;
							}
							DebugPhoneLogMsg ("Go to capture irises after DeviceType power button");
							Common.DoIrisScannerActivity(m_oAppPreferences.getDeviceType(), 
								this,
								m_sIrisRightFileNamePNG,
								m_sIrisLeftFileNamePNG,
								ACTIVITYCAPTUREIRISES,
								true);
						}
						break;

					#region ListingAndReview

					// AutoLogoff is checked before the result code, so a timed-out display screen
					// ends the app even when it returned Canceled. The old UI saves nothing. Only
					// one of the FP, FR and Iris views is handled, tested in that order.
					case Common.ACTIVITYDISPLAYRECORD:
						DebugPhoneLogMsg ("Returned: Display record");
						if (data.GetBooleanExtra ("AutoLogoff", false)) 
						{
							Common.LogInfoToSendInsert (new LogInfo (Java.Util.UUID.RandomUUID ().ToString (), "App", "FPS",
								Common.m_sLogSessionKey, m_oAppPreferences.getMachine (), m_oAppPreferences.getDeviceId (),
								Resources.GetString (Resource.String.AppName), m_sUsername,
								string.Empty, string.Empty, 0, DateTime.Now,
								"App Exit Timeout DisplayRecord", string.Empty), ref m_sLastError);
							doFinish ();
							return;
						}
						if (resultCode == Android.App.Result.Canceled) 
						{
							return;
						}
						if (!m_bNewUI)
						{
							return;
						}
						if (m_oAppPreferences.getFPView ())
						{
							if (data.GetStringExtra ("Transaction") != null) 
							{
								// The returned record arrives as JSON. The display image is set
								// from m_oUIImageDisplay on the copy before it is saved.
								oTransaction = JsonConvert.DeserializeObject<Transaction> (data.GetStringExtra ("Transaction"));
								oTransaction.setUIImage (m_oUIImageDisplay);
								// A pending review is logged and queued as an FP Disposition
								// first. The send flag is cleared and one review is marked done
								// only after DispositionToSendInsert returns 0. A failure returns
								// before TransactionUpdate, so nothing from the returned record is
								// saved.
								if (oTransaction.getSendReviewToServer ()) 
								{
									Common.LogInfoToSendInsert (new LogInfo (Java.Util.UUID.RandomUUID ().ToString (), "Submission", "FPS",
										Common.m_sLogSessionKey, m_oAppPreferences.getMachine (), m_oAppPreferences.getDeviceId (),
										Resources.GetString (Resource.String.AppName), m_sUsername,
										oTransaction.getSearchKey (), string.Empty, 0, DateTime.Now,
										"Disposition Entered", oTransaction.getReviewComment ()), ref m_sLastError);
									oDisposition = new Disposition ();
									oDisposition.setTransactionType ("FP");
									oDisposition.setSearchKey (oTransaction.getSearchKey ());
									oDisposition.setUserName (oTransaction.getUserName ());
									oDisposition.setVal (oTransaction.getReviewStatusVal ());
									oDisposition.setComment (oTransaction.getReviewComment ());
									if (DispositionToSendInsert (oDisposition) != 0) 
									{
										Common.makeAlert (this, Common.getAppName (this), m_sLastError);
										return;
									}
									oTransaction.setSendReviewToServer (false);
									oTransaction.setOneReviewDone (true);
								}
								// The record is saved even when no review was pending, so other
								// changes made on the display screen are kept.
								if (TransactionUpdate (oTransaction) != 0)
								{
									Common.makeAlert (this, Common.getAppName (this), m_sLastError);
									return;
								}
							}
						}
						else if (m_oAppPreferences.getFRView ())
						{
							if (data.GetStringExtra ("TransactionFR") != null) 
							{
								// FR version of the same flow: the log source is "FRSU", the
								// disposition type is "FR", and the record is saved with
								// TransactionFRUpdate.
								oTransactionFR = JsonConvert.DeserializeObject<TransactionFR> (data.GetStringExtra ("TransactionFR"));
								oTransactionFR.setUIImage (m_oUIImageDisplay);
								if (oTransactionFR.getSendReviewToServer ()) 
								{
									Common.LogInfoToSendInsert (new LogInfo (Java.Util.UUID.RandomUUID ().ToString (), "Submission", "FRSU",
										Common.m_sLogSessionKey, m_oAppPreferences.getMachine (), m_oAppPreferences.getDeviceId (),
										Resources.GetString (Resource.String.AppName), m_sUsername,
										oTransactionFR.getSearchKey (), string.Empty, 0, DateTime.Now,
										"Disposition Entered", oTransactionFR.getReviewComment ()), ref m_sLastError);
									oDisposition = new Disposition ();
									oDisposition.setTransactionType ("FR");
									oDisposition.setSearchKey (oTransactionFR.getSearchKey ());
									oDisposition.setUserName (oTransactionFR.getUserName ());
									oDisposition.setVal (oTransactionFR.getReviewStatusVal ());
									oDisposition.setComment (oTransactionFR.getReviewComment ());
									if (DispositionToSendInsert (oDisposition) != 0) 
									{
										Common.makeAlert (this, Common.getAppName (this), m_sLastError);
										return;
									}
									oTransactionFR.setSendReviewToServer (false);
									oTransactionFR.setOneReviewDone (true);
								}
								if (TransactionFRUpdate (oTransactionFR) != 0)
								{
									Common.makeAlert (this, Common.getAppName (this), m_sLastError);
									return;
								}
							}
						}
						else if (m_oAppPreferences.getIrisView ())
						{
							if (data.GetStringExtra ("TransactionIris") != null) 
							{
								// Iris version: the log source is "IRSU", the disposition type is
								// "Iris", and the record is saved with TransactionIrisUpdate.
								oTransactionIris = JsonConvert.DeserializeObject<TransactionIris> (data.GetStringExtra ("TransactionIris"));
								oTransactionIris.setUIImage (m_oUIImageDisplay);
								if (oTransactionIris.getSendReviewToServer ()) 
								{
									Common.LogInfoToSendInsert (new LogInfo (Java.Util.UUID.RandomUUID ().ToString (), "Submission", "IRSU",
										Common.m_sLogSessionKey, m_oAppPreferences.getMachine (), m_oAppPreferences.getDeviceId (),
										Resources.GetString (Resource.String.AppName), m_sUsername,
										oTransactionIris.getSearchKey (), string.Empty, 0, DateTime.Now,
										"Disposition Entered", oTransactionIris.getReviewComment ()), ref m_sLastError);
									oDisposition = new Disposition ();
									oDisposition.setTransactionType ("Iris");
									oDisposition.setSearchKey (oTransactionIris.getSearchKey ());
									oDisposition.setUserName (oTransactionIris.getUserName ());
									oDisposition.setVal (oTransactionIris.getReviewStatusVal ());
									oDisposition.setComment (oTransactionIris.getReviewComment ());
									if (DispositionToSendInsert (oDisposition) != 0) 
									{
										Common.makeAlert (this, Common.getAppName (this), m_sLastError);
										return;
									}
									oTransactionIris.setSendReviewToServer (false);
									oTransactionIris.setOneReviewDone (true);
								}
								if (TransactionIrisUpdate (oTransactionIris) != 0)
								{
									Common.makeAlert (this, Common.getAppName (this), m_sLastError);
									return;
								}
							}
						}
						break;
			#endregion

                    #region ACTIVITYRETENTION

                    case Common.ACTIVITYRETENTION:
                        if (resultCode == Android.App.Result.Canceled)
                        {
                            return;
                        }
                        // An empty or missing value falls back to "12 Hours". The value is stored
                        // before it is applied, so it stays saved even if applying it fails.
                        sValue = data.GetStringExtra("Retention");
                        if (String.IsNullOrEmpty(sValue))
                        {
                            sValue = "12 Hours";
                        }
                        m_oAppPreferences.putRetention(sValue);
                        // Retention is applied to FP, FR, Iris and Enroll in that order. The first
                        // non-zero return shows m_sLastError and stops, so the later kinds keep
                        // their old contents.
                        if (applyTransactionRetention() != 0)
                        {
                            Common.makeAlert (this, Common.getAppName (this), m_sLastError);
                            return;
                        }
						if (applyTransactionFRRetention() != 0)
						{
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						if (applyTransactionIrisRetention() != 0)
						{
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						if (applyTransactionEnrollRetention() != 0)
						{
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						break;

                    #endregion

                    #region ACTIVITYSETRFP

                    case Common.ACTIVITYSETRFP:
                        if (resultCode == Android.App.Result.Canceled)
                        {
                            return;
                        }
                        // An empty RFP is ignored. Otherwise the label is updated and the spinner
                        // is moved to the position that its ArrayAdapter reports for the same
                        // string.
                        sValue = data.GetStringExtra("RFP");
                        if (String.IsNullOrEmpty(sValue))
                        {
                            return;
                        }
                        m_sRFP = sValue;
						Common.setText (this, m_txtRFP, "RFP: " + m_sRFP);
                        m_spinRFP.SetSelection(((ArrayAdapter)m_spinRFP.Adapter).GetPosition(m_sRFP));
                        break;
			#endregion

                    // Request code 11. The Transaction is read as a serializable extra
                    // here, not as JSON as in the display-record case.
                    case ACTIVITYREVIEW:
                        if (resultCode == Android.App.Result.Canceled)
                        {
                            return;
                        }
                        // The serializable extra is cast through object to Transaction and then
                        // saved with TransactionUpdate. A failed save shows m_sLastError.
                        oTransaction = (Transaction)(object)data.GetSerializableExtra("Transaction");
                        if (TransactionUpdate(oTransaction) != 0)
                        {
                            Common.makeAlert (this, Common.getAppName (this), m_sLastError);
                            return;
                        }
                        break;

                    #region ACTIVITYENROLLFPINSTRUCTIONS

                    // A cancel, or a result whose Enrolled extra is false, finishes the app. Only
                    // a confirmed enrollment goes on to finishInitialSetup.
                    case Common.ACTIVITYENROLLFPINSTRUCTIONS:
                        if (resultCode == Android.App.Result.Canceled)
                        {
                            doFinish();
                            return;
                        }
						if (!data.GetBooleanExtra ("Enrolled", false)) 
						{
							Common.makeToastSelvidor (this, "ACTIVITYLOGIN cancelled", ToastLength.Short);
							doFinish ();
							return;
						}
						Common.logMsg ("after ACTIVITYENROLLFPINSTRUCTIONS: do finishInitialSetup");
						if (finishInitialSetup () != 0)
						{
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
                        break;
			#endregion

                    #region ACTIVITYLOGIN

                    // Login result. A cancel or an empty username finishes the app. Two usernames,
                    // compared without regard to case, are handled before anything is logged:
                    // "TRAIN" is refused and the app stays open, and "DWPCHANGEURL" opens
                    // CheckURLActivity, whose result goes to the ACTIVITYCHANGEURL case.
                    case Common.ACTIVITYLOGIN:
                        if (resultCode == Android.App.Result.Canceled)
                        {
                            Common.logMsg ("ACTIVITYLOGIN canceled");
							DebugPhoneLogMsg ("Canceled: Login");
							Common.makeToastSelvidor (this, "ACTIVITYLOGIN cancelled", ToastLength.Short);
							doFinish ();
							return;
                        }
                        m_sUsername = data.GetStringExtra("Username");
						DebugPhoneLogMsg ("Returned: Login; Username = " + m_sUsername);
						if (String.IsNullOrEmpty (m_sUsername)) 
						{
							Common.makeToastSelvidor (this, "ACTIVITYLOGIN Username empty", ToastLength.Short);
							doFinish ();
							return;
						}
                        if (m_sUsername.Equals("TRAIN", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The username is cleared so no later step runs under it. The method
                            // returns without finishing, leaving the app at its current screen.
                            m_sUsername = "";
                            Common.makeAlert(this, Common.getAppName (this), "Training mode currently not supported.");
                            return;
                        }
                        if (m_sUsername.Equals("DWPCHANGEURL", StringComparison.InvariantCultureIgnoreCase))
                        {
                            oIntent = new Intent(this, typeof(CheckURLActivity));
                            oIntent.PutExtra("URL", m_sURL);
                            StartActivityForResult(oIntent, Common.ACTIVITYCHANGEURL);
                            return;
                        }
						// A "Login" record is queued before the device-id, RFP and password extras
						// are read, so it is written even if a later parse in this case throws.
						Common.LogInfoToSendInsert (new LogInfo (Java.Util.UUID.RandomUUID ().ToString (), "App", "FPS",
                                Common.m_sLogSessionKey, m_oAppPreferences.getMachine (), m_oAppPreferences.getDeviceId (),
	                            Resources.GetString(Resource.String.AppName), m_sUsername,
				                string.Empty, string.Empty, 0, DateTime.Now,
				                "Login", string.Empty), ref m_sLastError);
						// A new device id from the server replaces the serial number and sets
						// m_bReInitForRegistration; any running search task is canceled. The
						// password-change and capture cases check that flag and run InitTask
						// again.
						if (data.GetBooleanExtra ("NewDeviceId", false)) 
						{
							sValue = data.GetStringExtra ("DeviceId");
							m_sDeviceSerialNumber = sValue;
							m_bReInitForRegistration = true;
							if (m_oSearchTask != null) 
							{
								m_oSearchTask.Cancel (true);
							}
						}
						// The RFP is read only when RFP mode is on. A value that is not in m_sRFPs
						// becomes empty. An empty value passes through unchanged, and a missing
						// extra leaves m_sRFP null.
						if (m_bRFP)
						{
							m_sRFP = data.GetStringExtra ("RFP");
							if (!String.IsNullOrEmpty (m_sRFP))
							{
								if (!m_sRFPs.Contains (m_sRFP))
								{
									m_sRFP = string.Empty;
								}
							}
						}
						// All three flags are stored, but only one message is read, in the order
						// expired, expire warning, general warning. The other two message fields
						// keep whatever they held before.
						m_bLoginPasswordExpired = data.GetBooleanExtra ("PasswordExpired", false);
						m_bLoginPasswordExpireWarning = data.GetBooleanExtra ("PasswordExpireWarning", false);
						m_bLoginWarning = data.GetBooleanExtra ("Warning", false);
						if (m_bLoginPasswordExpired)
						{
							m_sLoginPasswordExpiredMsg = data.GetStringExtra ("PasswordExpiredMsg");
						}
						else if (m_bLoginPasswordExpireWarning)
						{
							m_sLoginPasswordExpireWarningMsg = data.GetStringExtra ("PasswordExpireWarningMsg");
						}
						else if (m_bLoginWarning)
						{
							m_sLoginWarningMsg = data.GetStringExtra ("WarningMsg");
						}
						
						m_bRequireUserFinger = data.GetBooleanExtra ("RequireUserFinger", false);
						m_sUserEnrolledFingers = data.GetStringExtra ("UserEnrolledFingers");
						// An empty list sets the count to 0 and leaves the m_iUserEnrolledFingers
						// array as it was.
						if (String.IsNullOrEmpty (m_sUserEnrolledFingers))
						{
							m_iNumUserEnrolledFingers = 0;
						}
						else
						{
							string[] saEnrolledFingers;
							// Split keeps empty pieces, so "RI,LI" gives two entries while "RI,"
							// gives "RI" and "". Each piece is passed to
							// getFingerNumberByLabelTwoCharacter in order.
							saEnrolledFingers = m_sUserEnrolledFingers.Split (new Char[] { ',' });
							List<int> oEnrolledFingerList = new List<int> ();
							for (int ii = 0; ii < saEnrolledFingers.Length; ii++) 
							{
								Common.logMsg ("sUserEnrolledFingers[" + ii.ToString () + "]: " + saEnrolledFingers [ii]);
								oEnrolledFingerList.Add (Common.getFingerNumberByLabelTwoCharacter (saEnrolledFingers [ii]));
							}
							// ToArray gives an array whose length always equals the count set
							// below.
							m_iUserEnrolledFingers = oEnrolledFingerList.ToArray ();
							m_iNumUserEnrolledFingers = oEnrolledFingerList.Count;
						}
						// Login then continues in the background: RetrieveUserConfigTask runs
						// while the progress indicator is shown.
						showProgress (true);
						m_oRetrieveUserConfigTask = new RetrieveUserConfigTask (this);
						m_oRetrieveUserConfigTask.Execute ();
                        break;
			#endregion

					#region ACTIVITYCAPTUREUSERFP

					// The user-finger result returns its flags as strings, so Boolean.Parse is
					// used. A missing or malformed flag throws and reaches the catch block. A
					// missing error message falls back to a generic device message.
					case Common.ACTIVITYCAPTUREFPUSER:
						if (resultCode == Android.App.Result.Canceled) {
							DebugPhoneLogMsg ("Canceled: Capture user finger");
							Common.makeToastSelvidor (this, "ACTIVITYCAPTUREFPUSER cancelled", ToastLength.Short);
							doFinish ();
							return;
						}
						bCaptured = Boolean.Parse (data.GetStringExtra ("Captured"));
						bInitHappened = Boolean.Parse (data.GetStringExtra ("InitHappened"));
						bInitErrorHappened = Boolean.Parse (data.GetStringExtra ("InitErrorHappened"));
						bIOErrorHappened = Boolean.Parse (data.GetStringExtra ("IOErrorHappened"));
						sMessage = data.GetStringExtra ("ErrorMessage");
						if (sMessage == null)
						{
							sMessage = "Device communication error; please try again.";
						}
						DebugPhoneLogMsg ("Returned: Capture user finger; bCaptured = " + bCaptured.ToString ());

						// Without a capture, an init or IO error shows the message and starts the
						// capture again through doCaptureUserFP. Any other failure, such as the
						// user giving up, finishes the app.
						if (!bCaptured) {
							if (bInitErrorHappened || bIOErrorHappened)
							{
								Common.makeToast (this, sMessage, ToastLength.Short);
								if (doCaptureUserFP() != 0) 
								{
									Common.setText (this, m_txtStatusMessage, m_sLastError);
									Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								}
								return;
							}
							doFinish ();
							return;
						}
						// The chosen finger comes back as a decimal string. The template is read
						// from the shared temporary WSQ path into m_oUserFingerWSQ, which
						// UserFingerLoginTask then uses to check the user.
						m_iUserFinger = Int32.Parse (data.GetStringExtra ("Finger"));
						sValue = data.GetStringExtra ("ScannerSDK");
						if (sValue.Length > 3)
						{
							m_oAppPreferences.putScannerSDK (sValue);
						}
						if (Common.readFile (m_sFP1FileNameWSQ, ref m_oUserFingerWSQ, ref m_sLastError) != 0) 
						{
							Common.makeAlert (this, Resources.GetString (Resource.String.AppName), m_sLastError);
							return;
						}
						showProgress (true);
						m_oAuthFingerTask = new UserFingerLoginTask (this);
						m_oAuthFingerTask.Execute ();
						break;
					#endregion

                    #region ACTIVITYCHANGEPASSWORD

                    // A cancel returns with no change. After a successful change, a pending
                    // re-initialization takes priority: buttons are disabled and InitTask runs.
                    // Otherwise the screen is set up, capture is enabled and the timers start.
                    case Common.ACTIVITYCHANGEPASSWORD:
                        if (resultCode == Android.App.Result.Canceled)
                        {
                            return;
                        }
						Common.makeToast (this, "Password successfully changed.", ToastLength.Short);
						if (m_bReInitForRegistration) 
						{
							Common.setEnabled (this, m_btnCaptureOneFP, false);
							Common.setEnabled (this, m_btnCaptureOneFR, false);
							Common.setEnabled (this, m_btnCaptureOneIris, false);
							Common.setEnabled (this, m_btnCaptureOneEnroll, false);
							Common.setEnabled (this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
							Common.setEnabled (this, m_imgbtnCaptureOneFR, m_btnCaptureOneFR.Enabled);
							Common.setEnabled (this, m_imgbtnCaptureOneIris, m_btnCaptureOneIris.Enabled);
							Common.setEnabled (this, m_imgbtnCaptureOneEnroll, m_btnCaptureOneEnroll.Enabled);
							m_oInitTask = new InitTask (this);
							m_oInitTask.Execute ();
							return;
						}
                        // If doScreenSetup fails, the method returns before the buttons are
                        // enabled or the timers start, so the screen stays with capture disabled.
                        if (doScreenSetup() != 0)
                        {
                            Common.makeAlert (this, Common.getAppName (this), m_sLastError);
                            return;
                        }
						Common.setEnabled (this, m_btnCaptureOneFP, true);
						Common.setEnabled (this, m_btnCaptureOneFR, true);
						Common.setEnabled (this, m_btnCaptureOneIris, true);
						Common.setEnabled (this, m_btnCaptureOneEnroll, true);
						Common.setEnabled (this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneFR, m_btnCaptureOneFR.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneIris, m_btnCaptureOneIris.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneEnroll, m_btnCaptureOneEnroll.Enabled);
						StartTimers ();
                        break;
			#endregion

                    #region ACTIVITYASSOCIATIONINFO

                    // Capture buttons are turned on before the result check, so they come back on
                    // after a cancel too. The next step is chosen in this order: association photo
                    // first, else iris probe in iris view, else one two-finger capture, else two
                    // single-finger captures.
                    case Common.ACTIVITYASSOCIATIONINFO:
						Common.setEnabled (this, m_btnCaptureOneFP, true);
						Common.setEnabled (this, m_btnCaptureOneFR, true);
						Common.setEnabled (this, m_btnCaptureOneIris, true);
						Common.setEnabled (this, m_btnCaptureOneEnroll, true);
						Common.setEnabled (this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneFR, m_btnCaptureOneFR.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneIris, m_btnCaptureOneIris.Enabled);
						Common.setEnabled (this, m_imgbtnCaptureOneEnroll, m_btnCaptureOneEnroll.Enabled);
                        if (resultCode == Android.App.Result.Canceled)
                        {
                            CleanTransactionNewObjects();
                            return;
                        }
                        m_sAssociationMoniker = data.GetStringExtra("Moniker");
                        m_sAssociationDescription = data.GetStringExtra("Description");
                        bProperty = data.GetBooleanExtra("CapturePhoto", false);
                        // The moniker and description are copied onto the pending transaction
                        // object before the photo preference is saved. The preference then becomes
                        // the default for the next association.
                        SetAssociationInfoToTransactionNewObject();
                        m_oAppPreferences.putCaptureAssociationPhoto(bProperty);
						if (bProperty)
						{
							if (doCaptureAssociationPhoto () != 0)
							{
								CleanTransactionNewObjects ();
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								return;
							}
							// This breaks right after the photo screen opens; the
							// ACTIVITYCAPTUREASSOCIATIONPHOTO case later goes on to the iris or
							// finger step.
							break;
						}
						if (m_oAppPreferences.getIrisView ())
						{
							if (doCaptureIrisProbe () != 0)
							{
								CleanTransactionNewObjects ();
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								return;
							}
							break;
						}
						if (m_bTwoFinger)
						{
							if (doCaptureFPTwoFinger () != 0)
							{
								CleanTransactionNewObjects ();
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								return;
							}
						}
						else 
						{
							if (doCaptureFPsTwoSingleFingers () != 0)
							{
								CleanTransactionNewObjects ();
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								return;
							}
						}
                        break;
			#endregion

                    #region ACTIVITYCAPTUREASSOCIATIONPHOTO

                    // The camera writes to m_sCacheName, and that file must exist. The stored copy
                    // is named "<key>.jpg" in m_oFilesDir, using the key of the pending iris
                    // transaction in iris view and of the pending FP transaction otherwise.
                    case Common.ACTIVITYCAPTUREASSOCIATIONPHOTO:
                        if (resultCode == Android.App.Result.Canceled)
                        {
							DebugPhoneLogMsg ("Canceled: Capture photo (association)");
							CleanTransactionNewObjects ();
                            return;
                        }
                        if (!File.Exists(m_sCacheName))
                        {
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), "Captured image does not exist: " + m_sCacheName);
                            return;
                        }
						DebugPhoneLogMsg ("Returned: Capture photo (association)");
						if (m_oAppPreferences.getIrisView ())
						{
							sFinger1FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNewIris.getKey () + ".jpg").AbsolutePath;
						}
						else
						{
							sFinger1FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + ".jpg").AbsolutePath;
						}
						// The camera image is downsized to the probe limits and stored again as
						// JPEG at quality 100.
						Bitmap bitmapforassoc = Common.LoadAndResizeBitmap (m_sCacheName, m_iNewProbeMaxWidth, m_iNewProbeMaxHeight);
						oMemoryStream = new MemoryStream ();
						bitmapforassoc.Compress (Bitmap.CompressFormat.Jpeg, 100, oMemoryStream);
						oBytes = oMemoryStream.ToArray ();
						// On a failed write the method returns before the stream is disposed and
						// before m_sCacheName is deleted, so the camera file stays in place.
						if (Common.writeFile (sFinger1FileName, oBytes, ref m_sLastError) != 0)
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						oMemoryStream.Dispose ();
						oMemoryStream = null;
						File.Delete (m_sCacheName);
						// After the photo is attached, the flow goes on as in the association case
						// but without the photo step: iris probe in iris view, otherwise the
						// two-finger or two single-finger capture.
						if (m_oAppPreferences.getIrisView ())
						{
							m_oTransactionNewIris.setAssociationFrontViewFileName (sFinger1FileName);
							if (doCaptureIrisProbe () != 0) 
							{
								CleanTransactionNewObjects ();
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								return;
							}
						}
						else
						{
							m_oTransactionNew.setAssociationFrontViewFileName (sFinger1FileName);
							if (m_bTwoFinger)
							{
								if (doCaptureFPTwoFinger () != 0)
								{
									CleanTransactionNewObjects ();
									Common.makeAlert (this, Common.getAppName (this), m_sLastError);
									return;
								}
							}
							else 
							{
								if (doCaptureFPsTwoSingleFingers () != 0)
								{
									CleanTransactionNewObjects ();
									Common.makeAlert (this, Common.getAppName (this), m_sLastError);
									return;
								}
							}
						}
                        break;
			#endregion

					// The chosen reason is stored on the pending FR transaction before the probe
					// photo is taken. A cancel drops the pending objects.
					case Common.ACTIVITYSELECTREASONFR:
						if (resultCode == Android.App.Result.Canceled)
						{
							CleanTransactionNewObjects ();
							return;
						}
						sValue = data.GetStringExtra ("FRReason");
						m_oTransactionNewFR.setReason (sValue);
						if (doCaptureFRProbe () != 0) 
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						break;

						#region ACTIVITYCAPTUREFRPHOTO

					// Both photo request codes share this handling. The camera file is resized,
					// written as "<key>.jpg", set as the probe file and deleted, and then the FR
					// transaction is inserted.
					case Common.ACTIVITYCAPTUREFRPHOTO:
					case Common.ACTIVITYCAPTUREFRLIVEPHOTO:
						if (resultCode == Android.App.Result.Canceled)
						{
							DebugPhoneLogMsg ("Canceled: Capture photo (probe)");
							CleanTransactionNewObjects ();
							return;
						}
						if (!File.Exists(m_sCacheName))
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), "Captured image does not exist: " + m_sCacheName);
							return;
						}
						DebugPhoneLogMsg ("Returned: Capture photo (probe)");
						sFinger2FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNewFR.getKey () + ".jpg").AbsolutePath;
						Bitmap bitmapforprobe2 = Common.LoadAndResizeBitmap (m_sCacheName, m_iNewProbeMaxWidth, m_iNewProbeMaxHeight);
						oMemoryStream = new MemoryStream ();
						bitmapforprobe2.Compress (Bitmap.CompressFormat.Jpeg, 100, oMemoryStream);
						oBytes = oMemoryStream.ToArray ();
						if (Common.writeFile (sFinger2FileName, oBytes, ref m_sLastError) != 0)
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						oMemoryStream.Dispose ();
						oMemoryStream = null;
						m_oTransactionNewFR.setProbeFileName (sFinger2FileName);
						File.Delete (m_sCacheName);
						if (TransactionFRInsert (m_oTransactionNewFR) != 0) 
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						break;
			
		#endregion

                    #region ACTIVITYCAPTUREIRISES

                    // The iris button is turned on before the result check. The iris serial number
                    // is stored whenever it is returned, even when Captured is false and the
                    // method then stops.
                    case Common.ACTIVITYCAPTUREIRISES:
						Common.setEnabled (this, m_btnCaptureOneIris, true);
						Common.setEnabled (this, m_imgbtnCaptureOneIris, m_btnCaptureOneIris.Enabled);
                        if (resultCode == Android.App.Result.Canceled)
                        {
							DebugPhoneLogMsg ("Canceled: Capture irises");
                            CleanTransactionNewObjects();
                            return;
                        }
						sValue = data.GetStringExtra ("SerialNumber");
						if (!String.IsNullOrEmpty(sValue))
						{
							m_oAppPreferences.putIrisSerialNumber (sValue);
						}
						bCaptured = Boolean.Parse(data.GetStringExtra("Captured"));
						DebugPhoneLogMsg ("Returned: Capture irises; bCaptured = " + bCaptured.ToString ());
						if (!bCaptured)
						{
							CleanTransactionNewObjects ();
							return;
						}
						// Each eye is optional on its own, but at least one is needed. For
						// example, if only the right PNG exists, bFilesExist becomes true, only
						// the right file name is set, and the insert goes ahead.
						bFilesExist = false;
						if (File.Exists (m_sIrisRightFileNamePNG))
						{
							bFilesExist = true;
							// The temporary PNG is moved to "<key>_irisright.png" in m_oFilesDir,
							// so the temporary path is free for the next capture.
							sIrisRightFileName = new Java.IO.File (m_oFilesDir, m_oTransactionNewIris.getKey () + "_irisright.png").AbsolutePath;
							new Java.IO.File (m_sIrisRightFileNamePNG).RenameTo (new Java.IO.File (sIrisRightFileName));
							m_oTransactionNewIris.setIrisRightFileName (sIrisRightFileName);
						}
						if (File.Exists (m_sIrisLeftFileNamePNG))
						{
							bFilesExist = true;
							sIrisLeftFileName = new Java.IO.File (m_oFilesDir, m_oTransactionNewIris.getKey () + "_irisleft.png").AbsolutePath;
							new Java.IO.File (m_sIrisLeftFileNamePNG).RenameTo (new Java.IO.File (sIrisLeftFileName));
							m_oTransactionNewIris.setIrisLeftFileName (sIrisLeftFileName);
						}
						if (!bFilesExist)
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), "No iris files exist.");
							return;
						}
						// A missing or unparsable CaptureDT is replaced by the current time, so
						// every inserted iris transaction has a capture time.
						if (!DateTime.TryParse (data.GetStringExtra ("CaptureDT"), out dtCapture)) 
						{
							dtCapture = DateTime.Now;
						}
						m_oTransactionNewIris.setIrisDTCapture (dtCapture);
						if (TransactionIrisInsert (m_oTransactionNewIris) != 0) 
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
                        break;
			#endregion

                    #region ACTIVITYCAPTUREFPSTWOSINGLE

                    // Result of the two single-finger capture. The FP button is turned on first.
                    // With no capture, the scanner is powered off if init never happened, and
                    // powered off again with the message shown if an init or IO error occurred.
                    // Both can apply, giving two power-off calls.
                    case Common.ACTIVITYCAPTUREFPSTWOSINGLE:
						Common.setEnabled (this, m_btnCaptureOneFP, true);
						Common.setEnabled (this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
                        if (resultCode == Android.App.Result.Canceled)
                        {
							DebugPhoneLogMsg ("Canceled: Capture two fingers");
							CleanTransactionNewObjects ();
                            return;
                        }
						Common.doGC ();
						bCaptured = Boolean.Parse(data.GetStringExtra("Captured"));
						bInitHappened = Boolean.Parse (data.GetStringExtra ("InitHappened"));
						bInitErrorHappened = Boolean.Parse (data.GetStringExtra ("InitErrorHappened"));
						bIOErrorHappened = Boolean.Parse (data.GetStringExtra ("IOErrorHappened"));
						sMessage = data.GetStringExtra ("ErrorMessage");
						if (sMessage == null)
						{
							sMessage = "Device communication error; please try again.";
						}
						DebugPhoneLogMsg ("Returned: Capture two fingers; bCaptured = " + bCaptured.ToString ());

						if (!bCaptured) {
							if (!bInitHappened)
							{
								DebugPhoneLogMsg ("Returned: Capture two fingers; bInitHappened = " + bInitHappened.ToString ());
								if (doDeviceTypeInitAndPowerOff ("OnActivityResult (CaptureFPsTwoSingle, !bInitHappened)", true, false) != 0)
								{
									Common.makeToastSelvidor (this, m_sLastError, ToastLength.Short);
								}
							}
							if (bInitErrorHappened || bIOErrorHappened)
							{
								DebugPhoneLogMsg ("Returned: Capture two fingers; bIOErrorHappened = " + bIOErrorHappened.ToString ());
								DebugPhoneLogMsg ("Returned: Capture two fingers; bInitErrorHappened = " + bInitErrorHappened.ToString ());
								if (doDeviceTypeInitAndPowerOff ("OnActivityResult (CaptureFPsTwoSingle, bIOErrorHappened|bInitErrorHappened)", true, false) != 0)
								{
									Common.makeToastSelvidor (this, m_sLastError, ToastLength.Short);
								}
								Common.makeToast (this, sMessage, ToastLength.Short);
							}
							CleanTransactionNewObjects ();
							return;
						}
						sValue = data.GetStringExtra ("ScannerSDK");
						if (sValue.Length > 3)
						{
							m_oAppPreferences.putScannerSDK (sValue);
						}
						// The previous pair is kept so it can be restored if the duplicate-finger
						// check below rejects the new one.
						iOldFinger1 = m_iFinger1;
						iOldFinger2 = m_iFinger2;
						m_iFinger1 = Int32.Parse(data.GetStringExtra("Finger"));
						m_iFinger2 = Int32.Parse(data.GetStringExtra("Finger2"));
						// The markers record how far the parsing got, for the catch message. For
						// example, if Capture2Override is missing, Boolean.Parse throws after "f"
						// is set and the alert reads "Error f (OnActivityResult): ...".
						sCallBackPoint = "a";
						if (!DateTime.TryParse (data.GetStringExtra ("CaptureDT"), out dtCaptureDT)) 
						{
							sCallBackPoint = "b";
							dtCaptureDT = DateTime.Now;
						}
						sCallBackPoint = "c";
						if (!DateTime.TryParse (data.GetStringExtra ("Capture2DT"), out dtCapture2DT)) 
						{
							sCallBackPoint = "d";
							dtCapture2DT = DateTime.Now;
						}
						sCallBackPoint = "e";
						bCaptureOverride = Boolean.Parse (data.GetStringExtra ("CaptureOverride"));
						sCallBackPoint = "f";
						bCapture2Override = Boolean.Parse (data.GetStringExtra ("Capture2Override"));
						sCallBackPoint = "g";
						// If the scanner returns the same finger number for both captures, the
						// previous pair is restored, the pending objects are dropped and the
						// capture is refused.
						if (m_iFinger1 == m_iFinger2)
						{
							CleanTransactionNewObjects ();
							m_iFinger1 = iOldFinger1;
							m_iFinger2 = iOldFinger2;                            
							Common.makeAlert (this, Common.getAppName (this), "You may not capture the same finger twice.");
							return;
						}

						if (data.GetBooleanExtra ("NewDeviceId", false)) 
						{
							sValue = data.GetStringExtra ("DeviceId");
							m_sDeviceSerialNumber = sValue;
							m_bReInitForRegistration = true;
							if (m_oSearchTask != null) 
							{
								m_oSearchTask.Cancel (true);
							}
						}
						// The pair is saved as two-character labels joined by a comma, the same
						// format as the "RI,LI" list used for test captures.
						sFingers = Common.getFingerLabelTwoCharacter (m_iFinger1) + "," + Common.getFingerLabelTwoCharacter (m_iFinger2);
						m_oAppPreferences.putFingers (sFingers);
						// Four names are built from the transaction key: "_fp1.BMP", "_fp2.BMP",
						// "_fp1.WSQ" and "_fp2.WSQ". The shared temporary capture files are moved
						// to them, so the temporary paths can be used for the next capture.
						sFinger1FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp1.BMP").AbsolutePath;
						sFinger2FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp2.BMP").AbsolutePath;
						sFinger1FileNameWSQ = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp1.WSQ").AbsolutePath;
						sFinger2FileNameWSQ = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp2.WSQ").AbsolutePath;
						new Java.IO.File (m_sFP1FileNameBMP).RenameTo (new Java.IO.File (sFinger1FileName));
						new Java.IO.File (m_sFP1FileNameWSQ).RenameTo (new Java.IO.File (sFinger1FileNameWSQ));
						new Java.IO.File (m_sFP2FileNameBMP).RenameTo (new Java.IO.File (sFinger2FileName));
						new Java.IO.File (m_sFP2FileNameWSQ).RenameTo (new Java.IO.File (sFinger2FileNameWSQ));
						// Each finger carries its number, capture time, override flag and both
						// image paths, taken from the extras parsed above.
						m_oTransactionNew.setFinger1 (m_iFinger1);
		                m_oTransactionNew.setFinger1DTCapture(dtCaptureDT);
		                m_oTransactionNew.setFinger1Override (bCaptureOverride);
		                m_oTransactionNew.setFinger1FileNameBMP(sFinger1FileName);
						m_oTransactionNew.setFinger1FileNameWSQ (sFinger1FileNameWSQ);
						m_oTransactionNew.setFinger2 (m_iFinger2);
		                m_oTransactionNew.setFinger2DTCapture (dtCapture2DT);
		                m_oTransactionNew.setFinger2Override(bCapture2Override);
		                m_oTransactionNew.setFinger2FileNameBMP(sFinger2FileName);
						m_oTransactionNew.setFinger2FileNameWSQ (sFinger2FileNameWSQ);
						// The transaction is inserted before the re-initialization check, so the
						// capture is kept even when a new device id triggers InitTask.
						if (TransactionInsert (m_oTransactionNew) != 0) 
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						if (m_bReInitForRegistration) 
						{
							Common.setEnabled (this, m_btnCaptureOneFP, false);
							Common.setEnabled (this, m_btnCaptureOneFR, false);
							Common.setEnabled (this, m_btnCaptureOneIris, false);
							Common.setEnabled (this, m_btnCaptureOneEnroll, false);
							Common.setEnabled (this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
							Common.setEnabled (this, m_imgbtnCaptureOneFR, m_btnCaptureOneFR.Enabled);
							Common.setEnabled (this, m_imgbtnCaptureOneIris, m_btnCaptureOneIris.Enabled);
							Common.setEnabled (this, m_imgbtnCaptureOneEnroll, m_btnCaptureOneEnroll.Enabled);
							m_oInitTask = new InitTask (this);
							m_oInitTask.Execute ();
							return;
						}
                        break;
			#endregion

					#region ACTIVITYCAPTUREFPS

					// Single-capture result. The FP button is turned on first. The returned finger
					// is read before the Captured check, and only m_iFinger1 is restored when
					// nothing was captured.
					case Common.ACTIVITYCAPTUREFP:
						Common.setEnabled (this, m_btnCaptureOneFP, true);
						Common.setEnabled (this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
						if (resultCode == Android.App.Result.Canceled)
						{
							CleanTransactionNewObjects ();
							return;
						}
						Common.doGC ();
						bCaptured = Boolean.Parse(data.GetStringExtra("Captured"));
						iOldFinger1 = m_iFinger1;
						m_iFinger1 = Int32.Parse(data.GetStringExtra("Finger"));
						// A returned "LS" becomes the pair 7 and 8, and "RS" becomes 2 and 3. Any
						// other finger leaves m_iFinger2 as it was before this result.
						if (m_iFinger1 == Common.getFingerNumberByLabelTwoCharacter("LS"))
						{
							m_iFinger1 = 7;
							m_iFinger2 = 8;
						}
						else if (m_iFinger1 == Common.getFingerNumberByLabelTwoCharacter("RS"))
						{
							m_iFinger1 = 2;
							m_iFinger2 = 3;
						}
						if (!bCaptured) {
							CleanTransactionNewObjects ();
							m_iFinger1 = iOldFinger1;
							return;
						}

						if (data.GetBooleanExtra ("NewDeviceId", false)) 
						{
							sValue = data.GetStringExtra ("DeviceId");
							m_sDeviceSerialNumber = sValue;
							m_bReInitForRegistration = true;
							if (m_oSearchTask != null) 
							{
								m_oSearchTask.Cancel (true);
							}
						}
						sFingers = Common.getFingerLabelTwoCharacter (m_iFinger1) + "," + Common.getFingerLabelTwoCharacter (m_iFinger2);
						m_oAppPreferences.putFingers (sFingers);
						sFinger1FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp1.BMP").AbsolutePath;
						sFinger2FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp2.BMP").AbsolutePath;
						sFinger1FileNameWSQ = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp1.WSQ").AbsolutePath;
						sFinger2FileNameWSQ = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp2.WSQ").AbsolutePath;
						new Java.IO.File (m_sFP1FileNameBMP).RenameTo (new Java.IO.File (sFinger1FileName));
						new Java.IO.File (m_sFP1FileNameWSQ).RenameTo (new Java.IO.File (sFinger1FileNameWSQ));
						new Java.IO.File (m_sFP2FileNameBMP).RenameTo (new Java.IO.File (sFinger2FileName));
						new Java.IO.File (m_sFP2FileNameWSQ).RenameTo (new Java.IO.File (sFinger2FileNameWSQ));
						// Unlike the two-single-fingers case, no capture times or override flags
						// are set here, only finger numbers and file names.
						m_oTransactionNew.setFinger1 (m_iFinger1);
						m_oTransactionNew.setFinger1FileNameBMP(sFinger1FileName);
						m_oTransactionNew.setFinger1FileNameWSQ (sFinger1FileNameWSQ);
						m_oTransactionNew.setFinger2 (m_iFinger2);
						m_oTransactionNew.setFinger2FileNameBMP(sFinger2FileName);
						m_oTransactionNew.setFinger2FileNameWSQ (sFinger2FileNameWSQ);
						if (TransactionInsert (m_oTransactionNew) != 0) 
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						if (m_bReInitForRegistration) 
						{
							Common.setEnabled (this, m_btnCaptureOneFP, false);
							Common.setEnabled (this, m_btnCaptureOneFR, false);
							Common.setEnabled (this, m_btnCaptureOneIris, false);
							Common.setEnabled (this, m_btnCaptureOneEnroll, false);
							Common.setEnabled (this, m_imgbtnCaptureOneFP, m_btnCaptureOneFP.Enabled);
							Common.setEnabled (this, m_imgbtnCaptureOneFR, m_btnCaptureOneFR.Enabled);
							Common.setEnabled (this, m_imgbtnCaptureOneIris, m_btnCaptureOneIris.Enabled);
							Common.setEnabled (this, m_imgbtnCaptureOneEnroll, m_btnCaptureOneEnroll.Enabled);
							m_oInitTask = new InitTask (this);
							m_oInitTask.Execute ();
							return;
						}
						break;

					#endregion

					#region ENROLLMENT

					#region ACTIVITYENROLL

					// Enrollment form result. The iris flag also needs m_bIris. The steps then run
					// as a chain: front photo, then each finger, then both irises, and only the
					// iris step inserts the enrollment transaction.
					case Common.ACTIVITYENROLL:
						if (resultCode == Android.App.Result.Canceled)
						{
							CleanTransactionNewObjects ();
							return;
						}
						m_bEnrollCaptureFace = data.GetBooleanExtra ("CaptureFace", false);
						m_bEnrollCaptureFP = data.GetBooleanExtra ("CaptureFP", false);
						// A form that asks for iris capture on an app without iris support is
						// treated as not asking for it.
						m_bEnrollCaptureIris = data.GetBooleanExtra ("CaptureIris", false) && m_bIris;
						m_oTransactionNewEnroll.setCaptureFace (m_bEnrollCaptureFace);
						m_oTransactionNewEnroll.setCaptureFP (m_bEnrollCaptureFP);
						m_oTransactionNewEnroll.setCaptureIris (m_bEnrollCaptureIris);
						m_oTransactionNewEnroll.setValues (data.GetStringArrayExtra ("EnrollDataValues"));
						if (doCaptureEnrollFaceFrontPhoto () != 0) 
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						break;

					#endregion

					#region ACTIVITYCAPTUREENROLLPHOTO

					case Common.ACTIVITYCAPTUREENROLLFRONTPHOTO:
						if (resultCode == Android.App.Result.Canceled)
						{
							CleanTransactionNewObjects ();
							return;
						}
						if (!File.Exists(m_sCacheName))
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), "Captured image does not exist: " + m_sCacheName);
							return;
						}
						// The front photo is stored as "<key>.jpg" under the enrollment
						// transaction's key, resized to the same probe limits as the other photos.
						sFinger1FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNewEnroll.getKey () + ".jpg").AbsolutePath;
						Bitmap bitmapforenroll = Common.LoadAndResizeBitmap (m_sCacheName, m_iNewProbeMaxWidth, m_iNewProbeMaxHeight);
						oMemoryStream = new MemoryStream ();
						bitmapforenroll.Compress (Bitmap.CompressFormat.Jpeg, 100, oMemoryStream);
						oBytes = oMemoryStream.ToArray ();
						if (Common.writeFile (sFinger1FileName, oBytes, ref m_sLastError) != 0)
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						oMemoryStream.Dispose ();
						oMemoryStream = null;
						m_oTransactionNewEnroll.setFaceFrontFileName (sFinger1FileName);
						File.Delete (m_sCacheName);
						// The finger counter is reset to 0 before the first finger capture,
						// because the ACTIVITYCAPTUREENROLLFPS case uses it to find the last
						// finger.
						m_iNumCurrentEnrollFinger = 0;
						if (doCaptureEnrollFPs () != 0) 
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						break;

					#endregion

					#region ACTIVITYCAPTUREENROLLIRISES

					// Last step of enrollment. Unlike the probe iris case, both PNGs must exist.
					// They are moved to the key-based names, and then the enrollment transaction
					// is inserted.
					case Common.ACTIVITYCAPTUREENROLLIRISES:
						if (resultCode == Result.Canceled)
						{
							CleanTransactionNewObjects ();
							return;
						}
						sValue = data.GetStringExtra ("SerialNumber");
						if (!String.IsNullOrEmpty(sValue))
						{
							m_oAppPreferences.putIrisSerialNumber (sValue);
						}
						bCaptured = Boolean.Parse(data.GetStringExtra("Captured"));
						if (!bCaptured)
						{
							CleanTransactionNewObjects ();
							return;
						}
						if (!File.Exists(m_sIrisRightFileNamePNG))
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), "Right iris file does not exist: " + m_sIrisRightFileNamePNG);
							return;
						}
						if (!File.Exists(m_sIrisLeftFileNamePNG))
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), "Left iris file does not exist: " + m_sIrisLeftFileNamePNG);
							return;
						}
						sIrisRightFileName = new Java.IO.File (m_oFilesDir, m_oTransactionNewEnroll.getKey () + "_irisright.png").AbsolutePath;
						sIrisLeftFileName = new Java.IO.File (m_oFilesDir, m_oTransactionNewEnroll.getKey () + "_irisleft.png").AbsolutePath;
						new Java.IO.File (m_sIrisRightFileNamePNG).RenameTo (new Java.IO.File (sIrisRightFileName));
						new Java.IO.File (m_sIrisLeftFileNamePNG).RenameTo (new Java.IO.File (sIrisLeftFileName));
						m_oTransactionNewEnroll.setIrisRightFileName (sIrisRightFileName);
						m_oTransactionNewEnroll.setIrisLeftFileName (sIrisLeftFileName);
						if (TransactionEnrollInsert (m_oTransactionNewEnroll) != 0) 
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						break;

					#endregion

					#region ACTIVITYCAPTUREENROLLFPS

					case Common.ACTIVITYCAPTUREENROLLFPS:
						if (resultCode == Android.App.Result.Canceled)
						{
							CleanTransactionNewObjects ();
							return;
						}
						Common.doGC ();
						bCaptured = Boolean.Parse(data.GetStringExtra("Captured"));
						// The returned finger number is kept in iOldFinger1 and used in the file
						// names. For example, finger 6 gives "<key>_fp6.BMP" and "<key>_fp6.WSQ",
						// so each enrolled finger gets its own pair.
						iOldFinger1 = Int32.Parse(data.GetStringExtra("Finger"));
						if (!bCaptured) {
							CleanTransactionNewObjects ();
							return;
						}
						sFinger1FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNewEnroll.getKey () + "_fp" + iOldFinger1.ToString() + ".BMP").AbsolutePath;
						sFinger1FileNameWSQ = new Java.IO.File (m_oFilesDir, m_oTransactionNewEnroll.getKey () + "_fp" + iOldFinger1.ToString() + ".WSQ").AbsolutePath;
						new Java.IO.File (m_sFP1FileNameBMP).RenameTo (new Java.IO.File (sFinger1FileName));
						new Java.IO.File (m_sFP1FileNameWSQ).RenameTo (new Java.IO.File (sFinger1FileNameWSQ));
						m_oTransactionNewEnroll.addFingerFileName (iOldFinger1, sFinger1FileName, sFinger1FileNameWSQ);
						// The counter starts at 0, so when m_iNumEnrollFingers is 3 the result
						// that arrives with the counter at 2 moves on to the irises. The return
						// here skips the rest of the case.
						if (m_iNumCurrentEnrollFinger == m_iNumEnrollFingers - 1) // last finger in set
						{
							if (doCaptureEnrollIrises () != 0) 
							{
								CleanTransactionNewObjects ();
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							}
							return;
						}
						m_iNumCurrentEnrollFinger++;
						// The device type must match "IdentiFI-45" exactly. For that type the next
						// finger is not started at once: a timer calls TimerProcessEnrollID45
						// after 1000 ms and then every 3000 ms, and the flag records that the
						// timer is running.
						if (m_oAppPreferences.getDeviceType().Equals("IdentiFI-45"))
						{
							Common.makeToast (this, "Pause for ID45 scanner connectivity", ToastLength.Long);
							m_oTimerEnrollID45 = new System.Threading.Timer (new TimerCallback (TimerProcessEnrollID45), null, 1000, 3000);
							m_bTimerEnrollID45Activated = true;
							return;
						}
						else
						{
							if (doCaptureEnrollFPs () != 0) 
							{
								CleanTransactionNewObjects ();
								Common.makeAlert (this, Common.getAppName (this), m_sLastError);
								return;
							}
						}
						break;
				#endregion

		#endregion

		#region Test Mode

					#region Txg

					// Enhanced test mode, single capture. The count goes up on every non-canceled
					// result, whether or not a finger was captured. A failed capture turns the
					// mode off, with the current state in the reason.
					case Common.ACTIVITYENHANCEDTESTMODECAPTUREONE:
						if (resultCode == Android.App.Result.Canceled)
						{
							DebugPhoneLogMsg ("Canceled: Capture finger");
							return;
						}
						Common.doGC ();
						bCaptured = Boolean.Parse (data.GetStringExtra ("Captured"));
						bInitHappened = Boolean.Parse (data.GetStringExtra ("InitHappened"));
						bInitErrorHappened = Boolean.Parse (data.GetStringExtra ("InitErrorHappened"));
						bIOErrorHappened = Boolean.Parse (data.GetStringExtra ("IOErrorHappened"));
						DebugPhoneLogMsg ("Returned: Capture finger; bCaptured = " + bCaptured.ToString ());
					m_iEnhancedTestModeNumCaptures++;
					DebugPhoneLogMsg ("m_iEnhancedTestModeNumCaptures = " + m_iEnhancedTestModeNumCaptures.ToString ());
						Common.makeToast (this, "Enhanced Test Mode: fp captured (" + m_iEnhancedTestModeNumCaptures.ToString() + " capture(s) done)", ToastLength.Short);
						if (!bCaptured) 
						{
							TurnOffEnhancedTestMode (m_iEnhancedTestModeState.ToString () + " - did not capture finger; check the Android ADB logs?");
						}
						break;

					// Enhanced test mode, two-finger capture. A failed capture turns the mode off.
					// Otherwise a new pending transaction is created and filled like a normal
					// two-finger capture, then inserted.
					case Common.ACTIVITYENHANCEDTESTMODECAPTURETWO:
						if (resultCode == Android.App.Result.Canceled)
						{
							DebugPhoneLogMsg ("Canceled: Capture two fingers");
							return;
						}
						Common.doGC ();
						bCaptured = Boolean.Parse(data.GetStringExtra("Captured"));
						bInitHappened = Boolean.Parse (data.GetStringExtra ("InitHappened"));
						bInitErrorHappened = Boolean.Parse (data.GetStringExtra ("InitErrorHappened"));
						bIOErrorHappened = Boolean.Parse (data.GetStringExtra ("IOErrorHappened"));
						DebugPhoneLogMsg ("Returned: Capture two fingers; bCaptured = " + bCaptured.ToString ());
						m_iEnhancedTestModeNumCaptures++;
						DebugPhoneLogMsg ("m_iEnhancedTestModeNumCaptures = " + m_iEnhancedTestModeNumCaptures.ToString ());
						if (!bCaptured) 
						{
							TurnOffEnhancedTestMode (m_iEnhancedTestModeState.ToString () + " - did not capture both fingers; check the Android ADB logs?");
							return;
						}
						if (CreateTransactionNewObject () != 0) 
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}
						iOldFinger1 = m_iFinger1;
						iOldFinger2 = m_iFinger2;
						m_iFinger1 = Int32.Parse(data.GetStringExtra("Finger"));
						m_iFinger2 = Int32.Parse(data.GetStringExtra("Finger2"));
						if (m_iFinger1 == m_iFinger2)
						{
							CleanTransactionNewObjects ();
							m_iFinger1 = iOldFinger1;
							m_iFinger2 = iOldFinger2;                            
							Common.makeAlert (this, Common.getAppName (this), "You may not capture the same finger twice.");
							return;
						}
						sFingers = Common.getFingerLabelTwoCharacter (m_iFinger1) + "," + Common.getFingerLabelTwoCharacter (m_iFinger2);
						m_oAppPreferences.putFingers (sFingers);
						sFinger1FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp1.BMP").AbsolutePath;
						sFinger2FileName = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp2.BMP").AbsolutePath;
						sFinger1FileNameWSQ = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp1.WSQ").AbsolutePath;
						sFinger2FileNameWSQ = new Java.IO.File (m_oFilesDir, m_oTransactionNew.getKey () + "_fp2.WSQ").AbsolutePath;
						new Java.IO.File (m_sFP1FileNameBMP).RenameTo (new Java.IO.File (sFinger1FileName));
						new Java.IO.File (m_sFP1FileNameWSQ).RenameTo (new Java.IO.File (sFinger1FileNameWSQ));
						new Java.IO.File (m_sFP2FileNameBMP).RenameTo (new Java.IO.File (sFinger2FileName));
						new Java.IO.File (m_sFP2FileNameWSQ).RenameTo (new Java.IO.File (sFinger2FileNameWSQ));
						m_oTransactionNew.setFinger1 (m_iFinger1);
						m_oTransactionNew.setFinger1FileNameBMP(sFinger1FileName);
						m_oTransactionNew.setFinger1FileNameWSQ (sFinger1FileNameWSQ);
						m_oTransactionNew.setFinger2 (m_iFinger2);
						m_oTransactionNew.setFinger2FileNameBMP(sFinger2FileName);
						m_oTransactionNew.setFinger2FileNameWSQ (sFinger2FileNameWSQ);
						// The name carries the running count, so the third capture in a session is
						// named "Enh Test: 3".
						m_oTransactionNew.setName("Enh Test: " + m_iEnhancedTestModeNumCaptures.ToString());
						if (TransactionInsert (m_oTransactionNew) != 0) 
						{
							CleanTransactionNewObjects ();
							Common.makeAlert (this, Common.getAppName (this), m_sLastError);
							return;
						}

						// The toast shows the number of captures done and the size of
						// m_oTransactionsFP after the insert.
						Common.makeToast (this, "Enhanced Test Mode: two fps captured (" + m_iEnhancedTestModeNumCaptures.ToString() + " capture(s) done; Transaction count = " + m_oTransactionsFP.Count.ToString () + ")", ToastLength.Short);
						break;

		#endregion

		#endregion
				// These codes need no handling here; they only reach the completion log lines and
				// the base call below.
				case Common.ACTIVITYREQUESTURLTEMP:
					break;
				case Common.ACTIVITYREQUESTURL:
					break;
				case Common.ACTIVITYASSOCIATIONPHOTO:
					break;
				case Common.ACTIVITYSEARCHPHOTO:
					break;
				case Common.ACTIVITYENROLLFACEFRONTPHOTO:
					break;
				case Common.ACTIVITYENROLLFACERIGHTPHOTO:
					break;
                }
				DebugPhoneLogMsg ("OnActivityResult complete requestCode = " + requestCode.ToString ());
				DebugPhoneLogMsg ("OnActivityResult complete resultCode = " + resultCode.ToString ());
                // This is reached only by cases that break, or that have no body, so the base
                // class sees only those results.
                base.OnActivityResult(requestCode, resultCode, data);
            }
            catch (Exception ex)
            {
                // Any exception from the cases, such as an Int32.Parse or Boolean.Parse failure on
                // an extra, ends here. The activity stays open and the marker, method name and
                // message are logged and shown in an alert titled "Error".
                m_sLastError = "Error " + sCallBackPoint + " (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
				DebugPhoneLogMsg ("OnActivityResult error requestCode = " + requestCode.ToString ());
				DebugPhoneLogMsg ("OnActivityResult error resultCode = " + resultCode.ToString ());
				DebugPhoneLogMsg ("OnActivityResult error = " + m_sLastError);
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }

        #endregion
    }
}
