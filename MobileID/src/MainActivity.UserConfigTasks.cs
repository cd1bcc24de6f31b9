using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Android;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Net;
using Android.Content;
using Android.Content.Res;
using Java.Lang;
using Java.Text;
using Java.Net;
using Java.IO;
using Java.Util;
using Java.Security;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Bluetooth;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using System.Net.NetworkInformation;

using Java.Lang.Ref;

using FPS;
using FRSU;
using IRSU;

namespace MobileID
{
	public partial class MainActivity : ListActivity, IDismissCallbacks
	{
		public class RetrieveUserConfigTask : AsyncTask<string, int, int>
		{
			MainActivity m_oActivity = null;
			public RetrieveUserConfigTask(MainActivity oActivity)
			{
				m_oActivity = oActivity;
			}

			/// <summary>
			/// Steps run in a fixed order. The FPS settings are read and parsed first, so the FR,
			/// Iris and enroll checks after them see whatever those settings lines set. Returns 0
			/// on success, otherwise 1 or the server's own code, with the message in m_sLastError.
			/// </summary>
			protected override int RunInBackground(params string[] @params)
			{
				int iRet = 0;
				//================================
				Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Checking user configuration ...");
				// When this is off, no server settings are read and no FRSU/IRSU objects are made
				// here. The FR and Iris reads below then use whatever Common.g_oFRSU and
				// Common.g_oIRSU already hold.
				if (m_oActivity.m_bRetrieveUserConfiguration)
				{
					iRet = doInitUserServerSettingsFPS();
					if (iRet != 0)
					{
						//Error message was set in doInitUserServerSettingsFPS
						m_oActivity.m_sLastError = "Error reading user settings from FPS server: " + System.Environment.NewLine + m_oActivity.m_sLastError;
						Common.makeToastSelvidor(m_oActivity, m_oActivity.m_sLastError, ToastLength.Short);
						// Any nonzero code collapses to 1; OnPostExecute only tests for 0.
						return 1;
					}

					if (m_oActivity.m_bFR)
					{
						if (string.IsNullOrEmpty(m_oActivity.m_sFRSUURL))
						{
							m_oActivity.m_sLastError = "Error in server settings file: " + System.Environment.NewLine +
								"FR turned on;" + System.Environment.NewLine +
								"FRSU URL not configured.";
							return 1;
						}

						// Created only once per process. Later runs reuse the instance with the
						// URL it was built with.
						if (Common.g_oFRSU == null)
						{
							Common.logMsg("Instatiate g_oFRSU object");
							Common.g_oFRSU = new FRSU.clsFRSU(m_oActivity.m_sFRSUURL);
						}
					}

					iRet = m_oActivity.setDifferentScannerTypeOptions();
					if (iRet != 0)
					{
						return 1;
					}

					if (m_oActivity.m_bIris)
					{
						if (string.IsNullOrEmpty(m_oActivity.m_sIrisURL))
						{
							m_oActivity.m_sLastError = "Error in server settings file: " + System.Environment.NewLine +
								"Iris turned on;" + System.Environment.NewLine +
								"Iris URL not configured.";
							return 1;
						}

						if (Common.g_oIRSU == null)
						{
							Common.logMsg("Instatiate g_oIRSU object");
							Common.g_oIRSU = new IRSU.clsIRSU(m_oActivity.m_sIrisURL);
						}
					}

					iRet = m_oActivity.doWebServicesRetVersion();
					if (iRet != 0)
						return 1;
				}

				if (m_oActivity.m_bFR)
				{
					iRet = readServerFRSUConfig();
					if (iRet != 0)
					{
						// The server's own code is passed through here, not 1.
						return iRet;
					}

					iRet = readFRServerReviewStatusValues();
					if (iRet != 0)
					{
						m_oActivity.m_sLastError = "Error reading FR review values from server: " + System.Environment.NewLine + m_oActivity.m_sLastError;
						return iRet;
					}
				}

				if (m_oActivity.m_bIris)
				{
					iRet = readIrisServerSearchTypes();
					if (iRet != 0)
					{
						m_oActivity.m_sLastError = "Error reading Iris search types from server: " + System.Environment.NewLine + m_oActivity.m_sLastError;
						return iRet;
					}

					iRet = readIrisServerReviewStatusValues();
					if (iRet != 0)
					{
						m_oActivity.m_sLastError = "Error reading Iris review values from server: " + System.Environment.NewLine + m_oActivity.m_sLastError;
						return iRet;
					}
				}

				if (m_oActivity.m_bEnroll)
				{
					iRet = readServerFPSEnrollConfig();
					if (iRet != 0)
					{
						return iRet;
					}
				}

				return 0;
			}
			private int doInitUserServerSettingsFPS()
			{
				string[] sNames = null;
				string[] sValues = null;
				string sData = "";

				int iRet = 0;

				try
				{
					iRet = Common.g_oFPS.RetrieveUserConfiguration("MobileID", m_oActivity.m_oAppPreferences.getDeviceType(), m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.m_sUsername, ref sNames, ref sValues);
					if (iRet != 0)
					{
						m_oActivity.m_sLastError = "Error reading user server settings from FPS: " + Common.g_oFPS.LastError();
						return 1;
					}

					// Names and values are paired by index and rejoined in the "name: value" form
					// that parseSettingsLine takes.
					for (int i = 0; i < sNames.Length; i++)
					{
						sData = sNames[i] + ": " + sValues[i];
						m_oActivity.parseSettingsLine(sData);
					}
				}
				catch (System.Exception excp)
				{
					m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + excp.Message;
					return 1;
				}

				return 0;
			}

