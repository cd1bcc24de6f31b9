/*
 * Shows a spinner of search reasons supplied by the caller and returns the chosen reason, or free
 * text when the selected entry equals the free-text prompt. OnCreate reads the reason list, the
 * free-text flag and the prompt from the intent extras. It then binds the spinner and hides the
 * text box. Spinner selection toggles the box's visibility, and the OK button or the keyboard Done
 * key runs the same validation. The result is returned as the "FRReason" extra with Result.Ok,
 * while cancel or the action bar home button returns Result.Canceled.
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
	[Activity(Label = "FRReasonActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
	public class FRReasonActivity : Activity
    {
        private Spinner m_spinFRReason;
        private EditText m_txtOther;
		private String[] m_sFRReasons;
        private bool m_bFRReasonsFreeText;
        /// <summary>
        /// Starts as "OTHER" but is always overwritten in OnCreate, so the spinner entry that opens
        /// free text is whatever prompt the caller passes.
        /// </summary>
        private String m_sFRReasonsFreeTextPrompt = "OTHER";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            // The platform automatically changes the title when the screen  
            // changes orientation; reset the app title here     
            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // Set our view from the "FRReason" layout resource
            SetContentView (Resource.Layout.FRReason);
            
            // The caller must start this activity with extras; the bundle is used without a null
            // check.
            Bundle bundle = Intent.Extras;
            
			m_sFRReasons = bundle.GetStringArray("FRReasons");
            m_bFRReasonsFreeText = bundle.GetBoolean("FRReasonsFreeText");
            m_sFRReasonsFreeTextPrompt = bundle.GetString("FRReasonFreeTextPrompt");
            
            m_spinFRReason = FindViewById<Spinner>(Resource.Id.spinFRReason);
            m_txtOther = FindViewById<EditText>(Resource.Id.txtOther);
            m_txtOther.EditorAction += HandleEditorAction;
            m_txtOther.Hint = m_sFRReasonsFreeTextPrompt;
            // The text box starts hidden and only appears once the spinner's selection matches the
            // prompt.
            Common.setVisible(this, m_txtOther, false);
            
			ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, m_sFRReasons);
			adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			m_spinFRReason.Adapter = adapter;
            m_spinFRReason.ItemSelected += spinnerFRReason_ItemSelected;
        }

        /// <summary>
        ///  Raises the editor action event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
           // Only the Done action is consumed; any other editor action is left for default
           // handling.
           e.Handled = false;
            if (e.ActionId == ImeAction.Done)
            {
                // Done submits through the same checks as the OK button, so an invalid entry
                // raises the same alert instead of closing.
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
            // The action bar up arrow cancels and returns Result.Canceled rather than navigating
            // to the parent activity.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                btnCancel_Click(null);
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private void spinnerFRReason_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            bool bFRReasonFreeText = false;
			// The match is exact and case-sensitive. For example, with the prompt "OTHER" and
			// reasons {"Suspect","OTHER"}, selecting "OTHER" shows the box, while selecting
			// "Suspect", or any entry when the free-text flag is false, hides it.
			if (   m_bFRReasonsFreeText
			    && !string.IsNullOrEmpty(m_spinFRReason.SelectedItem.ToString())
			    && m_spinFRReason.SelectedItem.ToString().Equals(m_sFRReasonsFreeTextPrompt) )
			{
                bFRReasonFreeText = true;
            }
            Common.setVisible(this, m_txtOther, bFRReasonFreeText);
        }

		/// <summary>
		/// Exported under this name so the layout's button can bind to it by method name.
		/// </summary>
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
			string sFRReason = string.Empty;
			if (string.IsNullOrEmpty(m_spinFRReason.SelectedItem.ToString()))
            {
				Common.makeAlert(this, Common.getAppName(this), "A reason for the search is required.");
				return;
            }

			// A free-text selection needs a non-empty text box, so choosing the prompt entry and
			// leaving the box blank blocks the result.
			if (   m_bFRReasonsFreeText
                && m_spinFRReason.SelectedItem.ToString().Equals(m_sFRReasonsFreeTextPrompt)
                && string.IsNullOrEmpty(m_txtOther.Text.ToString()) )
            {
                Common.makeAlert(this, Common.getAppName(this), "More info required.");
                return;
            }
			
			sFRReason = m_spinFRReason.SelectedItem.ToString();
			if (   m_bFRReasonsFreeText
			    && m_spinFRReason.SelectedItem.ToString().Equals(m_sFRReasonsFreeTextPrompt) )
            {
                // For the free-text entry the typed text replaces the prompt label, so the caller
                // receives the user's words, not "OTHER".
                sFRReason = m_txtOther.Text.ToString();
            }

            Intent resultIntent = new Intent();
            resultIntent.PutExtra("FRReason", sFRReason);
			this.SetResult(Result.Ok, resultIntent);
			Finish();
        }
    }
}
