using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace MobileID
{
    /// <summary>
    /// Shows the server URL, lets the user change it and checks that an FPS service answers there
    /// before handing it back. The caller compares it with its own URL and acts only on a change.
    /// Given a DeviceType, the screen changes the scanner type instead: the URL is only shown and
    /// checked, and the chosen type goes back with it.
    /// </summary>
    [Activity(Label = "CheckURLActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class CheckURLActivity : Activity
    {
        private EditText m_txtURL;
        private Spinner m_spinDeviceType;
        private string m_sDeviceType;
        private bool m_bChecking;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.activity_check_url);

            m_txtURL = FindViewById<EditText>(Resource.Id.txtURL);
            m_txtURL.EditorAction += HandleEditorAction;
            Common.setText(this, m_txtURL, Intent.GetStringExtra("URL"));

            m_sDeviceType = Intent.GetStringExtra("DeviceType");
            m_spinDeviceType = FindViewById<Spinner>(Resource.Id.spinDeviceType);
            m_spinDeviceType.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, Constants.m_sDeviceTypes);
            m_spinDeviceType.SetSelection(Math.Max(0, Array.IndexOf(Constants.m_sDeviceTypes, m_sDeviceType)));
            Common.setVisible(this, m_spinDeviceType, m_sDeviceType != null);
            Common.setEnabled(this, m_txtURL, m_sDeviceType == null);
        }

        private void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            e.Handled = false;
            if (e.ActionId == ImeAction.Done)
            {
                btnOK_Click(null);
                e.Handled = true;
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

        [Java.Interop.Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            SetResult(Result.Canceled, new Intent());
            Finish();
        }

        /// <summary>
        /// Asks the service at the URL for its version (off the UI thread). Only a URL that answers
        /// is returned; otherwise the screen stays open with an alert.
        /// </summary>
        [Java.Interop.Export("btnOK_Click")]
        public void btnOK_Click(View view)
        {
            string sURL = Common.getCommonURL(m_txtURL.Text.ToString());
            if (string.IsNullOrEmpty(sURL))
            {
                Common.makeAlert(this, Common.getAppName(this), "URL is required.");
                return;
            }
            if (m_bChecking)
            {
                return;
            }
            m_bChecking = true;
            Common.makeToast(this, "Checking connection ...");

            System.Threading.Tasks.Task.Run(() =>
            {
                int iVersion = new FPS.clsFPS(sURL).RetVersion();
                RunOnUiThread(() =>
                {
                    m_bChecking = false;
                    if (iVersion < 0)
                    {
                        Common.makeAlert(this, Common.getAppName(this), "No server answers at" + Environment.NewLine + sURL);
                        return;
                    }
                    Common.makeToast(this, "Connection OK (server version " + iVersion.ToString() + ")");
                    Intent oIntent = new Intent();
                    oIntent.PutExtra("URL", sURL);
                    oIntent.PutExtra("DeviceType", m_spinDeviceType.SelectedItem.ToString());
                    SetResult(Result.Ok, oIntent);
                    Finish();
                });
            });
        }
    }
}