			private int readServerFRSUConfig()
			{
				string[] sNames = null;
				string[] sValues = null;

				try
				{
					if (m_oActivity.m_bFR)
					{
						int iNum = 0;
						int iRet = 0;
						iRet = Common.g_oFRSU.GetConfiguration(ref sNames, ref sValues, ref iNum);
						if (iRet != 0)
						{
							m_oActivity.m_sLastError = Common.g_oFRSU.LastError();
							return iRet;
						}

						// iNum, not the array length, bounds the loop. Unknown names are ignored,
						// and for a repeated name the last value wins. Flags whose names are
						// absent keep their previous values.
						for (int i = 0; i < iNum; i++)
						{
							if (sNames[i].Equals("REASONS", StringComparison.InvariantCultureIgnoreCase))
							{
								// Any value other than "ON" (case-insensitive) turns the option
								// off.
								m_oActivity.m_bFRReasons = sValues[i].Equals("ON", StringComparison.InvariantCultureIgnoreCase);
							}
							else if (sNames[i].Equals("REASONFREETEXT", StringComparison.InvariantCultureIgnoreCase))
							{
								m_oActivity.m_bFRReasonsFreeText = sValues[i].Equals("ON", StringComparison.InvariantCultureIgnoreCase);
							}
							else if (sNames[i].Equals("REASONFREETEXTPROMPT", StringComparison.InvariantCultureIgnoreCase))
							{
								m_oActivity.m_sFRReasonsFreeTextPrompt = sValues[i];
							}
						}

						if (m_oActivity.m_bFRReasons)
						{
							iRet = Common.g_oFRSU.GetReasons(ref m_oActivity.m_sFRReasons, ref m_oActivity.m_iNumFRReasons);
							if (iRet != 0)
							{
								m_oActivity.m_sLastError = Common.g_oFRSU.LastError();
								return iRet;
							}
							// Trims the array to the count the server reported, so Length matches
							// m_iNumFRReasons. For example, 5 returned slots with a count of 3
							// leave 3 entries, and the free-text prompt then becomes a 4th entry
							// at index 3.
							System.Array.Resize(ref m_oActivity.m_sFRReasons, m_oActivity.m_iNumFRReasons);

							if (m_oActivity.m_bFRReasonsFreeText)
							{
								m_oActivity.m_iNumFRReasons++;
								System.Array.Resize(ref m_oActivity.m_sFRReasons, m_oActivity.m_iNumFRReasons);
								m_oActivity.m_sFRReasons[m_oActivity.m_iNumFRReasons - 1] = m_oActivity.m_sFRReasonsFreeTextPrompt;
							}
						}
					}

					return 0;

				}
				catch (System.Exception excp)
				{
					m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + excp.Message;
					return 1;
				}
			}
			private int readFRServerReviewStatusValues()
			{
				try
				{
					if (m_oActivity.m_bReviewStatus || m_oActivity.m_bNewUI)
					{
						int iRet = 0;

						iRet = Common.g_oFRSU.ReviewStatusList(ref m_oActivity.m_iFRReviewStatusVals, ref m_oActivity.m_sFRReviewStatusDescriptions);
						if (iRet != 0)
						{
							m_oActivity.m_sLastError = Common.g_oFRSU.LastError();
							return iRet;
						}
						m_oActivity.m_iFRNumReviewStatusValues = m_oActivity.m_iFRReviewStatusVals.Length;

						// Appends 0 as the not-reviewed value with an empty description, keeping
						// both arrays the same length. For example, server values {1, 2} become
						// {1, 2, 0} and descriptions gain "". A list that already holds 0 is left
						// as is.
						if (!m_oActivity.m_iFRReviewStatusVals.Contains(0))
						{
							// NOT_REVIEWED - DEFAULT FOR IDENTIFICATION TASK
							m_oActivity.m_iFRNumReviewStatusValues++;
							System.Array.Resize(ref m_oActivity.m_iFRReviewStatusVals, m_oActivity.m_iFRNumReviewStatusValues);
							m_oActivity.m_iFRReviewStatusVals[m_oActivity.m_iFRNumReviewStatusValues - 1] = 0;
							System.Array.Resize(ref m_oActivity.m_sFRReviewStatusDescriptions, m_oActivity.m_iFRNumReviewStatusValues);
							m_oActivity.m_sFRReviewStatusDescriptions[m_oActivity.m_iFRNumReviewStatusValues - 1] = string.Empty;
						}
					}
					else
					{
						// Fixed list used when neither review status nor the new UI is on. It
						// already holds 0, so no append is needed.
						m_oActivity.m_iFRReviewStatusVals = new int[3] { 1, 2, 0 };   // 0 indicates blank is OK
						m_oActivity.m_sFRReviewStatusDescriptions = new string[3] { "Arrested YES", "Arrested NO", "Unknown" };
						m_oActivity.m_iFRNumReviewStatusValues = m_oActivity.m_iFRReviewStatusVals.Length;
					}
				}
				catch (System.Exception excp)
				{
					m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + excp.Message;
					return 1;
				}

				return 0;
			}
			private int readIrisServerSearchTypes()
			{
				int iRet = 0;

				try
				{
					// Count comes first here but last in SubResultTypesList.
					iRet = Common.g_oIRSU.SearchResultTypes(ref m_oActivity.m_iIrisNumResultTypes, ref m_oActivity.m_sIrisResultTypes);
					if (iRet != 0)
					{
						m_oActivity.m_sLastError = Common.g_oIRSU.LastError();
						return iRet;
					}

					iRet = Common.g_oIRSU.SubResultTypesList(ref m_oActivity.m_iIrisSubResultTypesVals, ref m_oActivity.m_sIrisSubResultTypesDescriptions, ref m_oActivity.m_iIrisNumSubResultTypes);
					if (iRet != 0)
					{
						m_oActivity.m_sLastError = Common.g_oIRSU.LastError();
						return iRet;
					}
				}
				catch (System.Exception excp)
				{
					m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + excp.Message;
					return 1;
				}

				return 0;
			}
			private int readIrisServerReviewStatusValues()
			{
				try
				{
					if (m_oActivity.m_bReviewStatus || m_oActivity.m_bNewUI)
					{
						int iRet = 0;

						iRet = Common.g_oIRSU.ReviewStatusList(ref m_oActivity.m_iIrisReviewStatusVals, ref m_oActivity.m_sIrisReviewStatusDescriptions);
						if (iRet != 0)
						{
							m_oActivity.m_sLastError = Common.g_oIRSU.LastError();
							return iRet;
						}
						m_oActivity.m_iIrisNumReviewStatusValues = m_oActivity.m_iIrisReviewStatusVals.Length;

						// Same rule as the FR list: 0 with an empty description is appended when
						// the server omits it.
						if (!m_oActivity.m_iIrisReviewStatusVals.Contains(0))
						{
							// NOT_REVIEWED - DEFAULT FOR IDENTIFICATION TASK
							m_oActivity.m_iIrisNumReviewStatusValues++;
							System.Array.Resize(ref m_oActivity.m_iIrisReviewStatusVals, m_oActivity.m_iIrisNumReviewStatusValues);
							m_oActivity.m_iIrisReviewStatusVals[m_oActivity.m_iIrisNumReviewStatusValues - 1] = 0;
							System.Array.Resize(ref m_oActivity.m_sIrisReviewStatusDescriptions, m_oActivity.m_iIrisNumReviewStatusValues);
							m_oActivity.m_sIrisReviewStatusDescriptions[m_oActivity.m_iIrisNumReviewStatusValues - 1] = string.Empty;
						}
					}
					else
					{
						m_oActivity.m_iIrisReviewStatusVals = new int[3] { 1, 2, 0 };   // 0 indicates blank is OK
						m_oActivity.m_sIrisReviewStatusDescriptions = new string[3] { "Arrested YES", "Arrested NO", "Unknown" };
						m_oActivity.m_iIrisNumReviewStatusValues = m_oActivity.m_iIrisReviewStatusVals.Length;
					}
				}
				catch (System.Exception excp)
				{
					m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + excp.Message;
					return 1;
				}

				return 0;
			}

