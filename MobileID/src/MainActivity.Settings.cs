/*
 * Parses "Option: value" settings lines into the activity's configuration, reports whether the
 * network, the server URL and the FPS service can be reached, and hands out the keys of the
 * transactions on display. The parser matches each option by name and writes one target per
 * option: an activity field, a static field on Common, or an entry in m_oAppPreferences. Options
 * that match nothing are ignored. A failure is reported as a return code of 1, with the message
 * left in m_sLastError. The key getters return a key only while m_bPaused is set; the availability
 * check blocks its caller while it polls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Graphics;
using Java.Util;
using Java.Text;
using System.Collections;
using Android.Net;
using Android.Media;
using Android.Provider;
using Android.Database;
using Java.Net;
using Newtonsoft.Json;
using Android.Support.V4.App;
using Android.Hardware.Fingerprints;
using Android.Hardware;
using System.Security.Cryptography;
using Android.Security.Keystore;
using Java.Security;
using Javax.Crypto;
using System.Threading;
using Android.Nfc;
using Android.Security;

namespace MobileID {
	public partial class MainActivity : ListActivity, IDismissCallbacks {

		/// <summary>
		/// Handles a single settings line. The option name is the text before the first colon,
		/// trimmed and uppercased, and it is compared with each known name, also uppercased.
		/// Example: "Num Required User Fingers : 3" gives sOption "NUM REQUIRED USER FINGERS" and
		/// valueRaw "3". The method returns 0 when the line has no colon, when the option is
		/// unknown, or when the value was applied. It returns 1 when any step throws; fields set
		/// before the throw keep their new values.
		/// </summary>
		int parseSettingsLine(String sLine) {
			Java.Util.Scanner oScanner;
			String sSeparator = ":";
			String sOption = "";
			String sValue = "";
			String valueRaw = "";

			try {
				if (sLine.Contains(sSeparator)) {
					// The scanner only yields the option token. Everything to its right is taken
					// from the raw string below.
					oScanner = new Java.Util.Scanner(sLine);
					oScanner.UseDelimiter(sSeparator);
					sOption = oScanner.Next().Trim().ToUpper();
					valueRaw = sLine.Substring(sLine.IndexOf(sSeparator) + 1).Trim();
					sValue = valueRaw.ToUpper(); // Shift it all to upper case so it doesn't need to be done for each compare.
					if (sOption.Equals("Require User Finger".ToUpper())) {
						// Boolean options are true only for ON, YES or TRUE, in any case. Any
						// other text, including an empty value, sets them false.
						m_bRequireUserFinger = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Retrieve User Configuration".ToUpper())) {
						m_bRetrieveUserConfiguration = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Allow User Finger Enroll".ToUpper())) {
						m_bAllowUserFingerEnroll = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("User Finger Enroll Skip Verify".ToUpper())) {
						m_bUserFingerEnrollSkipVerify = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Num Required User Fingers".ToUpper())) {
						// int.Parse throws on a non-numeric or empty value. The catch below then
						// returns 1 and the field keeps its old value.
						m_iNumRequiredUserEnrolledFingers = int.Parse(valueRaw);
					}
					else if (sOption.Equals("User Allowed Fingers".ToUpper())) {
						// This list is stored uppercased, unlike most text options, which keep
						// valueRaw as written.
						m_sUserAllowedFingers = sValue;
					}
					else if (sOption.Equals("Allowed Fingers".ToUpper())) {
						m_sAllowedFingers = sValue;
					}
					else if (sOption.Equals("Fingers".ToUpper())) {
						// The first entry goes to m_iFinger1, and each later entry overwrites
						// m_iFinger2. "RI, LI, RT" therefore ends with RT in m_iFinger2, and a
						// single entry leaves m_iFinger2 unchanged.
						String[] saFingers = sValue.Split(',');
						String sFinger = "";
						// The whole uppercased list is saved to preferences before the individual
						// fingers are parsed.
						m_oAppPreferences.putFingers(sValue); // For roll prints ICAO or ULW
						for (int i = 0; i < saFingers.Length; i++) {
							sFinger = saFingers[i].ToString().Trim();
							if (i == 0) {
								m_iFinger1 = Common.getFingerNumberByLabelTwoCharacter(sFinger);
							}
							else {
								m_iFinger2 = Common.getFingerNumberByLabelTwoCharacter(sFinger);
							}
						}
					}
					else if (sOption.Equals("Register Machine Only".ToUpper())) {
						m_bRegisterMachineOnly = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Device Registration Error Message".ToUpper())) {
						m_sCustomDeviceRegistrationErrorMessage = valueRaw;
					}
					else if (sOption.Equals("User Notification".ToUpper())) {
						m_sUserNotification = valueRaw;
					}
					else if (sOption.Equals("Device Registration Pending Message".ToUpper())) {
						m_sCustomDeviceRegistrationPendingMessage = valueRaw;
					}
					else if (sOption.Equals("Android Hide Name Column".ToUpper())) {
						m_bHideNameColumn = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Android Show Date Column".ToUpper())) {
						m_bShowDateColumn = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Android Show FR Score Column".ToUpper())) {
						m_bShowFRScoreColumn = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Android Show Iris Score Column".ToUpper())) {
						m_bShowIrisScoreColumn = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Display Year".ToUpper())) {
						// This option is kept in app preferences rather than in a field.
						m_oAppPreferences.putDisplayYear(sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE"));
					}
					else if (sOption.Equals("Auto Logoff Minutes".ToUpper())) {
						// int.TryParse writes 0 to its out argument when parsing fails, so an
						// invalid value sets auto logoff to 0 rather than leaving the previous
						// value.
						int.TryParse(sValue, out Common.m_iAutoLogoffMinutes);
					}
					else if (sOption.Equals("Review Status".ToUpper())) {
						m_bReviewStatus = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Require Review".ToUpper())) {
						m_bRequireReview = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Result Types Colored".ToUpper())) {
						// Entries keep their original case and are only trimmed. The four
						// colored-value options below build their arrays the same way.
						m_sResultTypesColored = valueRaw.Split(',');
						for (int i = 0; i < m_sResultTypesColored.Length; i++) {
							m_sResultTypesColored[i] = m_sResultTypesColored[i].Trim();
						}
					}
					else if (sOption.Equals("Result Types Colored Prompts".ToUpper())) {
						m_sResultTypesColoredPrompts = valueRaw.Split(',');
						for (int i = 0; i < m_sResultTypesColoredPrompts.Length; i++) {
							m_sResultTypesColoredPrompts[i] = m_sResultTypesColoredPrompts[i].Trim();
						}
					}
					else if (sOption.Equals("Result Types Colored Hit Values".ToUpper())) {
						m_sResultTypesColoredHitValues = valueRaw.Split(',');
						for (int i = 0; i < m_sResultTypesColoredHitValues.Length; i++) {
							m_sResultTypesColoredHitValues[i] = m_sResultTypesColoredHitValues[i].Trim();
						}
					}
					else if (sOption.Equals("Result Types Colored No Hit Values".ToUpper())) {
						m_sResultTypesColoredNoHitValues = valueRaw.Split(',');
						for (int i = 0; i < m_sResultTypesColoredNoHitValues.Length; i++) {
							m_sResultTypesColoredNoHitValues[i] = m_sResultTypesColoredNoHitValues[i].Trim();
						}
					}
					else if (sOption.Equals("Result Types Colored Possible Hit Values".ToUpper())) {
						m_sResultTypesColoredPossibleHitValues = valueRaw.Split(',');
						for (int i = 0; i < m_sResultTypesColoredPossibleHitValues.Length; i++) {
							m_sResultTypesColoredPossibleHitValues[i] = m_sResultTypesColoredPossibleHitValues[i].Trim();
						}
					}
					else if (sOption.Equals("Skip Login".ToUpper())) {
						m_bSkipLogin = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Skip Login Username".ToUpper())) {
						m_sSkipLoginUsername = valueRaw;
					}
					else if (sOption.Equals("ADFS".ToUpper())) {
						m_bADFS = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("ADFS URL".ToUpper())) {
						m_sADFSURL = valueRaw;
					}
					else if (sOption.Equals("ADFS URL Replace Value".ToUpper())) {
						m_sADFSURLReplaceValue = valueRaw;
					}
					else if (sOption.Equals("ADFS Skip Logout".ToUpper())) {
						// This flag is set by the option's presence alone, and its value is never
						// read.
						m_bADFSLogout = true;
					}
					else if (sOption.Equals("ADFS External Browser".ToUpper())) {
						m_bADFSExternalBrowser = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("No CJIS Data".ToUpper())) {
						m_bNoCJISData = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Remember Last Username".ToUpper())) {
						m_bRememberLastUsername = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("No Password".ToUpper())) {
						m_bNoPassword = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Password For Enroll Only".ToUpper())) {
						m_bPasswordForEnrollOnly = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Search Queue".ToUpper())) {
						m_bSearchQueue = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("RFP".ToUpper())) {
						m_bRFP = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("NFIQ Threshold".ToUpper())) {
						// The threshold is parsed before the score flag is turned on. A
						// non-numeric value throws first, so the NFIQ score setting stays as it
						// was.
						m_oAppPreferences.putFPCaptureNFIQThreshold(int.Parse(sValue));
						m_oAppPreferences.putFPCaptureNFIQScore(true);
					}
					else if (sOption.Equals("Include Registration IMEI".ToUpper())) {
						m_bIncludeRegistrationIMEI = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Include Registration IMEI Splitter".ToUpper())) {
						m_sIncludeRegistrationIMEISplitter = valueRaw;
					}
					else if (sOption.Equals("FR".ToUpper())) {
						m_bFR = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Iris".ToUpper())) {
						m_bIris = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Mobile Enroll".ToUpper())) {
						m_bEnroll = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("FRSU URL".ToUpper())) {
						m_sFRSUURL = valueRaw;
					}
					else if (sOption.Equals("Iris URL".ToUpper())) {
						m_sIrisURL = valueRaw;
					}
					else if (sOption.Equals("FR App Title".ToUpper())) {
						m_oAppPreferences.putFRAppName(valueRaw);
					}
					else if (sOption.Equals("Iris App Title".ToUpper())) {
						m_oAppPreferences.putIrisAppName(valueRaw);
					}
					else if (sOption.Equals("Enroll App Title".ToUpper())) {
						m_oAppPreferences.putEnrollAppName(valueRaw);
					}
					else if (sOption.Equals("FR Column Header".ToUpper())) {
						m_sFRColumnHeader = valueRaw;
					}
					else if (sOption.Equals("Iris Column Header".ToUpper())) {
						m_sIrisColumnHeader = valueRaw;
					}
					else if (sOption.Equals("Enroll Column Header".ToUpper())) {
						m_sEnrollColumnHeader = valueRaw;
					}
					else if (sOption.Equals("Switch to FP Text".ToUpper())) {
						m_sSwitchToFPText = valueRaw;
					}
					else if (sOption.Equals("FR Capture Button Text".ToUpper())) {
						m_sFRCaptureButtonText = valueRaw;
					}
					else if (sOption.Equals("Iris Capture Button Text".ToUpper())) {
						m_sIrisCaptureButtonText = valueRaw;
					}
					else if (sOption.Equals("Enroll Capture Button Text".ToUpper())) {
						m_sEnrollCaptureButtonText = valueRaw;
					}
					else if (sOption.Equals("FP App Title".ToUpper())) {
						m_oAppPreferences.putAppName(valueRaw);
					}
					else if (sOption.Equals("App Title".ToUpper())) {
						m_oAppPreferences.putAppName(valueRaw);
					}
					else if (sOption.Equals("Switch to FR Text".ToUpper())) {
						m_sSwitchToFRText = valueRaw;
					}
					else if (sOption.Equals("Switch to Iris Text".ToUpper())) {
						m_sSwitchToIrisText = valueRaw;
					}
					else if (sOption.Equals("Switch to Enroll Text".ToUpper())) {
						m_sSwitchToEnrollText = valueRaw;
					}
					else if (sOption.Equals("FP Capture Button Text".ToUpper())) {
						m_sFPCaptureButtonText = valueRaw;
					}
					else if (sOption.Equals("Mobile Enroll Fingers".ToUpper())) {
						// The count includes empty entries, so "RI,LI," gives three fingers, the
						// last one an empty string.
						m_sEnrollFingers = sValue.Split(',');
						for (int i = 0; i < m_sEnrollFingers.Length; i++) {
							m_sEnrollFingers[i] = m_sEnrollFingers[i].Trim();
						}
						m_iNumEnrollFingers = m_sEnrollFingers.Length;
					}
					else if (sOption.Equals("FR User Acknowledgement".ToUpper())) {
						m_bFRUserAcknowledgement = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("FR User Acknowledgement On Capture".ToUpper())) {
						m_bFRUserAcknowledgementOnCapture = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("FR User Acknowledgement Title".ToUpper())) {
						m_sFRUserAcknowledgementTitle = valueRaw;
					}
					else if (sOption.Equals("FR User Acknowledgement Message".ToUpper())) {
						m_sFRUserAcknowledgementMessage = valueRaw;
						// Literal backslash-n sequences in the setting become real line breaks,
						// and backslash-t becomes three spaces. For example, "Read\nthis" is shown
						// on two lines.
						m_sFRUserAcknowledgementMessage = m_sFRUserAcknowledgementMessage.Replace("\\n", System.Environment.NewLine);
						m_sFRUserAcknowledgementMessage = m_sFRUserAcknowledgementMessage.Replace("\\t", "   ");
					}
					else if (sOption.Equals("Probe Max Width".ToUpper())) {
						// Width and height are parsed separately. A bad value in one throws and
						// leaves the other untouched.
						m_iNewProbeMaxWidth = int.Parse(valueRaw);
					}
					else if (sOption.Equals("Probe Max Height".ToUpper())) {
						m_iNewProbeMaxHeight = int.Parse(valueRaw);
					}
					else if (sOption.Equals("SIC UIB Skip Shutdown".ToUpper())) {
						m_bSICUIB301SkipShutdown = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("SIC UIB Num Seconds Leave FP Powered On".ToUpper())) {
						// As with the other TryParse options, an invalid number leaves 0 in the
						// field.
						int.TryParse(sValue, out m_iSICUIB301NumSecondsLeaveFPPoweredOn);
					}
					else if (sOption.Equals("SIC UIB Num Seconds Leave Iris Powered On".ToUpper())) {
						int.TryParse(sValue, out m_iSICUIB301NumSecondsLeaveIrisPoweredOn);
					}
					else if (sOption.Equals("SIC UIB Num Seconds Shutdown Delay".ToUpper())) {
						int.TryParse(sValue, out m_iSICUIBShutdownDelaySeconds);
					}
					else if (sOption.Equals("SIC UIB Low Battery Message".ToUpper())) {
						// Supplying the message is what turns the low-battery message on. The
						// title and threshold options only refine it.
						m_bSICUIB301LowBatteryStartupMsg = true;
						m_sSICUIB301LowBatteryStartupMsg = valueRaw;
					}
					else if (sOption.Equals("SIC UIB Low Battery Message Title".ToUpper())) {
						m_sSICUIB301LowBatteryStartupMsgTitle = valueRaw;
					}
					else if (sOption.Equals("SIC UIB Low Battery Message Threshold".ToUpper())) {
						int.TryParse(sValue, out m_iSICUIB301LowBatteryStartupThreshold);
					}
					else if (sOption.Equals("IdentiFI Network Name".ToUpper())) {
						// Stored on Common, so the value is shared outside this activity.
						Common.m_sIdentiFINetworkName = valueRaw;
					}
					else if (sOption.Equals("IdentiFI Network Password".ToUpper())) {
						Common.m_sIdentiFINetworkPassword = valueRaw;
					}
					else if (sOption.Equals("New UI".ToUpper())) {
						m_bNewUI = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("FP Allow Manual Capture".ToUpper())) {
						m_bFPAllowManualCapture = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Debug Phone".ToUpper())) {
						m_bDebugPhoneConfig = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
						// Ignore the 'Debug Phone' setting, base it on whether or not the device is a phone
						m_bDebugPhoneConfig = false;
						// Because the config value is overwritten just above, m_bDebugPhone ends
						// up false whatever the line says.
						m_bDebugPhone = m_bDebugPhoneConfig;
					}
					else if (sOption.Equals("Debug URL".ToUpper())) {
						m_sDebugURL = valueRaw;
					}
					else if (sOption.Equals("Debug Folder".ToUpper())) {
						m_sDebugFolder = valueRaw;
					}
					else if (sOption.Equals("Enhanced Test Mode".ToUpper())) {
						m_bEnhancedTestModeAllowed = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Admin User Options".ToUpper())) {
						m_bAdminUserOptions = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Result Types Text Blob Types".ToUpper())) {
						// A new list replaces any earlier one. Entries are not trimmed, so "A, B"
						// stores " B" with its leading space.
						m_sResultTypes_TextBlobType = new List<String>();
						String[] valueRawArray = valueRaw.Split(',');
						for (int i = 0; i < valueRawArray.Length; i++) {
							m_sResultTypes_TextBlobType.Add(valueRawArray[i]);
						}
					}
					else if (sOption.Equals("Sub Result Types Vals Image List Types".ToUpper())) {
						int value;
						// Entries that are not integers are dropped without error. int.TryParse
						// accepts surrounding spaces, so "3, x, 5" yields [3, 5] as Java Integer
						// objects.
						m_iSubResultTypesVals_ImageListType = new List<Java.Lang.Integer>();
						String[] valueRawArray = valueRaw.Split(',');
						for (int i = 0; i < valueRawArray.Length; i++) {
							if (int.TryParse(valueRawArray[i], out value)) {
								m_iSubResultTypesVals_ImageListType.Add(new Java.Lang.Integer(value));
							}
						}
					}
					else if (sOption.Equals("Iris Result Types Text Blob Types".ToUpper())) {
						// Built the same way as the non-iris text blob list: replaced on each
						// occurrence, and entries not trimmed.
						m_sIrisResultTypes_TextBlobType = new List<String>();
						String[] valueRawArray = valueRaw.Split(',');
						for (int i = 0; i < valueRawArray.Length; i++) {
							m_sIrisResultTypes_TextBlobType.Add(valueRawArray[i]);
						}
					}
					else if (sOption.Equals("Iris Sub Result Types Vals Image List Types".ToUpper())) {
						int value;
						// Iris counterpart of the image list parsing above; it also drops entries
						// that do not parse.
						m_iIrisSubResultTypesVals_ImageListType = new List<Java.Lang.Integer>();
						String[] valueRawArray = valueRaw.Split(',');
						for (int i = 0; i < valueRawArray.Length; i++) {
							if (int.TryParse(valueRawArray[i], out value)) {
								m_iIrisSubResultTypesVals_ImageListType.Add(new Java.Lang.Integer(value));
							}
						}
					}
					else if (sOption.Equals("Log Info".ToUpper())) {
						// Stored on the shared Common class, as is the URL test flag below, so
						// other code reads these values.
						Common.m_bLogInfo = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					else if (sOption.Equals("Skip URL Tests".ToUpper())) {
						Common.m_bSkipURLTests = sValue.Equals("ON") || sValue.Equals("YES") || sValue.Equals("TRUE");
					}
					// The scanner is released here, after the matched option has been applied.
					oScanner.Close();
				}
			}
			catch (Exception e) {
				// The message is prefixed with the running method's name, found through
				// reflection, so callers can tell where it came from.
				m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;
				return 1;
			}
			// Lines without a colon and unrecognized options both reach here, so a return of 0
			// does not mean any setting changed.
			return 0;
		}

		// Be sure to update TransactionActivity.cs when updating this
		String getCurrentDisplayTransactionKey() {
			// Returns the displayed transaction's key only while the activity is paused and a
			// display object exists; otherwise it returns an empty string.
			if (m_bPaused == false || m_oTransactionDisplay == null)
				return "";
			return m_oTransactionDisplay.getKey();
		}

		// Be sure to update TransactionActivity.cs when updating this
		String getCurrentDisplayTransactionFRKey() {
			// Same rule as above, for the FR transaction display.
			if (m_bPaused == false || m_oTransactionFRDisplay == null)
				return "";
			return m_oTransactionFRDisplay.getKey();
		}

		// Be sure to update TransactionActivity.cs when updating this
		String getCurrentDisplayTransactionIrisKey() {
			// Same rule as above, for the iris transaction display.
			if (m_bPaused == false || m_oTransactionIrisDisplay == null)
				return "";
			return m_oTransactionIrisDisplay.getKey();
		}

		// This does not run as part of a thread
		// This is used in RFP so bkgds will be populate without accessing the FPScanner module
		bool isNetworkAndFPSAvailable() {
			// Returns true as soon as one of the shortcuts applies. Otherwise it checks the
			// network, then the URL, then the FPS service, in that order, and returns false at the
			// first one that fails. The calling thread can block for about 15 seconds on each of
			// the first two waits.
			try {
				// When URL tests are turned off in settings, every check is skipped.
				if (Common.m_bSkipURLTests) {
					return true;
				}

				// For now, just return true if the activity is paused (they have moved off of screen 3 and 5 and screen 6)
				// - it doesn't hurt to mistakenly populate the bkgd because the screen will not be listening for the broadcast
				if (m_bPaused) {
					return true;
				}

				// First, the network
				if (!Common.IsNetworkConnected(this)) {
					// Wait up to 15 seconds in case it is switching
					for (int i = 1, t = 15, s = 100; i <= t * (1000 / s); i++) {
						// Each pass sleeps s = 100 ms. With t = 15 the loop runs at most 15 *
						// (1000 / 100) = 150 times, which is about 15 seconds, and it stops early
						// once the network is connected.
						System.Threading.Thread.Sleep(s);
						if (Common.IsNetworkConnected(this)) {
							break;
						}
					}
					// Checked again because the loop also ends when it runs out of passes, and
					// that case must return false.
					if (!Common.IsNetworkConnected(this)) {
						return false;
					}
				}

				// And the URL
				if (!Common.IsURLAvailable(this, m_sURL)) {
					// Wait up to 15 seconds, it may be switching and it may be a slow connection
					for (int i = 1, t = 15, s = 100; i <= t * (1000 / s); i++) {
						// Same 150 passes of 100 ms, this time waiting for m_sURL to respond.
						System.Threading.Thread.Sleep(s);
						if (Common.IsURLAvailable(this, m_sURL)) {
							break;
						}
					}
					// Only a URL that is still unreachable after the full wait fails the check.
					if (!Common.IsURLAvailable(this, m_sURL)) {
						return false;
					}
				}

				// Last, the FPScanner Module
				// We need to send the entire URL to get the FPS Service URL
				if (!Common.IsFPSAvailable(m_sURL)) {
					return false;
				}

				// All three checks passed.
				return true;
			}
			catch (Exception e) {
				// Any exception is recorded in m_sLastError and treated as unavailable, so callers
				// see false rather than an error.
				m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;
				return false;
			}
		}
	}
}
