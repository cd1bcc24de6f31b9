/*
 * Waits for the scanner board to appear on USB, returning Result.Ok once it does or
 * Result.Canceled on cancel, back, home or auto logoff. A thread-pool timer polls every two
 * seconds and marshals each tick onto the UI thread to run btnRetry_Click. That method scans the
 * attached USB devices, and the visible Retry button, which shows only when Common.isWallyPhone()
 * is true, runs the same check. m_bTimerRunning is shared by the poll, success and cancel paths,
 * so ticks still queued after the activity finishes do nothing. When auto logoff minutes are
 * configured, a second timer cancels the screen after that much inactivity. OnDestroy disposes
 * both timers.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Hardware.Usb;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MU;

namespace MobileID
{
    [Activity(Label = "G2UserPromptPowerActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class G2UserPromptPowerActivity : Activity
    {
        private Boolean m_bGetSerialNumber;
        private int m_iRetryCount = 0;
        private string m_sLastError = string.Empty;
        /// <summary>
        /// Cleared on success or cancel so later battery-timer ticks return without probing USB
        /// again.
        /// </summary>
        private Boolean m_bTimerRunning = false;
        /// <summary>
        /// Re-entrancy guard for the battery timer callback.
        /// </summary>
        private Boolean m_bTimerG2BatteryProcessing = false;
        private System.Threading.Timer m_oTimerG2Battery;
        private Button m_btnRetry;
		private System.Threading.Timer m_oTimerAutoLogoff;
		/// <summary>
		/// Nothing in this activity updates this after construction, so the auto logoff counts from
		/// when the activity was created.
		/// </summary>
		private DateTime m_dLastActivity = DateTime.Now;
		private Boolean m_bAutoLogoff = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            // The platform automatically changes the title when the screen  
            // changes to portrait mode; reset the app title here     
            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // Set our view from the "G2UserPromptPower" layout resource
            SetContentView (Resource.Layout.G2UserPromptPower);

            m_bGetSerialNumber = Intent.GetBooleanExtra("GetSerialNumber", false);

            m_btnRetry = FindViewById<Button>(Resource.Id.btnRetry);
            Common.setVisible(this, m_btnRetry, Common.isWallyPhone());

            // First poll runs one second after creation, then every two seconds.
            m_oTimerG2Battery = new System.Threading.Timer(TimerProcessG2Battery, null, 1000, 2000);
            m_bTimerRunning = true;

			if (Common.m_iAutoLogoffMinutes > 0)
			{
				// Checks inactivity immediately and then every ten seconds, so logoff happens up
				// to ten seconds after the limit passes.
				m_oTimerAutoLogoff = new System.Threading.Timer(TimerProcessAutoLogoff, null, 0, 10000);
			}
        }

        protected override void OnDestroy()
        {
            // Clearing the flag first makes any tick already in flight return before the timer is
            // disposed.
            m_bTimerRunning = false;
            m_oTimerG2Battery?.Dispose();
            m_oTimerG2Battery = null;
            m_oTimerAutoLogoff?.Dispose();
            m_oTimerAutoLogoff = null;
            base.OnDestroy();
        }

		/// <summary>
		/// Timers the process auto logoff.
		/// </summary>
		/// <param name="state">State.</param>
    private void TimerProcessAutoLogoff(Object state)
        {
            var methodName = "a";
            try
            {
                methodName = "b";

				if (Common.m_iAutoLogoffMinutes > 0)
				{
					// Is lastActivity + minutes OLDER than NOW?
					if (DateTime.Now.AddMinutes(-Common.m_iAutoLogoffMinutes) > m_dLastActivity)
					{
						// Set before cancelling so the result carries AutoLogoff = true.
						m_bAutoLogoff = true;
						btnCancel_Click(null);
					}
				}
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + methodName + "): " + ex.Message;
			}
        }

	    public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                btnCancel_Click(null);
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Processes the click of the android device back button
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                btnCancel_Click(null);
            }
            catch (Exception ex)
            {
				m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

		[Java.Interop.Export("btnCancel_Click")]
		public void btnCancel_Click(View view)
        {
            m_bTimerRunning = false;
            Intent resultIntent = new Intent();
            this.SetResult(Result.Canceled, resultIntent);
			resultIntent.PutExtra("AutoLogoff", m_bAutoLogoff);
            Finish();
        }

		[Java.Interop.Export("btnRetry_Click")]
		public void btnRetry_Click(View view)
		{
			Boolean bUSBPresent = false;
			try
            {
                // Retry check for USB availability
                bUSBPresent = detectSICUIBBoardPresent();
				// A missing board only increments the counter and updates the message; the screen
				// stays open for the next poll.
				if (!bUSBPresent)
				{
					m_iRetryCount++;
					// The first failure is silent. From the second on, the toast shows the
					// previous message plus the count, for example "Scanners still not available."
					// followed by "- Retry 2".
					if (m_iRetryCount > 1)
					{
						Common.makeToastWally(this, m_sLastError + System.Environment.NewLine + "- Retry " + m_iRetryCount, ToastLength.Short);
					}
	                m_sLastError = "Scanners still not available.";
				}
				else if (bUSBPresent)
                {
					// Stops polling before finishing so queued ticks do not call Finish again.
					m_bTimerRunning = false;
					Intent resultIntent = new Intent();
					this.SetResult(Result.Ok, resultIntent);
					Finish();
					return;
                }
			}
			catch (Exception ex)
            {
				m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeAlert(this, "Error", m_sLastError);
            }
        }

        private Boolean detectSICUIBBoardPresent()
        {
			try
            {
                IDictionary<String, UsbDevice> deviceList = ((UsbManager)GetSystemService(Context.UsbService)).DeviceList;
                foreach (UsbDevice usbDevice in deviceList.Values)
                {
                    // The board counts as present when any attached USB device's product name
                    // contains "Simple CDC Device"; a device without a product name is skipped.
                    if (usbDevice.ProductName == null)
                        continue;
                    // The substring test is case-sensitive, and the first matching device ends the
                    // scan.
                    if (usbDevice.ProductName.Contains("Simple CDC Device"))
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
				m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
				Common.makeToastWally(this, "", ToastLength.Short);

                // A failed lookup is treated as board absent, so polling keeps going.
                return false;
            }
        }

        private void TimerProcessG2Battery(Object state)
        {
        	var methodName = "a";

            // The flag is cleared right after the work is posted, so it only guards the posting
            // itself. It does not guard the UI-thread call that follows.
            if (m_bTimerG2BatteryProcessing)
            {
                return;
            }

            if (!m_bTimerRunning)
            {
				return;
            }
            
            m_bTimerG2BatteryProcessing = true;
            
            try
            {
				// Retry check for battery status
				RunOnUiThread (() => 
		        {
				    btnRetry_Click(null);
		        });
            }
            catch (Exception ex)
            {
				m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + methodName + "): " + ex.Message;
            	Common.makeToastWally(this, m_sLastError, ToastLength.Short);
                m_bTimerG2BatteryProcessing = false;
                return;
            }
            
            m_bTimerG2BatteryProcessing = false;
        }
    }
}
