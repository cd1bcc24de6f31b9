/*
 * Handles the main activity's lifecycle events, powers the SICUIB board and its FP and Iris
 * scanners on and off, and wires the transaction list's tap and swipe-to-dismiss behaviour. Each
 * device-type wrapper passes the call to a SICUIB routine only when the saved device type is
 * SICUIB; for any other type it returns 0. Every routine returns 0 for success and 1 for failure,
 * and a failure leaves its message in m_sLastError for the caller to show. The board is shut down
 * from both OnDestroy and doFinish. Which transaction list, data source and adapter the tap and
 * swipe handlers use depends on which view preference (FP, FR, Iris or Enroll) is active.
 */
using Android.App;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using System;
using Java.IO;
using Android.Locations;
using Android.Support.V4.App;
using Android.Graphics;
using Java.Net;
using Android.Support.V4.Content;
using System.Text;
using Android.Support.Design.Widget;
using System.Timers;
using System.Threading;
using Android.Text;
using Android.Hardware.Usb;
using Android.Renderscripts;
using Android.Support.V4.View;
using Android.Runtime;
using Java.Util;
using Newtonsoft.Json;
using FRSU;
using IRSU;
using Android.Content.PM;
using Android.Text.Style;
using Java.Security;
using Java.Security.Cert;
using Javax.Net.Ssl;
using SICUIB301;
using static Android.App.Fragment;
using Android.OS.Storage;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
		#region --- Life Cycle ---
		/// <summary>
		/// Sets m_bPaused only after the base call returns, so the base Activity has finished its
		/// own pause handling first.
		/// </summary>
		protected override void OnPause()
		{
			base.OnPause();
			try
			{
				DebugPhoneLogMsg("OnPause");
				m_bPaused = true;
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeAlert(this, Common.getAppName(this), m_sLastError);
			}
		}

		/// <summary>
		/// Clears m_bPaused after the base resume, so code that checks the flag treats the activity
		/// as in front again.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();
			try
			{
				DebugPhoneLogMsg("OnResume");
				m_bPaused = false;
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeAlert(this, Common.getAppName(this), m_sLastError);
			}
		}

		/// <summary>
		/// Runs on every touch or key event, so each user action resets the idle clock.
		/// </summary>
		public override void OnUserInteraction()
		{
			base.OnUserInteraction();
			try
			{
				DebugPhoneLogMsg("OnUserInteraction");
				m_dLastActivity = DateTime.Now;
				// The auto-logoff countdown starts over here, measured from the m_dLastActivity
				// just recorded.
				RestartAutoLogoffHandler();
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeAlert(this, Common.getAppName(this), m_sLastError);
			}
		}

		/// <summary>
		/// Stops the timers first, then cancels the background tasks, and only then shuts the board
		/// down, so no timer tick or task touches the board during shutdown.
		/// </summary>
		protected override void OnDestroy()
		{
			base.OnDestroy();
			try
			{
				StopTimers();

				// Cancel(true) asks each running task to stop and lets its thread be interrupted;
				// a task that was never started is null and is skipped.
				if (m_oMUTask != null)
					m_oMUTask.Cancel(true);
				if (m_oInitTask != null)
					m_oInitTask.Cancel(true);
				if (m_oSearchTask != null)
					m_oSearchTask.Cancel(true);

				// The SICUIB board stays powered if m_bSICUIB301SkipShutdown is set; see
				// doSICUIBUninitAndShutdown.
				doDeviceTypeUninitAndShutdown("OnDestroy");
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeAlert(this, Common.getAppName(this), m_sLastError);
			}
		}
		/// <summary>
		/// Handles only the camera request code; results for any other request code are ignored.
		/// </summary>
		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			Common.logMsg("OnRequestPermissionsResult");
			if (requestCode == REQUESTPERMISSIONCAMERA)
			{
				// An empty grantResults array means the request was cancelled, so it is treated
				// the same as a refusal. Only the first result is checked.
				if (grantResults.Length == 0 || grantResults[0] != Permission.Granted)
				{
					Common.makeAlert(this, Common.getAppName(this), "You declined to allow the app to access your camera.");
				}
			}
		}
		#endregion
		#region --- G2 Device Helper Routines ---
		/// <summary>
		/// Returns 0 for device types other than SICUIB, so callers can call this for any device
		/// and treat nonzero as failure.
		/// </summary>
		private int doDeviceTypeInitAndPowerOn(string sCaller, bool bFPPowerOnRequest, bool bIrisPowerOnRequest)
		{
			if (Common.IsSICUIB(m_oAppPreferences.getDeviceType()))
			{
				return doSICUIBInitAndPowerOn(sCaller, bFPPowerOnRequest, bIrisPowerOnRequest);
			}
			else
				return 0;
		}

		private int doDeviceTypeInitAndPowerOff(string sCaller, bool bFPPowerOffRequest, bool bIrisPowerOffRequest)
		{
			if (Common.IsSICUIB(m_oAppPreferences.getDeviceType()))
			{
				return doSICUIBInitAndPowerOff(sCaller, bFPPowerOffRequest, bIrisPowerOffRequest);
			}
			else
				return 0;
		}

		/// <summary>
		/// Called from OnDestroy and doFinish; the caller name is only used in log lines.
		/// </summary>
		private int doDeviceTypeUninitAndShutdown(string sCaller)
		{
			if (Common.IsSICUIB(m_oAppPreferences.getDeviceType()))
			{
				return doSICUIBUninitAndShutdown(sCaller);
			}
			else
				return 0;
		}

		/// <summary>
		/// Opens the power prompt activity for SICUIB devices; the request code given here comes
		/// back in OnActivityResult.
		/// </summary>
		private int doDeviceTypePromptUserPowerOn(int iACTIVITYResultCode)
		{
			if (Common.IsSICUIB(m_oAppPreferences.getDeviceType()))
			{
				return doSICUIBPromptUserPowerOn(iACTIVITYResultCode);
			}
			else
				return 0;
		}

		#region --- SICUIB G2 Helper Routines ---
		/// <summary>
		/// Powers on only the scanners that are asked for and are not already showing up as USB
		/// devices, so asking twice does not toggle a running scanner. Returns 1 if the board is
		/// missing or a power call fails.
		/// </summary>
		private int doSICUIBInitAndPowerOn(string sCaller, bool bFPPowerOnRequest, bool bIrisPowerOnRequest)
		{
			int iRet = 0;
			int iRetry;
			try
			{
				// Checks the device type again so that a direct call on another device type still
				// succeeds without doing anything.
				if (Common.IsSICUIB(m_oAppPreferences.getDeviceType()) == false)
				{
					return 0;
				}
				Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller);
				// Refreshes all three presence flags from the current USB device list before any
				// decision; the power branches below depend on these values.
				m_bSICUIBBoardFound = detectSICUIBBoardPresent();
				m_bFPScannerFound = detectFPScannerPresent();
				m_bIrisScannerFound = detectIrisScannerPresent();
				Common.logMsg("m_bSICUIBBoardFound = " + m_bSICUIBBoardFound.ToString());
				Common.logMsg("m_bFPScannerFound = " + m_bFPScannerFound.ToString());
				Common.logMsg("m_bIrisScannerFound = " + m_bIrisScannerFound.ToString());

				// With no board there is nothing to power, so this is reported as a failure. The
				// power-off routine instead treats a missing board as success.
				if (m_bSICUIBBoardFound == false)
				{
					Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": Board is not connected");
					m_sLastError = "Board is not currently detected in list of Usb devices";
					return 1;
				}

				// Init and Connect are run before every board command. Their results are logged
				// but not checked; only the power calls decide the return value.
				iRet = Common.g_oSICUIB301.Init();
				Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": oSICUIB301.Init() returned " + iRet.ToString());

				iRet = Common.g_oSICUIB301.Connect();
				Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": oSICUIB301.Connect() returned " + iRet.ToString());

				// Sets the board's shutdown delay from m_iSICUIBShutdownDelaySeconds each time the
				// scanners are powered on.
				iRet = Common.g_oSICUIB301.SetShutdownDelay(m_iSICUIBShutdownDelaySeconds);
				Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": oSICUIB301.SetShutdownDelay() returned " + iRet.ToString());
				// Power is applied only if the FP scanner is requested and was not found in the
				// scan above.
				if (bFPPowerOnRequest == true && m_bFPScannerFound == false)
				{
					Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": do SetPowerFP(1)");
					iRet = Common.g_oSICUIB301.SetPowerFP(1);
					if (iRet != 0)
					{
						m_sLastError = "Error turning on power to FP scanner: " + Common.g_oSICUIB301.LastError();
						return 1;
					}
					//Wait for scanner to show up as connected - try 10 seconds
					iRetry = 1;
					// Polls every 250 ms until the FP scanner appears. iRetry starts at 1 and goes
					// up after each sleep, so it passes 40 after the 40th sleep. That gives 40 ×
					// 250 ms = 10 seconds before giving up.
					while (m_bFPScannerFound == false)
					{
						Thread.Sleep(250);
						Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - wait for scanner to be connected (" + iRetry.ToString() + ")");
						m_bFPScannerFound = detectFPScannerPresent();
						iRetry++;
						// The check comes after the new detection, so a scanner that shows up on
						// the 40th poll still counts as success.
						if (m_bFPScannerFound == false && iRetry > 40)
						{
							m_sLastError = "Error turning on power to FP scanner: Usb scanner not present";
							return 1;
						}
					}

				}
				// Iris power-on has no wait loop; success only means that SetPowerIris(1) returned
				// 0.
				if (bIrisPowerOnRequest == true && m_bIrisScannerFound == false)
				{
					Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": do SetPowerIris(1)");
					iRet = Common.g_oSICUIB301.SetPowerIris(1);
					if (iRet != 0)
					{
						m_sLastError = "Error turning on power to Iris scanner: " + Common.g_oSICUIB301.LastError();
						return 1;
					}
				}
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				return 1;
			}
			return 0;
		}
		/// <summary>
		/// Unlike power-on, power-off is sent whenever it is requested, even if the scanner is not
		/// currently detected.
		/// </summary>
		private int doSICUIBInitAndPowerOff(string sCaller, bool bFPPowerOffRequest, bool bIrisPowerOffRequest)
		{
			int iRet = 0;
			try
			{
				if (Common.IsSICUIB(m_oAppPreferences.getDeviceType()) == false)
				{
					return 0;
				}
				Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller);
				m_bSICUIBBoardFound = detectSICUIBBoardPresent();
				m_bFPScannerFound = detectFPScannerPresent();
				m_bIrisScannerFound = detectIrisScannerPresent();
				Common.logMsg("m_bSICUIBBoardFound = " + m_bSICUIBBoardFound.ToString());
				Common.logMsg("m_bFPScannerFound = " + m_bFPScannerFound.ToString());
				Common.logMsg("m_bIrisScannerFound = " + m_bIrisScannerFound.ToString());
				// A board that is not connected has nothing to switch off, so this returns success
				// and leaves m_sLastError unchanged.
				if (m_bSICUIBBoardFound == false)
				{
					Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": Board is not connected");
					return 0; //Not a problem
				}
				iRet = Common.g_oSICUIB301.Init();
				Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": oSICUIB301.Init() returned " + iRet.ToString());
				iRet = Common.g_oSICUIB301.Connect();
				Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": oSICUIB301.Connect() returned " + iRet.ToString());

				// FP is switched off before Iris. If the FP call fails, the method returns at once
				// and the Iris request is not attempted.
				if (bFPPowerOffRequest == true)
				{
					Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": do SetPowerFP(0)");
					iRet = Common.g_oSICUIB301.SetPowerFP(0);
					if (iRet != 0)
					{
						m_sLastError = "Error turning off power to FP scanner: " + Common.g_oSICUIB301.LastError();
						return 1;
					}
				}
				if (bIrisPowerOffRequest == true)
				{
					Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + sCaller + ": do SetPowerIris(0)");
					iRet = Common.g_oSICUIB301.SetPowerIris(0);
					if (iRet != 0)
					{
						m_sLastError = "Error turning off power to Iris scanner: " + Common.g_oSICUIB301.LastError();
						return 1;
					}
				}
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				return 1;
			}
			return 0;
		}
		/// <summary>
		/// Returns 0 both when the shutdown is skipped and when Common.g_oSICUIB301 is null. It
		/// returns 1 only if an exception is thrown here.
		/// </summary>
		private int doSICUIBUninitAndShutdown(string sCaller)
		{
			int iRet = 0;
			try
			{
				if (Common.IsSICUIB(m_oAppPreferences.getDeviceType()) == false)
				{
					return 0;
				}
				// When m_bSICUIB301SkipShutdown is set, the board is left on and the user only
				// sees a toast.
				if (m_bSICUIB301SkipShutdown == true)
				{
					Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + "(" + sCaller + ") - " + "Skip Shutdown");
					Common.makeToastSelvidor(this, "Leave board powered on");
				}
				else
				{
					// Init, Connect and Shutdown are each passed to RunOnUiThread in that order.
					// If this runs on the UI thread they run at once; on any other thread they are
					// queued and run later in the same order.
					if (Common.g_oSICUIB301 != null)
					{
						RunOnUiThread(() =>
						{
							iRet = Common.g_oSICUIB301.Init();
						});
						RunOnUiThread(() =>
						{
							iRet = Common.g_oSICUIB301.Connect();
						});
						Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + "(" + sCaller + ") - " + ".Shutdown");
						RunOnUiThread(() =>
						{
							iRet = Common.g_oSICUIB301.Shutdown();
						});
						Common.logMsg(System.Reflection.MethodInfo.GetCurrentMethod().Name + "(" + sCaller + ") - " + ".Shutdown = " + iRet.ToString());
					}
				}
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "." + sCaller + "): " + ex.Message;
				return 1;
			}
			return 0;
		}
		/// <summary>
		/// Opens G2UserPromptPowerActivity for a result and returns 0 as soon as it is launched.
		/// The outcome comes back later through the request code.
		/// </summary>
		private int doSICUIBPromptUserPowerOn(int iACTIVITYResultCode)
		{
			try
			{
				Intent intentNext = new Intent(this, typeof(G2UserPromptPowerActivity));
				// The extra is true only when the request code is
				// ACTIVITYDEVICETYPEPROMPT_GetSerialNumber, so one prompt activity handles both
				// uses.
				intentNext.PutExtra("GetSerialNumber", (iACTIVITYResultCode == ACTIVITYDEVICETYPEPROMPT_GetSerialNumber));
				// Sets m_dLastActivity two hours ahead. Idle time measured from it stays negative
				// while the prompt is open, for up to two hours.
				m_dLastActivity = DateTime.Now.AddHours(2);
				DebugPhoneLogMsg("Go to power button prompt activity - " + iACTIVITYResultCode.ToString());
				StartActivityForResult(intentNext, iACTIVITYResultCode);
				return 0;
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				return 1;
			}
		}
		#endregion
		#endregion
		#region --- Additional Methods ---
		/// <summary>
		/// Shuts the app down for good. Finish is followed by killing the process, so nothing after
		/// this method runs.
		/// </summary>
		private void doFinish()
		{
			try
			{
				DebugPhoneLogMsg("doFinish - start");
				StopTimers();
				// If enhanced test mode was ever on during this run, every FP transaction is
				// removed from storage and from the list on exit.
				if (m_bEnhancedTestModeEver == true)
				{
					m_oDataSrcFP.Truncate();
					m_oTransactionsFP.Clear();
					m_oAdapterFP.updateData(m_oTransactionsFP);
					m_oAdapterFP.NotifyDataSetChanged();
				}
				// The board shutdown is requested before the exit log entry is queued and before
				// the process is killed.
				doDeviceTypeUninitAndShutdown("doFinish");
				DebugPhoneLogMsg("doFinish - ending");
				DebugPhoneLogMsg("App Exiting");
				// Queues an "App Exit Finish" entry under the current log session key. An insert
				// failure is written into m_sLastError through the ref argument and does not
				// throw.
				Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "App", "FPS", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(),
									Resources.GetString(Resource.String.configurationServer), m_sUsername, "", "", 0, DateTime.Now,
									"App Exit Finish", ""), ref m_sLastError);
				// KillProcess right after Finish ends the process without waiting for the normal
				// teardown. OnDestroy may therefore never run, which is why this method stops
				// timers and shuts down the board itself.
				this.Finish();
				Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeAlert(this, Common.getAppName(this), m_sLastError);
			}
		}
		/// <summary>
		/// Adds one ItemClick handler. e.Position is used to index the list for the active view, so
		/// the adapter on m_lvTransactions must be built from that same list. Calling this twice
		/// would add a second handler.
		/// </summary>
		private void setupTransactionListClickEvents()
		{
			try
			{
				// Views are checked in the order FR, Iris, Enroll, and the FP list is used
				// otherwise. canDismissWithView checks FP first instead.
				m_lvTransactions.ItemClick += (sender, e) =>
				{
					try
					{
						if (m_oAppPreferences.getFRView())
						{
							#region FRView
							// An FR record that is not yet sent shows its error if it has one, and
							// otherwise reports that it is still sending. The Iris and FP branches
							// always report "sending".
							if (m_oTransactionsFR[e.Position].getSent() == false)
							{
								if (m_oTransactionsFR[e.Position].getError())
								{
									Common.makeAlert(this, Common.getAppName(this), "Error (*): " + m_oTransactionsFR[e.Position].getErrorMsg());
								}
								else
								{
									Common.makeAlert(this, Common.getAppName(this), "Record is sending.");
								}
								return;
							}
							// When m_bNewUI is true, zero-hit records with errors are not stopped
							// here and go on to doDisplayRecord.
							if (m_oTransactionsFR[e.Position].getTotalHitCount() == 0 && m_oTransactionsFR[e.Position].getError() && m_bNewUI == false)
							{
								Common.makeAlert(this, Common.getAppName(this), "Error (**): " + m_oTransactionsFR[e.Position].getErrorMsg());
								return;
							}
							if (m_oTransactionsFR[e.Position].getTotalHitCount() == 0 && m_oTransactionsFR[e.Position].areAnyError() && m_bNewUI == false)
							{
								Common.makeAlert(this, Common.getAppName(this), "Error (***): " + m_oTransactionsFR[e.Position].getAllErrorStr());
								return;
							}
							// The new-hit flag is cleared and saved before the record is shown, so
							// the record is no longer marked new on the next refresh.
							if (m_oTransactionsFR[e.Position].getNewHit() == true)
							{
								m_oTransactionsFR[e.Position].setNewHit(false);
								TransactionFRUpdate(m_oTransactionsFR[e.Position]);
							}
							// doDisplayRecord follows the 0/1 convention and leaves its reason in
							// m_sLastError.
							if (doDisplayRecord(m_oTransactionsFR[e.Position]) != 0)
							{
								Common.makeAlert(this, Common.getAppName(this), m_sLastError);
							}
							#endregion
						}
						else if (m_oAppPreferences.getIrisView())
						{
							#region IrisView
							// Same checks as the FR branch, except that an unsent Iris record
							// never shows its error message.
							if (m_oTransactionsIris[e.Position].getSent() == false)
							{
								Common.makeAlert(this, Common.getAppName(this), "Record is sending.");
								return;
							}
							if (m_oTransactionsIris[e.Position].getTotalHitCount() == 0 && m_oTransactionsIris[e.Position].getError() && m_bNewUI == false)
							{
								Common.makeAlert(this, Common.getAppName(this), "Error (*): " + m_oTransactionsIris[e.Position].getErrorMsg());
								return;
							}
							if (m_oTransactionsIris[e.Position].getTotalHitCount() == 0 && m_oTransactionsIris[e.Position].areAnyError() && m_bNewUI == false)
							{
								Common.makeAlert(this, Common.getAppName(this), "Error (**): " + m_oTransactionsIris[e.Position].getAllErrorStr());
								return;
							}
							if (m_oTransactionsIris[e.Position].getNewHit() == true)
							{
								m_oTransactionsIris[e.Position].setNewHit(false);
								TransactionIrisUpdate(m_oTransactionsIris[e.Position]);
							}
							if (doDisplayRecord(m_oTransactionsIris[e.Position]) != 0)
							{
								Common.makeAlert(this, Common.getAppName(this), m_sLastError);
							}
							#endregion
						}
						else if (m_oAppPreferences.getEnrollView())
						{
							#region EnrollView
							// Enroll records are never opened. A tap only reports the send state
							// or errors, and a sent record without errors does nothing.
							if (m_oTransactionsEnroll[e.Position].getSent() == false)
							{
								if (m_oTransactionsEnroll[e.Position].getError())
								{
									Common.makeAlert(this, Common.getAppName(this), "Error (*): " + m_oTransactionsEnroll[e.Position].getErrorMsg());
								}
								else
								{
									Common.makeAlert(this, Common.getAppName(this), "Record is sending.");
								}
								return;
							}
							// Unlike the other views, Enroll errors are shown whatever the hit
							// count and whether or not m_bNewUI is set.
							if (m_oTransactionsEnroll[e.Position].getError())
							{
								Common.makeAlert(this, Common.getAppName(this), "Error (**): " + m_oTransactionsEnroll[e.Position].getErrorMsg());
								return;
							}
							if (m_oTransactionsEnroll[e.Position].areAnyError())
							{
								Common.makeAlert(this, Common.getAppName(this), "Error (***): " + m_oTransactionsEnroll[e.Position].getAllErrorStr());
								return;
							}
							#endregion
						}
						else
						{
							#region FPView OR FPSAll
							// Covers the FP view and any state in which no other view preference
							// is set.
							if (m_oTransactionsFP[e.Position].getSent() == false)
							{
								Common.makeAlert(this, Common.getAppName(this), "Record is sending.");
								return;
							}
							if (m_oTransactionsFP[e.Position].getTotalHitCount() == 0 && m_oTransactionsFP[e.Position].getError() && m_bNewUI == false)
							{
								Common.makeAlert(this, Common.getAppName(this), "Error (*): " + m_oTransactionsFP[e.Position].getErrorMsg());
								return;
							}
							if (m_oTransactionsFP[e.Position].getTotalHitCount() == 0 && m_oTransactionsFP[e.Position].areAnyError() && m_bNewUI == false)
							{
								Common.makeAlert(this, Common.getAppName(this), "Error (**): " + m_oTransactionsFP[e.Position].getAllErrorStr());
								return;
							}
							if (m_oTransactionsFP[e.Position].getNewHit() == true)
							{
								m_oTransactionsFP[e.Position].setNewHit(false);
								TransactionUpdate(m_oTransactionsFP[e.Position]);
							}
							if (doDisplayRecord(m_oTransactionsFP[e.Position]) != 0)
							{
								Common.makeAlert(this, Common.getAppName(this), m_sLastError);
							}
							#endregion
						}
					}
					catch (Exception ex)
					{
						m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
						Common.makeAlert(this, Common.getAppName(this), m_sLastError);
					}
				};
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeAlert(this, Common.getAppName(this), m_sLastError);
			}
		}
		/// <summary>
		/// Touching the status text counts as activity and repeats the message as a toast, so the
		/// user can read long text.
		/// </summary>
		private void txtStatusMessageOnTouch(object sender, View.TouchEventArgs e)
		{
			try
			{
				m_dLastActivity = DateTime.Now;
				Common.makeToast(this, m_txtStatusMessage.Text);
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeAlert(this, Common.getAppName(this), m_sLastError);
			}
		}
		/// <summary>
		/// Keeps m_sRFP as the last non-empty selection. For example, if m_sRFP is "A" and the
		/// selection becomes null, the spinner is set back to "A" and the label reads "RFP: A".
		/// </summary>
		private void spinnerRFP_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			string sRFP = string.Empty;
			try
			{
				m_dLastActivity = DateTime.Now;
				if (m_spinRFP.SelectedItem != null)
					sRFP = m_spinRFP.SelectedItem.ToString();
				else
					sRFP = string.Empty;
				// Only a non-empty selection replaces m_sRFP, so the stored value is never cleared
				// from here.
				if (string.IsNullOrEmpty(sRFP) == false)
				{
					m_sRFP = sRFP;
				}
				else if (string.IsNullOrEmpty(m_sRFP) == false)
				{
					// GetPosition finds the stored value in the spinner's adapter by equality, so
					// the value must still be in the adapter's items.
					m_spinRFP.SetSelection(((ArrayAdapter)m_spinRFP.Adapter).GetPosition(m_sRFP));
				}
				// The label is refreshed on every event, including when nothing changed.
				Common.setText(this, m_txtRFP, "RFP: " + m_sRFP);
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeAlert(this, Common.getAppName(this), m_sLastError);
			}
		}
		/// <summary>
		/// Shows or hides the progress bar through Common.setVisible.
		/// </summary>
		private void showProgress(bool show)
		{
			Common.setVisible(this, m_oProgressBar, show);
		}
		/// <summary>
		/// Stores the last touch coordinates in m_iContextMenuX and m_iContextMenuY for use by
		/// context menu code.
		/// </summary>
		public void rememberCoordinates(float X, float Y)
		{
			try
			{
				m_iContextMenuX = X;
				m_iContextMenuY = Y;
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeToast(this, m_sLastError);
			}
		}
		/// <summary>
		/// Swipe-dismiss callback. It reads the four view flags from preferences and leaves the
		/// rule to canDismissWithView. Any exception is shown as a toast and the row is kept.
		/// </summary>
		public bool canDismiss(int position)
		{
			try
			{
				return canDismissWithView(position, m_oAppPreferences.getFPView(), m_oAppPreferences.getFRView(), m_oAppPreferences.getIrisView(), m_oAppPreferences.getEnrollView());
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeToast(this, m_sLastError);
				return false;
			}
		}
		/// <summary>
		/// A row may be swiped away once it has been sent and at least one result is no longer
		/// pending, or once its age in whole hours reaches 12. When review is
		/// required, a row with no completed review is always kept, whatever its age.
		/// </summary>
		private bool canDismissWithView(int position, bool bFPView, bool bFRView, bool bIrisView, bool bEnrollView)
		{
			try
			{
				TimeSpan oTimeSpan;
				// iHours stays at -1 in the Enroll view and when no view flag is set, so the
				// 12-hour rule cannot apply there.
				int iHours = -1;
				bool bOneReviewDone = false;
				bool isOld = false;
				if (bFPView)
				{
					oTimeSpan = DateTime.Now.Subtract(m_oTransactionsFP[position].getDTCaptured());
					// Age is rounded down to whole hours. For example, 12 h 30 m gives TotalHours
					// 12.5 and iHours 12, which can be dismissed; 11 h 59 m gives 11.
					iHours = (int)Math.Floor(oTimeSpan.TotalHours);
					bOneReviewDone = m_oTransactionsFP[position].getOneReviewDone();
					// This must be sent and have at least one result that is not pending. Either
					// condition alone is not enough.
					isOld = (m_oTransactionsFP[position].getSent() && m_oTransactionsFP[position].areAnyNotPending());
				}
				else if (bFRView)
				{
					oTimeSpan = DateTime.Now.Subtract(m_oTransactionsFR[position].getDTCaptured());
					iHours = (int)Math.Floor(oTimeSpan.TotalHours);
					bOneReviewDone = m_oTransactionsFR[position].getOneReviewDone();
					isOld = (m_oTransactionsFR[position].getSent() && m_oTransactionsFR[position].areAnyNotPending());
				}
				else if (bIrisView)
				{
					oTimeSpan = DateTime.Now.Subtract(m_oTransactionsIris[position].getDTCaptured());
					iHours = (int)Math.Floor(oTimeSpan.TotalHours);
					bOneReviewDone = m_oTransactionsIris[position].getOneReviewDone();
					isOld = (m_oTransactionsIris[position].getSent() && m_oTransactionsIris[position].areAnyNotPending());
				}
				else if (bEnrollView)
				{
					// Enroll rows always count as reviewed and old, so they can be dismissed even
					// when review is required.
					bOneReviewDone = true;
					isOld = true;
				}
				// The age check comes after the view branch and can make an unsent or pending
				// record dismissable.
				if (iHours >= 12)
				{
					isOld = true;
				}
				// The review rule runs last, so it overrides both the sent check and the 12-hour
				// age check.
				if (m_bRequireReview)
				{
					if (bOneReviewDone == false)
					{
						isOld = false;
					}
				}
				return (isOld);
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeToast(this, m_sLastError);
				return false;
			}
		}
		/// <summary>
		/// Called after the swipe animation with the rows to delete; always deletes, because
		/// bCancel is false.
		/// </summary>
		public void onDismiss(ListView listView, int[] reverseSortedPositions)
		{
			try
			{
				doSwipeToDismiss(listView, reverseSortedPositions, false);
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeToast(this, m_sLastError);
			}
		}
		/// <summary>
		/// Each view branch deletes the swiped rows from storage and from the list, then rebinds
		/// the adapter. With bCancel true, nothing is deleted and only the adapter is refreshed.
		/// </summary>
		private void doSwipeToDismiss(ListView listView, int[] reverseSortedPositions, bool bCancel)
		{
			try
			{
				if (m_oAppPreferences.getFPView())
				{
					if (bCancel == false)
					{
						// Positions arrive highest first, so each RemoveAt leaves the lower
						// positions still to be removed unchanged. For example, with [5, 2],
						// removing row 5 does not move row 2.
						foreach (int i in reverseSortedPositions)
						{
							Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FPS", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString(Resource.String.configurationServer), m_sUsername,
								   m_oTransactionsFP[i].getSearchKey(), "", 0, DateTime.Now,
								   "Delete Swipe", ""), ref m_sLastError);
							// The record is deleted from the data source while it is still in the
							// list, because the delete needs the element that RemoveAt drops next.
							m_oDataSrcFP.Delete(m_oTransactionsFP[i]);
							m_oTransactionsFP.RemoveAt(i);
						}
					}
					// updateData gives the adapter the changed list, and NotifyDataSetChanged
					// redraws the rows.
					m_oAdapterFP.updateData(m_oTransactionsFP);
					m_oAdapterFP.NotifyDataSetChanged();
				}
				else if (m_oAppPreferences.getFRView())
				{
					if (bCancel == false)
					{
						foreach (int i in reverseSortedPositions)
						{
							Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "FRSU", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString(Resource.String.configurationServer), m_sUsername,
								   m_oTransactionsFR[i].getSearchKey(), "", 0, DateTime.Now,
								   "Delete Swipe", ""), ref m_sLastError);
							m_oDataSrcFR.Delete(m_oTransactionsFR[i]);
							m_oTransactionsFR.RemoveAt(i);
						}
					}
					m_oAdapterFR.updateData(m_oTransactionsFR);
					m_oAdapterFR.NotifyDataSetChanged();
				}
				else if (m_oAppPreferences.getIrisView())
				{
					if (bCancel == false)
					{
						foreach (int i in reverseSortedPositions)
						{
							Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "Submission", "IRSU", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString(Resource.String.configurationServer), m_sUsername,
								   m_oTransactionsIris[i].getSearchKey(), "", 0, DateTime.Now,
								   "Delete Swipe", ""), ref m_sLastError);
							m_oDataSrcIris.Delete(m_oTransactionsIris[i]);
							m_oTransactionsIris.RemoveAt(i);
						}
					}
					m_oAdapterIris.updateData(m_oTransactionsIris);
					m_oAdapterIris.NotifyDataSetChanged();
				}
				else if (m_oAppPreferences.getEnrollView())
				{
					// Enroll deletions write no "Delete Swipe" log entry, unlike the other three
					// views.
					if (bCancel == false)
					{
						foreach (int i in reverseSortedPositions)
						{
							m_oDataSrcEnroll.Delete(m_oTransactionsEnroll[i]);
							m_oTransactionsEnroll.RemoveAt(i);
						}
					}
					m_oAdapterEnroll.updateData(m_oTransactionsEnroll);
					m_oAdapterEnroll.NotifyDataSetChanged();
				}
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeAlert(this, Common.getAppName(this), m_sLastError);
			}
		}
		#endregion
	}
}
