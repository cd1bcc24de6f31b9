/*
 * Fills a read-only screen with the machine name, Android API level, phone id, scanner and iris
 * scanner details, app version and server URL, all read from AppPreferences and Common when the
 * activity is created. Two boolean intent extras decide whether the iris line and the submit
 * button appear. The submit button joins the texts of the same eight views, one per line, and
 * queues them as a single log record through Common.LogInfoToSendInsert. The preferences are
 * marked as submitted only when that insert returns 0.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace MobileID
{
    /// <summary>
    /// Shows what the app knows about the phone, the scanners and the server. With the server's
    /// admin options on, the values can be sent to the server with the activity log.
    /// </summary>
    [Activity(Label = "DeviceInfoActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class DeviceInfoActivity : Activity
    {
        /// <summary>
        /// Created in OnCreate; btnSubmitData_Click reads the machine and device id from it again,
        /// so it is only usable after OnCreate.
        /// </summary>
        private AppPreferences m_oAppPreferences;
        /// <summary>
        /// Filled by reference by Common.LogInfoToSendInsert when the insert fails, then shown in
        /// an alert.
        /// </summary>
        private string m_sLastError = "";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.activity_device_info);

            m_oAppPreferences = new AppPreferences(this);

            Common.setText(this, Resource.Id.txtPhoneMachineName, "Machine: " + m_oAppPreferences.getMachine());
            // SdkInt is an enum, so the cast gives its number, e.g. 29, rather than the enum name.
            Common.setText(this, Resource.Id.txtAndroidInfo, "Android API level: " + ((int)Build.VERSION.SdkInt).ToString());
            Common.setText(this, Resource.Id.txtPhoneSerialNumber, "Phone id: " + Common.getTelephonyDeviceId(this));
            Common.setText(this, Resource.Id.txtScannerSerialNumber, "Scanner serial number: " + m_oAppPreferences.getDeviceId());
            Common.setText(this, Resource.Id.txtScannerSDK, "Device type: " + m_oAppPreferences.getDeviceType() + ", scanner SDK: " + m_oAppPreferences.getScannerSDK());
            Common.setText(this, Resource.Id.txtIrisScannerSerialNumber, "Iris scanner serial number: " + m_oAppPreferences.getIrisSerialNumber());
            Common.setText(this, Resource.Id.txtDeviceInfoAppVersion, "App version: " + Resources.GetString(Resource.String.version_label));
            Common.setText(this, Resource.Id.txtDeviceInfoURL, "URL: " + m_oAppPreferences.getURL());

            // Opened from the scanner screen there are no extras: no iris line, no sending.
            Common.setVisible(this, Resource.Id.txtIrisScannerSerialNumber, Intent.GetBooleanExtra("Iris", false));
            // A missing extra reads as false, so both views stay hidden unless the caller sets
            // them.
            Common.setVisible(this, Resource.Id.btnSubmitData, Intent.GetBooleanExtra("AdminUserOptions", false));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The Up arrow just closes this screen and returns to the activity beneath it.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Queues the shown values as one "Device Info" entry of the activity log, which the app
        /// uploads to the server with the other log entries.
        /// </summary>
        [Java.Interop.Export("btnSubmitData_Click")]
        public void btnSubmitData_Click(View view)
        {
            string sInfo = string.Empty;
            // The ids follow the order OnCreate sets them, so the text matches the screen from top
            // to bottom and each line keeps its label such as "Machine: ". The iris line is
            // included even when hidden, because its text is set either way.
            foreach (int iId in new int[] { Resource.Id.txtPhoneMachineName, Resource.Id.txtAndroidInfo, Resource.Id.txtPhoneSerialNumber, Resource.Id.txtScannerSerialNumber,
                                            Resource.Id.txtScannerSDK, Resource.Id.txtIrisScannerSerialNumber, Resource.Id.txtDeviceInfoAppVersion, Resource.Id.txtDeviceInfoURL })
            {
                sInfo += FindViewById<TextView>(iId).Text.ToString() + Environment.NewLine;
            }

            // A fresh random UUID keys the record. A non-zero return means the insert failed and
            // left its reason in m_sLastError.
            if (Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "App", "FPS",
                    Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(),
                    Resources.GetString(Resource.String.AppName), string.Empty,
                    string.Empty, string.Empty, 0, DateTime.Now,
                    "Device Info", sInfo), ref m_sLastError) != 0)
            {
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return;
            }
            // Only reached after a successful insert, so the flag is set only when the record was
            // actually queued.
            m_oAppPreferences.putDeviceInfoSubmitted(true);
            Common.makeToast(this, "Device info queued for the server.");
        }
    }
}
