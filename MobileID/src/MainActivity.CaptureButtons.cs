/*
 * Detects USB fingerprint and iris scanners and handles the four capture buttons of MainActivity.
 * Each handler records the time of the user action and clears the previous association moniker and
 * description. It clears the status text, forces a garbage collection, and switches the saved view
 * preference, rebuilding the screen only when the mode changes. It then creates a new transaction
 * object and hands off to a capture routine; the transaction must exist before that step runs.
 * Helpers report failure with a nonzero return and m_sLastError set, and the handlers show that
 * text in an alert.
 */
using System;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Hardware;
using Android.Hardware.Usb;
using Android.Runtime;

using Newtonsoft.Json;

using Java.Util;

using MU;
using FPS;
using FRSU;
using FIO;
using System.Reflection;
using System.Timers;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {
        /// <summary>
        /// Returns true at the first attached device whose product name contains either scanner
        /// substring. It also returns true for a device with vendor ID 4415 whose product name
        /// contains "USB camera". An empty device list gives false.
        /// </summary>
        private bool detectFPScannerPresent()
        {

            try
            {
                // The device list is read fresh on each call, so the result reflects only the
                // devices attached at that moment.
                foreach (UsbDevice usbDevice in ((UsbManager)GetSystemService (Context.UsbService)).DeviceList.Values)
                    {
                    // ProductName can be null for some devices; such devices are skipped so the
                    // scan goes on to the remaining devices.
                    if (usbDevice.ProductName == null)
                        continue;
                    // Contains is case-sensitive, so a product name that differs only in letter
                    // case does not match.
                    if (usbDevice.ProductName.Contains("IB DANNO SCANNER") || usbDevice.ProductName.Contains("IB COLUMBO SCANNER"))
                        {
                        return true;
                        }
                    else if ((usbDevice.VendorId == 4415) && (usbDevice.ProductName.Contains("USB camera")))
                        {
                        // This branch needs both conditions: the vendor ID alone, or "USB camera"
                        // from another vendor, is not enough.
                        return true;
                        }
                    }
                return false;
            }
            catch (Exception ex)
            {
                // Any exception is shown as a short toast and reported as "no scanner", so callers
                // always receive a bool rather than an exception.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
                return false;
            }
        }

        /// <summary>
        /// Does the same scan as detectFPScannerPresent but matches only the iris product-name
        /// substring. It skips devices with no product name and returns false on an empty list or
        /// an exception.
        /// </summary>
        private bool detectIrisScannerPresent()
        {

            try
            {
                foreach (UsbDevice usbDevice in ((UsbManager)GetSystemService (Context.UsbService)).DeviceList.Values)
                    {
                    if (usbDevice.ProductName == null)
                        continue;
                    if(usbDevice.ProductName.Contains("IriShield"))
                        {
                        return true;
                        }
                    }
                return false;
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
                return false;
            }
        }

        /// <summary>
        /// The Export attribute gives the method a Java-visible name, so a layout onClick attribute
        /// can bind to it by that string.
        /// </summary>
        [Java.Interop.Export("btnCaptureOneFP_Click")]
        public void btnCaptureOneFP_Click(View view)
        {
            string sStep = "a";

            try
            {
                // Disabling the pressed view keeps further taps from starting a second
                // transaction. The failure paths below re-enable it, while the success path leaves
                // it disabled here.
                Common.setEnabled(this, view, false);

                m_dLastActivity = System.DateTime.Now;

                // The log entry is tagged "FPS". Logging problems are written into m_sLastError
                // through ref rather than thrown, so the capture goes ahead either way.
                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "App", "FPS", Common.m_sLogSessionKey,
                    m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString(Resource.String.BUILD), m_sUsername, string.Empty,
                    string.Empty, 0, DateTime.Now, "Capture Button Clicked", string.Empty), ref m_sLastError);

                // Clearing these fields keeps the new capture from inheriting the moniker and
                // description of the previous one.
                m_sAssociationMoniker = string.Empty;
                m_sAssociationDescription = string.Empty;

                Common.setText(this, m_txtStatusMessage, "");

                Common.doGC();

                // The screen is rebuilt only on a switch into fingerprint mode, so repeated
                // fingerprint captures skip doScreenSetup. The preference is written first, so
                // setup sees the new mode.
                if (m_oAppPreferences.getFPView() == false)
                {
                    m_oAppPreferences.putFPView(); // Set preferences so next screen is configured for FP capture
                    doScreenSetup();
                }

                // Create new transaction object (assigns Sequence) and create first user log entry in Database class
                if (CreateTransactionNewObject() != 0)
                {
                    // Objects left by a failed creation are cleaned up before the alert, and the
                    // capture step is never reached.
                    CleanTransactionNewObjects();
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    Common.setEnabled(this, view, true);
                    return;
                }


                // On failure the transaction is kept rather than cleaned, and the button is
                // re-enabled so the user can retry.
                if (doCaptureAssociation() != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    Common.setEnabled(this, view, true);
                }
            }
            catch (Exception ex)
            {
                // sStep never changes in this handler, so the message always reads "Error
                // (btnCaptureOneFP_Click.a): ..." followed by the exception text. It goes to the
                // status line, not an alert.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + sStep + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                Common.setEnabled(this, view, true);
            }
        }

        /// <summary>
        /// Unlike the fingerprint handler, this one does not disable the view. When configured, it
        /// waits for a user acknowledgement before any transaction is created.
        /// </summary>
        [Java.Interop.Export("btnCaptureOneFR_Click")]
        public void btnCaptureOneFR_Click(View view)
        {
            string sStep = "a";

            try
            {
                m_dLastActivity = DateTime.Now;

                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "App", "FRSU", Common.m_sLogSessionKey,
                    m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString(Resource.String.BUILD), m_sUsername, string.Empty,
                    string.Empty, 0, DateTime.Now, "Capture Button Clicked", string.Empty), ref m_sLastError);

                m_sAssociationMoniker = string.Empty;
                m_sAssociationDescription = string.Empty;

                Common.setText(this, m_txtStatusMessage, "");

                Common.doGC();


                if (m_oAppPreferences.getFRView() == false)
                {
                    m_oAppPreferences.putFRView(); // Set preferences so next screen is configured for FR capture
                    doScreenSetup();
                }

                // FR Configuration Option User_Acknowledge_On_Capture
                if ((m_bFR) && (m_bFRUserAcknowledgement) && (m_bFRUserAcknowledgementOnCapture))
                {
                    string sHtml1 = m_sFRUserAcknowledgementMessage;
                    Android.App.Dialog dialog1 = new Android.App.Dialog(this);
                    dialog1.SetContentView(Resource.Layout.HtmlDialog);
                    dialog1.SetTitle(m_sFRUserAcknowledgementTitle);

                    TextView textHtml1 = dialog1.FindViewById<TextView>(Resource.Id.text_html);
                    textHtml1.SetText(sHtml1, TextView.BufferType.Normal);

                    Android.Widget.Button btnDialogCancel = dialog1.FindViewById<Android.Widget.Button>(Resource.Id.btnDialogCancel);

                    // This builder produces the alert actually shown; its title and message come
                    // from the acknowledgement settings.
                    AlertDialog.Builder oBuilder = new AlertDialog.Builder(this);
                    oBuilder.SetTitle(m_sFRUserAcknowledgementTitle);
                    oBuilder.SetMessage(sHtml1);
                    // The callback runs after the outer try has already finished, so exceptions
                    // thrown inside it are not caught by the catch below.
                    oBuilder.SetPositiveButton("OK", (senderAlert, args) =>
                    {
                        // The acknowledgement is logged before the transaction exists, so it is
                        // recorded even if creation then fails.
                        Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "App", "FRSU", Common.m_sLogSessionKey,
                        m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString(Resource.String.BUILD), m_sUsername, string.Empty,
                        string.Empty, 0, DateTime.Now, "FR User Acknowledgement on Capture", string.Empty), ref m_sLastError);


                        // Create new transaction object (assigns Sequence) and create first user log entry in Database class
                        if (CreateTransactionNewObject() != 0)
                        {
                            CleanTransactionNewObjects();
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                            return;
                        }

                        // m_bFRReasons chooses between asking for a reason first and capturing the
                        // probe directly. A failure at this stage alerts but leaves the
                        // transaction in place.
                        if (m_bFRReasons)
                        {
                            if (doSelectFRReason() != 0)
                            {
                                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                                return;
                            }
                        }
                        else
                        {
                            if (doCaptureFRProbe() != 0)
                            {
                                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                                return;
                            }
                        }
                    });
                    oBuilder.Show();
                }
                else
                {
                    // Create new transaction object (assigns Sequence) and create first user log entry in Database class
                    if (CreateTransactionNewObject() != 0)
                    {
                        // This is the same sequence as the OK callback, run at once when no
                        // acknowledgement is required: create the transaction, cleaning up on
                        // failure, then select a reason or capture the probe.
                        CleanTransactionNewObjects();
                        Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                        return;
                    }

                    if (m_bFRReasons)
                    {
                        if (doSelectFRReason() != 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                            return;
                        }
                    }
                    else
                    {
                        if (doCaptureFRProbe() != 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here appear both in the status text and in an alert.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + sStep + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Follows the fingerprint flow but advances sStep to pinpoint where an exception occurred.
        /// For example, "d1" means putIrisView threw and "d2" means doScreenSetup threw. "d3", or
        /// "d" when no view switch was needed, means CreateTransactionNewObject threw.
        /// </summary>
        [Java.Interop.Export("btnCaptureOneIris_Click")]
        public void btnCaptureOneIris_Click(View view)
        {
            string sStep = "a";

            try
            {
                Common.setEnabled(this, view, false);

                sStep = "b";

                m_dLastActivity = System.DateTime.Now;

                // Tagged "IRSU"; as with the other handlers, logging errors go to m_sLastError and
                // do not stop the capture.
                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(), "App", "IRSU", Common.m_sLogSessionKey,
                    m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString(Resource.String.BUILD), m_sUsername, string.Empty,
                    string.Empty, 0, DateTime.Now, "Capture Button Clicked", string.Empty), ref m_sLastError);

                m_sAssociationMoniker = string.Empty;
                m_sAssociationDescription = string.Empty;

                sStep = "c";

                Common.setText(this, m_txtStatusMessage, "");

                Common.doGC();

                sStep = "d";

                if (m_oAppPreferences.getIrisView() == false)
                {
                    sStep = "d1";

                    m_oAppPreferences.putIrisView(); // Set preferences so next screen is configured for iris capture
                    sStep = "d2";
                    doScreenSetup();
                    sStep = "d3";
                }

                // Create new transaction object (assigns Sequence) and create first user log entry in Database class
                if (CreateTransactionNewObject() != 0)
                {
                    // As in the other handlers, a failed creation is cleaned up and the view
                    // re-enabled before returning.
                    CleanTransactionNewObjects();
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    Common.setEnabled(this, view, true);
                    return;
                }

                sStep = "e";

                // A failed association alerts and re-enables the view without cleaning the
                // transaction.
                if (doCaptureAssociation() != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    Common.setEnabled(this, view, true);
                    return;
                }

                sStep = "f";
            }
            catch (Exception ex)
            {
                // Unlike the fingerprint handler, the error is shown in an alert, and the view is
                // re-enabled so the user can retry.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + sStep + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                Common.setEnabled(this, view, true);
            }
        }

        /// <summary>
        /// Writes no log entry and does not disable the view. It still follows the common order:
        /// reset the association, switch to enroll view if needed, create the transaction, then
        /// capture.
        /// </summary>
        [Java.Interop.Export("btnCaptureOneEnroll_Click")]
        public void btnCaptureOneEnroll_Click(View view)
        {
            string sStep = "a";

            try
            {
                m_dLastActivity = System.DateTime.Now;

                m_sAssociationMoniker = string.Empty;
                m_sAssociationDescription = string.Empty;

                Common.setText(this, m_txtStatusMessage, "");

                Common.doGC();


                if (m_oAppPreferences.getEnrollView() == false)
                {
                    m_oAppPreferences.putEnrollView(); // Set preferences so next screen is configured for enroll capture
                    doScreenSetup();
                }


                // Create new transaction object (assigns Sequence) and create first user log entry in Database class
                if (CreateTransactionNewObject() != 0)
                {
                    CleanTransactionNewObjects();
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    return;
                }


                // Unlike the association failures in the fingerprint and iris handlers, a failed
                // enroll capture also cleans up the new transaction objects.
                if (doCaptureEnroll() != 0)
                {
                    CleanTransactionNewObjects();
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                }
            }
            catch (Exception ex)
            {
                // The error is written only to the status text; no alert is shown.
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + sStep + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
            }
        }
    }
}
