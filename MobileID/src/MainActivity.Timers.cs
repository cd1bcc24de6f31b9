/*
 * Runs the main screen's options menu, two click handlers, an inactivity auto-logoff and several
 * timer callbacks that start searches, drive an enhanced test mode, refresh the transaction lists
 * and start enrollment captures. Each timer callback first checks the shared m_bTimersStarted flag
 * that StartTimers and StopTimers set. It then sets its own "processing" flag so an overlapping
 * tick returns early, and it also skips the tick while m_bDebugPhoneSending is set. Callbacks on
 * worker threads reach views only through RunOnUiThread. Menu actions that need a logged-in user
 * check m_bMainActivityInited first, and most others launch activities whose results return by
 * request code.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Text;

using System.Reflection;
using System.Threading;

using System.Collections.Generic;


using Android.Content.PM;
using Android.Media;
using Android.Graphics;

using Android.Util;

using Android.Hardware.Usb;




using Newtonsoft.Json;

// tabs
using Android.Support.V4.App;
using Android.Support.V4.View;
using System.Collections;
using Android.Webkit;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        /// <summary>
        /// Only sets the shared gate flag and creates no timer. Timer callbacks keep firing either
        /// way but return at once while the flag is false. Always returns 0.
        /// </summary>
        private int StartTimers()
        {
            m_bTimersStarted = true;

            return 0;
        }

        /// <summary>
        /// Clears the gate, so every timer callback that checks m_bTimersStarted becomes a no-op
        /// from its next tick. Always returns 0.
        /// </summary>
        private int StopTimers()
        {
            m_bTimersStarted = false;
            return 0;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int iRet = 0;

            // Every menu selection counts as user activity, so the timestamp is refreshed before
            // dispatch, even for items that fall through to the base handler.
            m_dLastActivity = DateTime.Now;

            switch (item.ItemId)
            {
                case Resource.Id.mnuOptionsTestMode:

                    // A second selection while the mode is running only shows a toast, so the
                    // state counters are not reset and TurnOnEnhancedTestMode does not create
                    // another timer.
                    if (m_bEnhancedTestMode)
                    {
                        Common.makeToast(this, "Enhanced Test Mode already active", ToastLength.Short);
                        return true;
                    }

                    TurnOnEnhancedTestMode();

                    return true;

                case Resource.Id.mnuOptionsDeviceInfo:
                    // Started with StartActivity rather than StartActivityForResult, so no result
                    // comes back from the device info screen. The admin and iris flags travel as
                    // extras.
                    Intent deviceInfoIntent = new Intent(this, typeof(DeviceInfoActivity));
                    deviceInfoIntent.PutExtra("AdminUserOptions", m_bAdminUserOptions);
                    deviceInfoIntent.PutExtra("Iris", m_bIris);
                    StartActivity(deviceInfoIntent);

                    return true;

                case Resource.Id.mnuOptionsBoardInfo:

                    try
                    {
                        string sInfo = string.Empty;

                        // All three hardware flags are re-detected on every selection, so the
                        // dialog reflects the USB devices attached right now rather than those
                        // found at startup.
                        m_bSICUIBBoardFound = detectSICUIBBoardPresent();
                        m_bFPScannerFound = detectFPScannerPresent();
                        m_bIrisScannerFound = detectIrisScannerPresent();

                        if (!m_bSICUIBBoardFound)
                        {
                            m_sLastError = "SICUIB board is not present in list of Usb devices";
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                            return true;
                        }

                        // The return codes of Init and Connect are only logged. Only
                        // FillDeviceInfoValues' code decides whether the dialog goes on.
                        iRet = Common.g_oSICUIB301.Init();
                        DebugPhoneLogMsg("USB BoardInfo: oSICUIB301.Init() returned " + iRet.ToString());
                        iRet = Common.g_oSICUIB301.Connect();
                        DebugPhoneLogMsg("USB BoardInfo: oSICUIB301.Connect() returned " + iRet.ToString());
                        iRet = Common.g_oSICUIB301.FillDeviceInfoValues();
                        if (iRet != 0)
                        {
                            if (m_bSICUIBBoardFound)
                            {
                                m_sLastError = "Error filling board device values: " + Common.g_oSICUIB301.LastError();
                            }
                            else
                            {
                                m_sLastError = "SICUIB board is not present in list of Usb devices";
                            }
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                            return true;
                        }

                        // The four static board strings are read once and cached, keyed on the
                        // library version being empty. Later selections reuse them, while the
                        // battery values below are read fresh each time.
                        if (string.IsNullOrEmpty(m_sSICUIB301LibraryVersion))
                        {
                            m_sSICUIB301LibraryVersion = Common.g_oSICUIB301.LibraryVersion;
                            m_sSICUIB301FirmwareVersion = Common.g_oSICUIB301.FirmwareVersion;
                            m_sSICUIB301ModelNumber = Common.g_oSICUIB301.ModelNumber;
                            m_sSICUIB301SerialNumber = Common.g_oSICUIB301.SerialNumber;
                        }

                        // A failed battery read aborts the dialog even though the device values
                        // were read successfully.
                        iRet = Common.g_oSICUIB301.FillBatteryLevelValue();
                        if (iRet != 0)
                        {
                            m_sLastError = "Error filling board battery value: " + Common.g_oSICUIB301.LastError();
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                            return true;
                        }

                        // Percent and millivolts are stored in the display fields and formatted
                        // below, e.g. 80 and 3900 give the line "Battery: 80% (3900 mV)".
                        m_iSICUIBBatteryCurrentPercentDisplay = Common.g_oSICUIB301.BatteryPercent;
                        m_iSICUIBBatteryCurrentVoltageDisplay = Common.g_oSICUIB301.BatteryVoltage;

                        sInfo = "Library Version: " + m_sSICUIB301LibraryVersion;
                        sInfo += Environment.NewLine + "Firmware Version: " + m_sSICUIB301FirmwareVersion;
                        sInfo += Environment.NewLine + "Model Number: " + m_sSICUIB301ModelNumber;
                        sInfo += Environment.NewLine + "Serial Number: " + m_sSICUIB301SerialNumber;
                        sInfo += Environment.NewLine;
                        sInfo += Environment.NewLine + "Battery: " + m_iSICUIBBatteryCurrentPercentDisplay.ToString() + "% (" + m_iSICUIBBatteryCurrentVoltageDisplay.ToString() + " mV)";

                        Common.makeAlert(this, Common.getAppName(this), sInfo);
                    }
                    catch (Exception ex)
                    {
                        // The exception text goes to the status bar rather than an alert. The
                        // handler still returns true, so the menu event counts as handled.
                        m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + ".USB Board Info): " + ex.Message;
                        Common.setText(this, m_txtStatusMessage, m_sLastError);
                        return true;
                    }

                    return true;

                case Resource.Id.mnuOptionsDebugPhoneLogSend:

                    try
                    {
                        // Exceptions thrown while sending or clearing the debug phone log are
                        // shown in an alert titled "Debug Phone Logs". The handler returns true
                        // either way.
                        DebugPhoneLogSend();
                    }
                    catch (Exception ex)
                    {
                        m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + ".Send Debug Phone Log): " + ex.Message;
                        Common.makeAlert(this, "Debug Phone Logs", m_sLastError);
                        return true;
                    }
                    return true;

                case Resource.Id.mnuOptionsDebugPhoneLogClear:

                    try
                    {
                        DebugPhoneLogClear();
                    }
                    catch (Exception ex)
                    {
                        m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + ".Send Debug Phone Log): " + ex.Message;
                        Common.makeAlert(this, "Debug Phone Logs", m_sLastError);
                        return true;
                    }
                    return true;

                case Resource.Id.mnuOptionsTestFPScanner:

                    try
                    {
                        Common.logMsg("Click: TestFPScanner");
                        // The arguments request fingerprint power only (fingerprint true, iris
                        // false). On a nonzero result the user is sent to a power-on prompt under
                        // the ACTIVITYDEVICETYPEPROMPT_TestFPScanner request code. The error is
                        // shown only when that prompt itself fails, and in both cases the scanner
                        // test is not started on this selection.
                        iRet = doDeviceTypeInitAndPowerOn("TestFPScanner", true, false);
                        if (iRet != 0)
                        {
                            iRet = doDeviceTypePromptUserPowerOn(ACTIVITYDEVICETYPEPROMPT_TestFPScanner);
                            if (iRet != 0)
                            {
                                Common.makeAlert(this, "Error", m_sLastError);
                                Common.setText(this, m_txtStatusMessage, m_sLastError);
                                return true;
                            }
                            return true;
                        }

                        Common.logMsg("Go to test fp scanner");
                        m_bTestScanner = true;
                        // Both finger slots are set to 2, with the label for finger 2. The capture
                        // writes to the same FP1 and FP2 WSQ and BMP file names used by normal
                        // captures, and its result returns under ACTIVITYTESTFPSCANNER.
                        Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(), this, m_oAppPreferences.getAppName(), false, false, false, false, false,
                            Common.getFingerLabelTwoCharacter(2),
                            2, 2,
                            m_sFP1FileNameWSQ, m_sFP1FileNameBMP,
                            m_sFP2FileNameWSQ, m_sFP2FileNameBMP,
                            m_oAppPreferences.getFPCaptureBeep(),
                            m_oAppPreferences.getFPCaptureVibrate(),
                            m_oAppPreferences.getFPCaptureAutoNext(),
                            m_oAppPreferences.getFPCaptureNFIQScore(), m_oAppPreferences.getFPCaptureNFIQThreshold(),
                            m_oAppPreferences.getDeviceId(),
                            ACTIVITYTESTFPSCANNER, false, false, 
                            true,
                            m_bFPAllowManualCapture);
                    }
                    catch (Exception ex)
                    {
                        m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + ".Send Debug Phone Log): " + ex.Message;
                        Common.makeAlert(this, "Debug Phone Logs", m_sLastError);
                        return true;
                    }

                    return true;

                case Resource.Id.mnuOptionsTestIrisScanner:

                    try
                    {
                        Common.logMsg("Click: TestIrisScanner");
                        // Same power-on flow as the fingerprint test, but with iris only requested
                        // (fingerprint false, iris true) and the iris prompt request code on
                        // failure.
                        iRet = doDeviceTypeInitAndPowerOn("TestIrisScanner", false, true);
                        if (iRet != 0)
                        {
                            iRet = doDeviceTypePromptUserPowerOn(ACTIVITYDEVICETYPEPROMPT_TestIrisScanner);
                            if (iRet != 0)
                            {
                                Common.makeAlert(this, "Error", m_sLastError);
                                Common.setText(this, m_txtStatusMessage, m_sLastError);
                                return true;
                            }
                            return true;
                        }

                        Common.logMsg("Go to test iris scanner");
                        // The right and left PNG file names tell the iris capture where to write,
                        // and the result returns under ACTIVITYTESTIRISSCANNER.
                        Common.DoIrisScannerActivity(m_oAppPreferences.getDeviceType(), this,
                            m_sIrisRightFileNamePNG, m_sIrisLeftFileNamePNG,
                            ACTIVITYTESTIRISSCANNER, true);
                    }
                    catch (Exception ex)
                    {
                        m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + ".Send Debug Phone Log): " + ex.Message;
                        Common.makeAlert(this, "Debug Phone Logs", m_sLastError);
                        return true;
                    }

                    return true;
                                        
                case Resource.Id.mnuOptionsChangePassword:
                    // Changing the password needs an initialised session. The server URL and
                    // current username are passed so the password screen can reach the server for
                    // that user.
                    if (!m_bMainActivityInited)
                    {
                        Common.makeAlert(this, Common.getAppName(this), "User not currently logged in.");
                        return true;
                    }
                    else
                    {
                        Intent myIntent = new Intent(this, typeof(PasswordChangeActivity));
                        myIntent.PutExtra("URL", m_sURL);
                        myIntent.PutExtra("Username", m_sUsername);
                        StartActivityForResult(myIntent, ACTIVITYPASSWORDCHANGE);
                        return true;
                    }

                case Resource.Id.mnuOptionsRetention:
                    if (!m_bMainActivityInited)
                    {
                        Common.makeAlert(this, Common.getAppName(this), "User not currently logged in.");
                        return true;
                    }
                    else
                    {
                        Intent retentionIntent = new Intent(this, typeof(RetentionActivity));
                        // The current retention preference is passed in, so the retention screen
                        // starts from the stored value.
                        retentionIntent.PutExtra("Retention", m_oAppPreferences.getRetention());
                        StartActivityForResult(retentionIntent, ACTIVITYRETENTION);
                        return true;
                    }

                case Resource.Id.mnuOptionsClearTransactions:
                    if (!m_bMainActivityInited)
                    {
                        Common.makeAlert(this, Common.getAppName(this), "User not currently logged in.");
                        return true;
                    }
                    else
                    {
                        string title = "Clear Transactions?";
                        string messageHint = "Clear all transactions on this device?  This will not affect transactions on the server.";
                        Boolean bClearDone = false;

                        Dialog builderMessage = new Dialog(this);
                        builderMessage.SetContentView(Resource.Layout.MessageBox);
                        builderMessage.SetTitle(title);

                        TextView textview = (TextView)builderMessage.FindViewById(Resource.Id.txtMessageBox);
                        textview.SetText(messageHint, TextView.BufferType.Normal);

                        Button viewButton =
                           (Button)builderMessage.FindViewById(Resource.Id.btnMessageBoxOK);

                        // The actual clearing happens only in the OK callback. The builder has no
                        // other button, so dismissing the dialog leaves every list and data source
                        // untouched.
                        AlertDialog.Builder builder = new AlertDialog.Builder(this);

                        builder.SetTitle(title);
                        builder.SetMessage(messageHint);
                        builder.SetPositiveButton("OK", (senderAlert, args) =>
                        {
                            try
                            {
                                // remove all saved info for all fp transactions
                                for (int i = m_oTransactionsFP.Count - 1; i >= 0; i--)
                                {
                                    // The loop walks backwards so RemoveAt(i) never shifts an
                                    // index still to be visited. With three items, removing index
                                    // 2 and then 1 leaves index 0 valid. canDismissWithView with
                                    // the first flag set decides per fingerprint item, and refused
                                    // items stay in both the data source and the list.
                                    if (canDismissWithView(i, true, false, false, false))
                                    {
                                        // The record is deleted from the data source before it
                                        // leaves the list, because the delete needs the object
                                        // still at index i.
                                        m_oDataSrcFP.Delete(m_oTransactionsFP[i]);
                                        m_oTransactionsFP.RemoveAt(i);
                                        bClearDone = true;
                                    }
                                }

                                // The adapter is refreshed here, on the UI thread where the dialog
                                // callback runs. Setting m_bListChanged also makes the next UI
                                // tick refresh it once more and clear the flag.
                                m_bListChanged = true;
                                m_oAdapterFP.updateData(m_oTransactionsFP);
                                m_oAdapterFP.NotifyDataSetChanged();

                                // Same backward walk for face transactions, selected by the second
                                // canDismissWithView flag.
                                for (int i = m_oTransactionsFR.Count - 1; i >= 0; i--)
                                {
                                    if (canDismissWithView(i, false, true, false, false))
                                    {
                                        m_oDataSrcFR.Delete(m_oTransactionsFR[i]);
                                        m_oTransactionsFR.RemoveAt(i);
                                        bClearDone = true;
                                    }
                                }

                                m_bListChangedFR = true;
                                m_oAdapterFR.updateData(m_oTransactionsFR);
                                m_oAdapterFR.NotifyDataSetChanged();

                                // Same backward walk for iris transactions, selected by the third
                                // canDismissWithView flag.
                                for (int i = m_oTransactionsIris.Count - 1; i >= 0; i--)
                                {
                                    if (canDismissWithView(i, false, false, true, false))
                                    {
                                        m_oDataSrcIris.Delete(m_oTransactionsIris[i]);
                                        m_oTransactionsIris.RemoveAt(i);
                                        bClearDone = true;
                                    }
                                }

                                m_bListChangedIris = true;
                                m_oAdapterIris.updateData(m_oTransactionsIris);
                                m_oAdapterIris.NotifyDataSetChanged();

                                // Enrollment records are not checked item by item. The whole store
                                // is truncated and the list cleared whenever OK is pressed.
                                if (m_oTransactionsEnroll.Count > 0)
                                {
                                    bClearDone = true;
                                }
                                m_oDataSrcEnroll.Truncate();
                                m_oTransactionsEnroll.Clear();

                                m_bListChangedEnroll = true;
                                m_oAdapterEnroll.updateData(m_oTransactionsEnroll);
                                m_oAdapterEnroll.NotifyDataSetChanged();
                            }
                            catch (Exception ex)
                            {
                                // An exception stops clearing part way. Lists already processed
                                // stay cleared and the rest stay as they were.
                                m_sLastError = "Error (ClearTransactions): " + ex.Message;
                                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                            }
                        });
                        builder.Show();
                    }
                    // Show does not block, so the handler returns true before the user answers,
                    // and all clearing runs later in the OK callback.
                    return true;

                case Resource.Id.mnuOptionsRFP:
                    if (!m_bMainActivityInited)
                    {
                        Common.makeAlert(this, Common.getAppName(this), "User not currently logged in.");
                        return true;
                    }
                    else
                    {
                        // The RFP screen receives the count, the full RFP list and the currently
                        // selected RFP, and its result comes back under ACTIVITYRFP.
                        Intent myIntentR = new Intent(this, typeof(RFPActivity));
                        myIntentR.PutExtra("NumRFPs", m_iNumRFPs);
                        myIntentR.PutExtra("RFPs", m_sRFPs);
                        myIntentR.PutExtra("RFP", m_sRFP);
                        StartActivityForResult(myIntentR, ACTIVITYRFP);
                        return true;
                    }

                case Resource.Id.mnuOptionsCheckConnection:
                    // A running init task is asked to cancel, with interruption allowed by
                    // Cancel(true), and m_bCheckInit is set first. The connection check then
                    // starts whether or not a task existed.
                    if (m_oInitTask != null)
                    {
                        m_bCheckInit = true;
                        m_oInitTask.Cancel(true);
                    }

                    Intent myIntentCC = new Intent(this, typeof(CheckURLActivity));
                    myIntentCC.PutExtra("URL", m_sURL);
                    StartActivityForResult(myIntentCC, ACTIVITYCHECKURL);
                    return true;
                case Resource.Id.mnuOptionsChangeDeviceType:
                    // The same CheckURLActivity serves the device type change, with the current
                    // device type as an extra. The request code Common.ACTIVITYCHANGEDEVICETYPE
                    // separates its result from a plain connection check.
                    Intent myIntentDT = new Intent(this, typeof(CheckURLActivity));
                    myIntentDT.PutExtra("URL", m_sURL);
                    myIntentDT.PutExtra("DeviceType", m_oAppPreferences.getDeviceType());
                    StartActivityForResult(myIntentDT, Common.ACTIVITYCHANGEDEVICETYPE);
                    return true;
                case Resource.Id.mnuOptionsCaptureAssoc:
                    // The stored preference is flipped, then read back to set the check mark, so
                    // the menu always shows the stored value. The beep and vibrate toggles below
                    // follow the same pattern.
                    m_oAppPreferences.putCaptureAssociation(!m_oAppPreferences.getCaptureAssociation());
                    item.SetChecked(m_oAppPreferences.getCaptureAssociation());
                    return true;

                case Resource.Id.mnuOptionsResponseBeep:
                    m_oAppPreferences.putResponseBeep(!m_oAppPreferences.getResponseBeep());
                    item.SetChecked(m_oAppPreferences.getResponseBeep());
                    return true;

                case Resource.Id.mnuOptionsResponseVibrate:
                    m_oAppPreferences.putResponseVibrate(!m_oAppPreferences.getResponseVibrate());
                    item.SetChecked(m_oAppPreferences.getResponseVibrate());
                    return true;

                case Resource.Id.mnuOptionsNewUI:
                    // Unlike the toggles above, this one lives only in a field and is not saved to
                    // preferences. doScreenSetup rebuilds the screen for the new layout choice.
                    m_bNewUI = !m_bNewUI;
                    item.SetChecked(m_bNewUI);
                    doScreenSetup();
                    return true;

                default:
                    // Item ids not matched above go to the base Activity handler, which decides
                    // the return value.
                    return base.OnOptionsItemSelected(item);
            }
        }

        // battery image click
        [Java.Interop.Export("imgSICUIBBattery_Click")]
        public void imgSICUIBBattery_Click(View view)
        {
            // The Export attribute makes the method callable by name from Java, as a layout
            // onClick attribute needs. The body returns at once, so tapping the battery image does
            // nothing.
            return;
        }

        // rfp text click
        [Java.Interop.Export("txtRFP_Click")]
        public void txtRFP_Click(View view)
        {
            // The tap counts as activity. It then opens the same RFP screen as the RFP menu item,
            // with the same extras and request code.
            m_dLastActivity = DateTime.Now;

            if (!m_bMainActivityInited)
            {
                Common.makeAlert(this, Common.getAppName(this), "User not currently logged in.");
                return;
            }

            Intent rfpIntent = new Intent(this, typeof(RFPActivity));
            rfpIntent.PutExtra("NumRFPs", m_iNumRFPs);
            rfpIntent.PutExtra("RFPs", m_sRFPs);
            rfpIntent.PutExtra("RFP", m_sRFP);
            StartActivityForResult(rfpIntent, ACTIVITYRFP);
        }

        /// <summary>
        /// Reuses one Handler and one Runnable instance, so RemoveCallbacks can find a pending post
        /// and each call pushes the deadline out. Logoff runs only after a full interval passes
        /// with no further restart. A no-argument Handler binds to the calling thread's Looper, so
        /// the first call must come from a thread that has one.
        /// </summary>
        private void RestartAutoLogoffHandler()
        {
            // Falls back to 15 minutes when no auto-logoff minutes are configured. The result is
            // in milliseconds, e.g. 15 minutes gives 15 * 60 * 1000 = 900000.
            int time = ((Common.m_iAutoLogoffMinutes > 0) ? Common.m_iAutoLogoffMinutes : 15) * 60 * 1000;

            if (m_hAutoLogoff == null)
            {
                m_hAutoLogoff = new Handler();
            }
            if (m_rAutoLogoff == null)
            {
                m_rAutoLogoff = new Java.Lang.Runnable(() => {
                    doAutoLogoffFinish();
                });
            }

            if (m_hAutoLogoff.HasCallbacks(m_rAutoLogoff))
            {
                m_hAutoLogoff.RemoveCallbacks(m_rAutoLogoff);
            }

            m_hAutoLogoff.PostDelayed(m_rAutoLogoff, time);
        }

        /// <summary>
        /// Queues a log record with a new random UUID, the session key, machine, device id,
        /// username, the app-exit-timeout event string and the current time. An insert error is
        /// written to m_sLastError by ref, and doFinish runs whether the insert succeeded or not.
        /// </summary>
        public void doAutoLogoffFinish()
        {
            Common.LogInfoToSendInsert(new LogInfo(
                                       Java.Util.UUID.RandomUUID().ToString(),
                                       "App",
                                       "FPS",
                                       Common.m_sLogSessionKey,
                                       m_oAppPreferences.getMachine(),
                                       m_oAppPreferences.getDeviceId(),
                                       Resources.GetString(Resource.String.event_app_exit_timeout),
                                       m_sUsername,
                                       string.Empty,
                                       string.Empty, 
                                       0, 
                                       DateTime.Now, 
                                       "App Exit Timeout", string.Empty), 
                                       ref m_sLastError);

            doFinish();
        }

        private void TimerProcessSearches(Object state)
        {
            {
                // The debug label records the last step reached and is built into the error text,
                // e.g. "Error (TimerProcessSearches.c): ..." when the search start throws.
                string debug = "a";

                if (!m_bTimersStarted)
                {
                    return;
                }
                if (m_bTimerSearchesProcessing)
                {
                    return;
                }
                if (m_bDebugPhoneSending)
                {
                    return;
                }

                // The processing flag is cleared on both the normal and the exception exit, so a
                // failure in one tick does not block later ticks.
                m_bTimerSearchesProcessing = true;

                try
                {
                    debug = "c";
                    // A new search starts only when none is outstanding, registration re-init is
                    // not in progress and isNetworkAndFPSAvailable returns true. m_oSearchTask
                    // must go back to null before another search can start.
                    if ((!m_bReInitForRegistration) && (m_oSearchTask == null) && isNetworkAndFPSAvailable())
                    {
                        m_oSearchTask = new SearchTask(this);
                        m_oSearchTask.Execute();
                    }
                }
                catch (Exception ex)
                {
                    m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + debug + "): " + ex.Message;
                    Common.setText(this, m_txtStatusMessage, m_sLastError);
                    m_bTimerSearchesProcessing = false;
                    return;
                }

                m_bTimerSearchesProcessing = false;
            }
        }

        /// <summary>
        /// Resets the state to 0 so the first tick powers the fingerprint scanner on. It also sets
        /// m_bEnhancedTestModeEver, which TurnOffEnhancedTestMode never clears. If the fingerprint
        /// view is not active it is switched on and the screen rebuilt, and the status bar turns
        /// green.
        /// </summary>
        private void TurnOnEnhancedTestMode()
        {
            m_bEnhancedTestMode = true;
            m_bEnhancedTestModeEver = true;
            m_iEnhancedTestModeState = 0;
            m_iEnhancedTestModeNumCaptures = 0;

            if (!m_oAppPreferences.getFPView())
            {
                m_oAppPreferences.putFPView();
                doScreenSetup();
            }

            RunOnUiThread(() => {
                m_txtStatusMessage.SetBackgroundColor(Android.Graphics.Color.Green);
            });
            Common.setText(this, m_txtStatusMessage, "Enhanced Test Mode started");

            // The first tick fires after 1000 ms and then every 1000 ms. Keeping the timer in a
            // field holds a reference so it is not garbage collected. TurnOffEnhancedTestMode
            // leaves it running, and its ticks return early once m_bEnhancedTestMode is false.
            m_oTimerEnhancedTesting = new System.Threading.Timer(TimerProcessEnhancedTesting, null, 1000, 1000);
        }

        /// <summary>
        /// Clears only the mode flag. The state, the capture count and m_bEnhancedTestModeEver keep
        /// their values, and the status bar turns orange-red with the caller's reason appended.
        /// </summary>
        private void TurnOffEnhancedTestMode(string sCaller)
        {
            m_bEnhancedTestMode = false;

            RunOnUiThread(() => {
                m_txtStatusMessage.SetBackgroundColor(Android.Graphics.Color.OrangeRed);
            });
            Common.setText(this, m_txtStatusMessage, "Enhanced Test Mode stopped: " + sCaller);
        }

        // simple process every x seconds for enhanced testing
        private void TimerProcessEnhancedTesting(Object state)
        {
            {
                string debug = "a";
                int iRet = 0;

                // Ticks are skipped while paused, so the state machine does not advance while the
                // activity is paused, and a tick that finds m_bTimerEnhancedTestingProcessing set
                // also returns without advancing.
                if (!m_bTimersStarted)
                {
                    return;
                }
                if (!m_bEnhancedTestMode)
                {
                    return;
                }
                if (m_bTimerEnhancedTestingProcessing)
                {
                    return;
                }
                if (m_bPaused)
                {
                    return;
                }
                if (m_bDebugPhoneSending)
                {
                    return;
                }

                m_bTimerEnhancedTestingProcessing = true;

                debug = "b";
                try
                {
                    // The state advances after the switch. Traced: 0 powers on and becomes 1. Then
                    // 1 to 4 each launch a capture and step up. At 5 a capture is launched and the
                    // state is set to 1, so the increment gives 2. After the first pass the
                    // captures cycle through 2, 3, 4, 5. Any state outside 0 to 6 becomes -1, and
                    // the increment returns it to 0 for a fresh power-on.
                    switch (m_iEnhancedTestModeState)
                    {
                        case 0:
                            debug = "c";
                            Common.makeToast(this, "Enhanced Test Mode: " + m_iEnhancedTestModeState.ToString() + " - turn ON fp power", ToastLength.Short);
                            Common.setText(this, m_txtStatusMessage, "Enhanced Test Mode: " + m_iEnhancedTestModeState.ToString() + " - turn ON fp power");
                            // The power-on runs on the UI thread, but RunOnUiThread only posts the
                            // work when called from a background thread. This timer thread waits
                            // for the lambda to finish before reading iRet.
                            ManualResetEvent oPowerOnDone = new ManualResetEvent(false);
                            RunOnUiThread(() => {
                                try
                                {
                                    iRet = doDeviceTypeInitAndPowerOn("FPCapture EnhancedTestMode", true, false);
                                }
                                finally
                                {
                                    oPowerOnDone.Set();
                                }
                            });
                            oPowerOnDone.WaitOne();
                            oPowerOnDone.Dispose();
                            // On power-on failure the mode stops before the increment, so the
                            // state stays 0. Turning the mode on again resets it to 0 anyway.
                            if (iRet != 0)
                            {
                                Common.makeToast(this, m_sLastError, ToastLength.Long);
                                TurnOffEnhancedTestMode(m_iEnhancedTestModeState.ToString() + " - turn ON fp power -- " + m_sLastError);
                                m_bTimerEnhancedTestingProcessing = false;
                                return;
                            }
                            break;
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            debug = "d1";
                            Common.setText(this, m_txtStatusMessage, "Enhanced Test Mode: " + m_iEnhancedTestModeState.ToString() + " - capture fps");

                            debug = "d2";
                            // Unlike the scanner test, this passes true in the fifth flag, the
                            // allowed fingers and the current finger indices. The NFIQ threshold
                            // is fixed at 6 instead of the preference value, and results return
                            // under ACTIVITYENHANCEDTESTMODECAPTUREFPSTWOSINGLE.
                            Common.DoFPScannerActivity(m_oAppPreferences.getDeviceType(), this, m_oAppPreferences.getAppName(), false, false, false, false, true,
                                                m_sAllowedFingers, m_iFinger1, m_iFinger2, 
                                                m_sFP1FileNameWSQ, m_sFP1FileNameBMP, 
                                                m_sFP2FileNameWSQ, m_sFP2FileNameBMP, 
                                                m_oAppPreferences.getFPCaptureBeep(), 
                                                m_oAppPreferences.getFPCaptureVibrate(), 
                                                m_oAppPreferences.getFPCaptureAutoNext(), 
                                                m_oAppPreferences.getFPCaptureNFIQScore(), 
                                                6,
                                                m_oAppPreferences.getDeviceId(),
                                                ACTIVITYENHANCEDTESTMODECAPTUREFPSTWOSINGLE, false, false,
                                                true,
                                                m_bFPAllowManualCapture);

                            if (m_iEnhancedTestModeState == 5)
                            {
                                m_iEnhancedTestModeState = 1;
                            }
                            break;
                        default:
                            debug = "f1";
                            m_iEnhancedTestModeState = -1;
                            break;
                    }

                    m_iEnhancedTestModeState++;
                }
                catch (Exception ex)
                {
                    // An exception stops the mode without advancing the state, and the toast and
                    // status bar show the step label, e.g. "d2" if the capture launch threw.
                    m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + debug + "): " + ex.Message;
                    Common.makeToast(this, m_sLastError, ToastLength.Long);
                    TurnOffEnhancedTestMode(m_iEnhancedTestModeState.ToString() + " - ERROR -- " + m_sLastError);
                    m_bTimerEnhancedTestingProcessing = false;
                    return;
                }

                m_bTimerEnhancedTestingProcessing = false;
            }
        }

        // ui change every half second
        private void TimerProcessUI(Object state)
        {
            {
                string debug = "a";

                if (!m_bTimersStarted)
                {
                    return;
                }

                if (m_bTimerUIProcessing)
                {
                    return;
                }

                if (m_bDebugPhoneSending)
                {
                    return;
                }

                m_bTimerUIProcessing = true;

                try
                {
                    debug = "d";
                    // A list is refreshed when its changed flag is set or AreAnyPendingFP returns
                    // true, so it keeps refreshing every tick while that holds. The two posts run
                    // in order on the UI thread: new data first, then the change notice. The flag
                    // is cleared as soon as the work is posted, not when it has run.
                    if (m_bListChanged || AreAnyPendingFP())   // only if changed
                    {
                        debug = "d1";
                        RunOnUiThread(() => {
                            m_oAdapterFP.updateData(m_oTransactionsFP);
                        });
                        debug = "d2";
                        RunOnUiThread(() => {
                            m_oAdapterFP.NotifyDataSetChanged();
                        });
                        debug = "d3";
                        m_bListChanged = false;
                    }

                    debug = "da";
                    // Same refresh rule for the face list, driven by m_bListChangedFR or
                    // AreAnyPendingFR.
                    if (m_bListChangedFR || AreAnyPendingFR())   // only if changed
                    {
                        debug = "da1";
                        RunOnUiThread(() => {
                            m_oAdapterFR.updateData(m_oTransactionsFR);
                        });
                        debug = "da2";
                        RunOnUiThread(() => {
                            m_oAdapterFR.NotifyDataSetChanged();
                        });
                        debug = "da3";
                        m_bListChangedFR = false;
                    }

                    debug = "db";
                    // Same refresh rule for the iris list, driven by m_bListChangedIris or
                    // AreAnyPendingIris.
                    if (m_bListChangedIris || AreAnyPendingIris())   // only if changed
                    {
                        debug = "da1";
                        RunOnUiThread(() => {
                            m_oAdapterIris.updateData(m_oTransactionsIris);
                        });
                        debug = "da2";
                        RunOnUiThread(() => {
                            m_oAdapterIris.NotifyDataSetChanged();
                        });
                        debug = "da3";
                        m_bListChangedIris = false;
                    }

                    debug = "dc";
                    // The enrollment list has no pending check, so it refreshes only when its
                    // changed flag is set.
                    if (m_bListChangedEnroll)   // only if changed
                    {
                        debug = "db1";
                        RunOnUiThread(() =>
                        {
                            m_oAdapterEnroll.updateData(m_oTransactionsEnroll);
                        });
                        debug = "db2";
                        RunOnUiThread(() => {
                            m_oAdapterEnroll.NotifyDataSetChanged();
                        });
                        debug = "db3";
                        m_bListChangedEnroll = false;
                    }

                    debug = "f";
                    // The flag is cleared first, so each new response gives one 500 ms vibration
                    // and one notification sound, as the preferences allow. If the fingerprint
                    // view is not showing, the tab gets the new-result icon and the switch text,
                    // prefixed with two spaces.
                    if (m_bNewResponse)
                    {
                        m_bNewResponse = false;

                        if (m_oAppPreferences.getResponseVibrate())
                        {
                            Common.doVibrate(this, 500);
                        }
                        if (m_oAppPreferences.getResponseBeep())
                        {
                            Common.doNotificationSound(this);
                        }

                        if (!m_oAppPreferences.getFPView())
                        {
                            RunOnUiThread(() => {
                                m_oFPTab.SetIcon(Resource.Drawable.ic_tab_result_new);
                            });

                            RunOnUiThread(() => {
                                m_oFPTab.SetText("  " + m_sSwitchToFPText);
                            });
                        }
                    }

                    debug = "f2";
                    // Face responses are handled the same way, and the FR tab is marked when the
                    // face view is not showing.
                    if (m_bNewResponseFR)
                    {
                        m_bNewResponseFR = false;

                        if (m_oAppPreferences.getResponseVibrate())
                        {
                            Common.doVibrate(this, 500);
                        }
                        if (m_oAppPreferences.getResponseBeep())
                        {
                            Common.doNotificationSound(this);
                        }

                        if (!m_oAppPreferences.getFRView())
                        {
                            RunOnUiThread(() => {
                                m_oFRTab.SetIcon(Resource.Drawable.ic_tab_result_new);
                            });

                            RunOnUiThread(() => {
                                m_oFRTab.SetText("  " + m_sSwitchToFRText);
                            });
                        }
                    }

           
                     debug = "f3";
                     // Iris responses are handled the same way, and the iris tab is marked when
                     // the iris view is not showing.
                     if (m_bNewResponseIris)
                     {
                         m_bNewResponseIris = false;

                         if (m_oAppPreferences.getResponseVibrate())
                         {
                             Common.doVibrate(this, 500);
                         }
                         if (m_oAppPreferences.getResponseBeep())
                         {
                             Common.doNotificationSound(this);
                         }

                         if (!m_oAppPreferences.getIrisView())
                         {   
                             RunOnUiThread(() => {
                                 m_oIrisTab.SetIcon(Resource.Drawable.ic_tab_result_new);
                             });

                             RunOnUiThread(() => {
                                 m_oIrisTab.SetText("  " + m_sSwitchToIrisText);
                             });
                         }
                     }
                }
                catch (Exception ex)
                {
                    // An exception skips the remaining checks for this tick. Flags not yet handled
                    // stay set and are picked up on the next tick.
                    m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + debug + "): " + ex.Message;
                    Common.setText(this, m_txtStatusMessage, m_sLastError);
                    m_bTimerUIProcessing = false;
                    return;
                }

                m_bTimerUIProcessing = false;
            }
        }

        /// <summary>
        /// Runs as a one-shot: m_bTimerEnrollID45Activated must be set before a tick does any work,
        /// and the tick clears it before starting the capture. A capture therefore starts at most
        /// once per activation, even if it fails.
        /// </summary>
        private void TimerProcessEnrollID45(Object state)
        {
            {
                string debug = "a";

                if (!m_bTimersStarted)
                {
                    return;
                }

                if (!m_bTimerEnrollID45Activated)
                {
                    return;
                }

                if (m_bTimerEnrollID45Processing)
                {
                    return;
                }

                if (m_bDebugPhoneSending)
                {
                    return;
                }

                m_bTimerEnrollID45Processing = true;
                m_bTimerEnrollID45Activated = false;	// make sure we don't do it again

                try
                {
                    // A nonzero result discards the transaction objects created for this capture
                    // and shows m_sLastError in an alert.
                    if (doCaptureEnrollFPs() != 0)
                    {
                        CleanTransactionNewObjects();
                        Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                        m_bTimerEnrollID45Processing = false;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + debug + "): " + ex.Message;
                    Common.setText(this, m_txtStatusMessage, m_sLastError);
                    m_bTimerEnrollID45Processing = false;
                    return;
                }

                m_bTimerEnrollID45Processing = false;
            }
        }

        // called by setScannerTypeOptions()
        private int setDifferentScannerTypeOptions()
        {
            // Each flag is ANDed with a device-type check, so this can only switch an option off,
            // never on. For example, m_bIris true with a non-iris device type becomes false. An
            // exception leaves m_sLastError set and returns 1.
            try
            {
                // if the scanner type is not iris then turn off the options
                m_bIris = m_bIris && Common.IsIrisDevice(m_oAppPreferences.getDeviceType());

                // active only activate option for SICUIB
                m_bSICUIB301LowBatteryStartupMsg = m_bSICUIB301LowBatteryStartupMsg && Common.IsSICUIB(m_oAppPreferences.getDeviceType());
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }
            return 0;
        }

        // check to see if the web services need information, if possible only ask once per app runtime
        private int doWebServicesRetVersion()
        {
            try
            {
                // -1 marks a version not yet known. Because the values live in static Common
                // fields, each is fetched at most once per process once a call succeeds. A failure
                // resets the value to -1, so the next call tries again.
                if (Common.g_iFPSRetVersion == -1)
                {
                    Common.g_iFPSRetVersion = Common.g_oFPS.RetVersion();
                }
            }
            catch (Exception)
            {
                Common.g_iFPSRetVersion = -1;   // ignore for now
            }

            try
            {
                // The face and iris versions are requested only when those features are enabled. A
                // disabled feature keeps -1 and is asked for the first time the feature is on when
                // this runs. The method always returns 0.
                if (Common.g_iFRSURetVersion == -1 && m_bFR)
                {
                    Common.g_iFRSURetVersion = Common.g_oFRSU.RetVersion();
                }
            }
            catch (Exception)
            {
                Common.g_iFRSURetVersion = -1;   // ignore for now
            }

            try
            {
                if (Common.g_iIRSURetVersion == -1 && m_bIris)
                {
                    Common.g_iIRSURetVersion = Common.g_oIRSU.RetVersion();
                }
            }
            catch (Exception)
            {
                Common.g_iIRSURetVersion = -1;   // ignore for now
            }


            return 0;
        }

        private bool detectSICUIBBoardPresent()
        {
            try
            {
                // Scans the current USB device list from UsbManager and returns true on the first
                // product name containing the matched text. It returns false when nothing matches
                // or the list is empty.
                UsbManager manager = (UsbManager)GetSystemService(Android.Content.Context.UsbService);
                IDictionary<string, UsbDevice> devices = manager.DeviceList;
                ICollection<UsbDevice> deviceList = devices.Values;
                foreach (UsbDevice d in deviceList)
                {
                    // The board is recognised by its USB product name. ProductName can be null on
                    // some devices; such devices are skipped so the scan goes on.
                    if (d.ProductName == null)
                        continue;
                    if (d.ProductName.Contains("Simple CDC Device"))
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (System.Exception ex)
            {
                // Any exception during the scan is reported in a short toast and counts as board
                // not present.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastSelvidor(this, m_sLastError, ToastLength.Short);
                return false;
            }
        }
    }
}