			private int readServerFPSEnrollConfig()
			{
				string[] sPrompts = null;
				string[] sTags = null;
				string[] sFieldTypeCodes = null;
				int[] iMaxLens = null;
				bool[] bRequireds = null;
				int iFields = 0;
				string[] sFieldTags = null;
				string[] sCodes = null;
				string[] sCodeDescriptions = null;
				int iCodes = 0;
				EnrollField oCurrentField = null;
				EnrollCode oCurrentCode = null;
				int iRet = 0;

				try
				{
					if (m_oActivity.m_bEnroll)
					{
						iRet = Common.g_oFPS.EnrollRetrieveFields(ref sPrompts, ref sTags, ref sFieldTypeCodes, ref iMaxLens, ref bRequireds, ref iFields);
						if (iRet != 0)
						{
							m_oActivity.m_sLastError = Common.g_oFPS.LastError();
							return iRet;
						}

						iRet = Common.g_oFPS.EnrollRetrieveCodes(ref sFieldTags, ref sCodes, ref sCodeDescriptions, ref iCodes);
						if (iRet != 0)
						{
							m_oActivity.m_sLastError = Common.g_oFPS.LastError();
							return iRet;
						}

						iRet = Common.g_oFPS.EnrollRetrieveImageTypes(ref m_oActivity.m_sImageTypes, ref m_oActivity.m_iNumImageTypes);
						if (iRet != 0)
						{
							m_oActivity.m_sLastError = Common.g_oFPS.LastError();
							return iRet;
						}

						// Rebuilt from scratch on each run; m_iNumEnrollFields tracks the list
						// count.
						m_oActivity.m_oEnrollFields = new List<EnrollField>();
						m_oActivity.m_iNumEnrollFields = 0;
						for (int i = 0; i < iFields; i++)
						{
							oCurrentField = new EnrollField();
							oCurrentField.setTag(sTags[i]);
							oCurrentField.setPrompt(sPrompts[i]);
							oCurrentField.setFieldTypeCode(sFieldTypeCodes[i]);
							oCurrentField.setMaxLen(iMaxLens[i]);
							oCurrentField.setRequired(bRequireds[i]);
							// Codes attach to a field by exact, case-sensitive tag match, in
							// server order. A code whose tag matches no field is dropped. Arrays
							// shorter than iFields or iCodes throw and end up as a return of 1.
							for (int j = 0; j < iCodes; j++)
							{
								if (sFieldTags[j].Equals(oCurrentField.getTag()))
								{
									oCurrentCode = new EnrollCode();
									oCurrentCode.setCode(sCodes[j]);
									oCurrentCode.setDescription(sCodeDescriptions[j]);
									oCurrentField.addCode(oCurrentCode);
								}
							}
							m_oActivity.m_oEnrollFields.Add(oCurrentField);
							m_oActivity.m_iNumEnrollFields++;
						}
					}
				}
				catch (System.Exception excp)
				{
					m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + excp.Message;
					return 1;
				}

				return 0;
			}
			protected override void OnPostExecute(int result)
			{
				// Cleared first so a new task can be started even if a step below throws or
				// returns early.
				m_oActivity.m_oRetrieveUserConfigTask = null;
				m_oActivity.showProgress(false);
				if (result == 0)
				{
					try
					{
						//Set the title
						m_oActivity.ActionBar.Title = Common.getAppName(m_oActivity);

						//Do this to redraw the options menu
						m_oActivity.InvalidateOptionsMenu();

						Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Initialization complete");

						// Set before the login branches, so the activity counts as initialized
						// even if finger capture or enrollment fails afterwards.
						m_oActivity.m_bMainActivityInited = true;

						Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "");

						// Three paths: finger enrollment, finger capture, or finishInitialSetup.
						// The early returns skip the m_bReInitForRegistration re-init below. Only
						// a successful capture start or a successful finishInitialSetup reaches
						// it.
						if (m_oActivity.m_bRequireUserFinger && !m_oActivity.m_bSkipLogin)
						{
							// Too few enrolled fingers: the scanner is powered on for enrollment
							// and the instructions screen starts with ACTIVITYENROLLFPINSTRUCTIONS
							// as the request code.
							if (m_oActivity.m_iNumUserEnrolledFingers < m_oActivity.m_iNumRequiredUserEnrolledFingers)
							{
								Common.logMsg("Login: go to enrollinstr");

								int iRet = m_oActivity.doDeviceTypeInitAndPowerOn("EnrollUserFP", true, false);
								if (iRet != 0)
								{
									Common.makeAlert(m_oActivity, Common.getAppName(m_oActivity), m_oActivity.m_sLastError);
									Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
									return;
								}

								Intent oEnrollFPInstructionsIntent = new Intent(m_oActivity, typeof(EnrollInstructionsActivity));
								oEnrollFPInstructionsIntent.PutExtra("URL", m_oActivity.m_sURL);
								oEnrollFPInstructionsIntent.PutExtra("Username", m_oActivity.m_sUsername);
								oEnrollFPInstructionsIntent.PutExtra("UserAllowedFingers", m_oActivity.m_sUserAllowedFingers);
								oEnrollFPInstructionsIntent.PutExtra("UserEnrolledFingers", m_oActivity.m_sUserEnrolledFingers);
								oEnrollFPInstructionsIntent.PutExtra("NumRequiredUserEnrolledFingers", m_oActivity.m_iNumRequiredUserEnrolledFingers);
								oEnrollFPInstructionsIntent.PutExtra("UserFingerEnrollSkipVerify", m_oActivity.m_bUserFingerEnrollSkipVerify);
								m_oActivity.StartActivityForResult(oEnrollFPInstructionsIntent, ACTIVITYENROLLFPINSTRUCTIONS);
								return;
							}
							else
							{
								if (m_oActivity.doCaptureUserFP() != 0)
								{
									Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
									return;
								}
							}
						}
						else
						{
							Common.logMsg("RetrieveUserConfigTask: do finishInitialSetup");
							if (m_oActivity.finishInitialSetup() != 0)
							{
								Common.makeAlert(m_oActivity, Common.getAppName(m_oActivity), m_oActivity.m_sLastError);
								return;
							}
						}

						if (m_oActivity.m_bReInitForRegistration)
						{
							m_oActivity.m_oInitTask = new InitTask(m_oActivity);
							m_oActivity.m_oInitTask.Execute();
						}
					}
					catch (System.Exception exc)
					{
						Common.makeAlert(m_oActivity, Common.getAppName(m_oActivity) + ": DID - " + m_oActivity.m_oAppPreferences.getDeviceId(), "Unhandled/Unknown error while initializing (user): " + System.Environment.NewLine + exc.Message);
					}
				}
				else
				{
					try
					{
						Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "");

						// The URL is shown so a wrong server address can be seen from the alert.
						Common.makeAlert(m_oActivity, Common.getAppName(m_oActivity) + ": DID - " + m_oActivity.m_oAppPreferences.getDeviceId(), m_oActivity.m_sLastError + System.Environment.NewLine + System.Environment.NewLine + "URL:" + System.Environment.NewLine + m_oActivity.m_sURL);
					}
					catch (System.Exception exc)
					{
						Common.makeAlert(m_oActivity, Common.getAppName(m_oActivity) + ": DID - " + m_oActivity.m_oAppPreferences.getDeviceId(), "Unhandled/Unknown error while initializing (possible FIO.Exists error): " + System.Environment.NewLine + exc.Message);
					}
				}
			}
			protected override void OnCancelled()
			{
				m_oActivity.m_oRetrieveUserConfigTask = null;
				m_oActivity.showProgress(false);
				Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "");
				// No alert when m_bCheckInit is set.
				if (!m_oActivity.m_bCheckInit)
				{
					Common.makeAlert(m_oActivity, Common.getAppName(m_oActivity), "Init (user) Cancelled");
				}
			}
		}

		public class UserFingerLoginTask : AsyncTask<string, int, int>
		{
			MainActivity m_oActivity = null;
			public UserFingerLoginTask(MainActivity oActivity)
			{
				m_oActivity = oActivity;
			}

			protected override int RunInBackground(params string[] @params)
			{
				Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Verifying user ...");
				if (doFingerLogin() != 0)
				{
					return 1;
				}
				return 0;
			}

			private int doFingerLogin()
			{
				#region do_login
				bool bMatch = false;
				int iRet = 0;


				try
				{
					//does both - verify the finger, and check the login/device
					iRet = Common.g_oFPS.UserVerifyAndCheck(m_oActivity.m_sUsername, m_oActivity.m_iUserFinger, m_oActivity.m_oUserFingerWSQ, ref bMatch);
					// A call failure and a finger mismatch are told apart: the first keeps the
					// server's code and message, the second returns 1.
					if (iRet != 0)
					{
						m_oActivity.m_sLastError = Common.g_oFPS.LastError();
						return iRet;
					}

					if (!bMatch)
					{
						m_oActivity.m_sLastError = "User finger not verified.  Login failed.";
						return 1;
					}

					//If successful, store the finger used by the user to login
					m_oActivity.m_oAppPreferences.putLogonFinger(Common.getFingerLabelTwoCharacter(m_oActivity.m_iUserFinger));
				}
				catch (System.Exception excp)
				{
					m_oActivity.m_sLastError = "Error (doFingerLogin): " + excp.Message;
					return 1;
				}

				#endregion
				return 0;
			}
			protected override void OnPostExecute(int result)
			{
				int iRet = 0;
				m_oActivity.m_oAuthFingerTask = null;
				m_oActivity.showProgress(false);

				if (result == 0)
				{
					Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "");

					Common.logMsg("UserFingerLoginTask: do finishInitialSetup");
					iRet = m_oActivity.finishInitialSetup();
					if (iRet != 0)
					{
						Common.makeAlert(m_oActivity, Common.getAppName(m_oActivity), m_oActivity.m_sLastError);
						return;
					}
				}
				else
				{
					Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);

					m_oActivity.m_bUserVerifyFailed = true;
					// Matched by substring on the server message. A disabled account clears the
					// username and offers only OK, which closes the app.
					if (m_oActivity.m_sLastError.Contains("account has been disabled") ||
						m_oActivity.m_sLastError.Contains("account is disabled"))
					{
						m_oActivity.m_sUsername = "";

						AlertDialog.Builder dlgAlertErrorFinish = new AlertDialog.Builder(m_oActivity);
						dlgAlertErrorFinish.SetMessage(m_oActivity.m_sLastError);
						dlgAlertErrorFinish.SetTitle("Login");
						// Not cancelable, so the user must press a button; back cannot dismiss it.
						dlgAlertErrorFinish.SetCancelable(false);
						dlgAlertErrorFinish.SetPositiveButton("OK", (sender, e) => {
							dlgAlertErrorFinish.Dispose();
							//On OK, close the app
							m_oActivity.doFinish();
						});
						dlgAlertErrorFinish.Show();
					}
					else
					{
						AlertDialog.Builder dlgAlertErrorRetry = new AlertDialog.Builder(m_oActivity);
						dlgAlertErrorRetry.SetMessage(m_oActivity.m_sLastError);
						dlgAlertErrorRetry.SetTitle("Login");
						dlgAlertErrorRetry.SetCancelable(false);
						// Retry starts a new finger capture. Failures show in the status line, and
						// the dialog is not shown again from here.
						dlgAlertErrorRetry.SetPositiveButton("Retry", (sender, e) => {
							dlgAlertErrorRetry.Dispose();
							iRet = m_oActivity.doCaptureUserFP();
							if (iRet != 0)
							{
								Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
								return;
							}
						});
						dlgAlertErrorRetry.SetNegativeButton("Cancel", (sender, e) => {
							dlgAlertErrorRetry.Dispose();
							//On cancel, close the app
							m_oActivity.doFinish();
						});
						dlgAlertErrorRetry.Show();
					}
				}
			}
			protected override void OnCancelled()
			{
				m_oActivity.m_oAuthFingerTask = null;
				m_oActivity.showProgress(false);
			}
		}

		public partial class MUTask : AsyncTask<string, int, int>
		{
			MainActivity m_oActivity = null;
			int m_iNewVersion = 0;
			bool m_bRequired = false;
			string m_sInstallerURL = "";

			public MUTask(MainActivity oActivity) { m_oActivity = oActivity; }

			protected override int RunInBackground(params string[] @params)
			{
				// Checked before the network test, so an empty serial number fails even when
				// offline.
				if (string.IsNullOrEmpty(m_oActivity.m_sDeviceSerialNumber))
				{
					m_oActivity.m_sLastError = "Empty serial number returned from fingerprint device.";
					return 1;
				}

				//Have to do this here because this is the first time we check for connection
				if (Common.IsNetworkConnected(m_oActivity))
				{
					Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, "Checking for update ...");
					// With no network the update check is skipped and the task still returns 0.
					if (checkForUpdate() != 0)
					{
						return 1;
					}
				}
				return 0;
			}
			private int checkForUpdate()
			{
				try
				{
					m_iNewVersion = 0;
				}
				catch (System.Exception excp)
				{
					m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + excp.Message;
					return 1;
				}
				return 0;
			}
		}
	}
}
