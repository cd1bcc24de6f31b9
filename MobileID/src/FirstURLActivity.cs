/*
 * Collects a server URL and a scanner type and hands them back to the caller. One spinner lists
 * predefined URL definitions, and choosing one writes the string Common.getCommonURL returns for
 * it into the editable URL box. A second spinner lists device types. OK, from the button or the
 * keyboard Done key, requires a non-empty URL after passing the box's text through getCommonURL,
 * plus a selected device type. It then returns them as the "URL" and "DeviceType" extras with
 * Result.Ok, and cancel or the home arrow returns Result.Canceled.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace MobileID
{
    [Activity(Label = "FirstURLActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
	public class FirstURLActivity : Activity
    {
		private Spinner m_spinURLDef;
		private EditText m_txtURL;
        private Spinner m_spinDeviceType;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            // The platform automatically changes the title when the screen  
            // changes orientation; reset the app title here     
            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // Set our view from the "FirstURL" layout resource
            SetContentView (Resource.Layout.FirstURL);

			m_spinURLDef = FindViewById<Spinner>(Resource.Id.spinURLDef);
            m_txtURL = FindViewById<EditText>(Resource.Id.txtURL);

            // Lets the keyboard Done key submit the form without tapping OK.
            m_txtURL.EditorAction += HandleEditorAction;

            m_spinDeviceType = FindViewById<Spinner>(Resource.Id.spinDeviceType);

			// The URL definitions come from the static Constants.m_sURLDefs array, and the
			// selected label is what getCommonURL later receives.
			ArrayAdapter<string> adapterURLDef = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, Constants.m_sURLDefs);
			adapterURLDef.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			m_spinURLDef.Adapter = adapterURLDef;
            // Selecting a definition overwrites anything the user typed in the URL box.
            m_spinURLDef.ItemSelected += spinnerURLDefs_ItemSelected;

			ArrayAdapter<string> adapterDeviceType = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, Constants.m_sDeviceTypes);
			adapterDeviceType.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			m_spinDeviceType.Adapter = adapterDeviceType;
        }

        /// <summary>
        ///  Raises the editor action event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
           e.Handled = false;
            // Only Done is handled; other editor actions fall through to default processing.
            if (e.ActionId == ImeAction.Done)
            {
                btnOK_Click(null);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Processes the click of the action bar back button
        /// </summary>
        /// <param name="item">Menu item.</param>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The action bar up arrow cancels instead of navigating to the parent.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                btnCancel_Click(null);
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private void spinnerURLDefs_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
			// An empty definition label leaves the URL box unchanged, so manual entry survives
			// that selection.
			if (!string.IsNullOrEmpty(m_spinURLDef.SelectedItem.ToString()))
			{
                Common.setText(this, m_txtURL, Common.getCommonURL(m_spinURLDef.SelectedItem.ToString()));
            }
        }

		[Java.Interop.Export("btnCancel_Click")]
		public void btnCancel_Click(View view)
        {
            Intent resultIntent = new Intent();
            this.SetResult(Result.Canceled, resultIntent);
            Finish();
        }

		[Java.Interop.Export("btnOK_Click")]
		public void btnOK_Click(View view)
        {
			// Validation tests the mapped value, not the raw text, so input that getCommonURL
			// turns into an empty string is rejected as missing.
			if (string.IsNullOrEmpty(Common.getCommonURL(m_txtURL.Text.ToString())))
            {
				Common.makeAlert(this, Common.getAppName(this), "URL is required.");
				return;
            }

			// A device type entry with an empty label counts as no selection.
			if (string.IsNullOrEmpty(m_spinDeviceType.SelectedItem.ToString()))
			{
				Common.makeAlert(this, Common.getAppName(this), "Scanner Type is required.");
				return;
			}

            Intent resultIntent = new Intent();
            // The caller receives the getCommonURL result rather than the literal text typed in
            // the box.
            resultIntent.PutExtra("URL", Common.getCommonURL(m_txtURL.Text.ToString()));
			resultIntent.PutExtra("DeviceType", m_spinDeviceType.SelectedItem.ToString());
			this.SetResult(Result.Ok, resultIntent);
			Finish();
        }
    }
}
