/*
 * Five Android screens, each started with Intent extras, that report back to the caller through
 * SetResult and Finish. Four are pickers: each fills a Spinner from a fixed list or from arrays
 * passed in, preselects the incoming value, and on OK returns the choice in an extra.
 * ReviewActivity receives a Transaction as JSON and returns it edited the same way.
 * ScaleImageActivity decodes image bytes into a ScaleImageView. In every screen the action bar Up
 * button follows the Cancel path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Newtonsoft.Json;
using MonoDroidToolkit;

namespace MobileID
{
    /// <summary>
    /// Returns the chosen label text itself, not a number, under the same "Retention" key it was
    /// opened with.
    /// </summary>
    [Activity(Label = "RetentionActivity", Theme = "@style/AppTheme", ParentActivity = typeof(MainActivity), ScreenOrientation = ScreenOrientation.SensorPortrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
    public class RetentionActivity : Activity
    {
        Spinner m_spinRetention;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.Retention);

            m_spinRetention = FindViewById<Spinner>(Resource.Id.spinRetention);

            // If the caller sends no extra this is null, so no label matches and the spinner stays
            // on its first item, "6 Hours".
            string sRetention = Intent.GetStringExtra("Retention");

            // These labels are both shown and returned verbatim, so stored values only match if
            // they use exactly this spelling and spacing.
            var oSpinnerItems = new List<string>();
            oSpinnerItems.Add("6 Hours");
            oSpinnerItems.Add("8 Hours");
            oSpinnerItems.Add("10 Hours");
            oSpinnerItems.Add("12 Hours");
            oSpinnerItems.Add("16 Hours");
            oSpinnerItems.Add("24 Hours");
            oSpinnerItems.Add("48 Hours");
            oSpinnerItems.Add("10 Transactions");
            oSpinnerItems.Add("20 Transactions");

            var spinAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, oSpinnerItems);
            spinAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            m_spinRetention.Adapter = spinAdapter;

            // Preselection needs an exact text match: "12 Hours" selects position 3, while "12
            // hours" leaves position 0.
            if (oSpinnerItems.Contains(sRetention)) { m_spinRetention.SetSelection(((ArrayAdapter)m_spinRetention.Adapter).GetPosition(sRetention)); }
        }

        /// <summary>
        /// Up is routed to Cancel, so leaving through the action bar never hands back a value.
        /// </summary>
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
        /// ExportAttribute exposes the method to Java under this name so the layout's click handler
        /// can call it; the view argument is not read, which is why the code above passes null.
        /// </summary>
        [Java.Interop.ExportAttribute("btnCancel_Click")]
        public void btnCancel_Click(Android.Views.View view)
        {
            Intent data = new Intent();
            SetResult(Result.Canceled, data);
            Finish();
        }

        [Java.Interop.ExportAttribute("btnOK_Click")]
        public void btnOK_Click(Android.Views.View view)
        {
            // The default is returned only when the spinner has no selected item.
            string sRetention = "12 Hours";

            if (m_spinRetention.SelectedItem != null) { sRetention = m_spinRetention.SelectedItem.ToString(); }

            Intent data = new Intent();
            data.PutExtra("Retention", sRetention);

            SetResult(Result.Ok, data);
            Finish();
        }
    }

    /// <summary>
    /// Edits a Transaction's review status and comment. The status values and their descriptions
    /// arrive as parallel arrays, where index i of one pairs with index i of the other.
    /// </summary>
    [Activity(Label = "ReviewActivity", Theme = "@style/AppTheme", ParentActivity = typeof(MainActivity), ScreenOrientation = ScreenOrientation.SensorPortrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
    public class ReviewActivity : Activity
    {
        Spinner m_oSpinnerReviewStatus;
        EditText m_oTextComment;
        Transaction m_oTransaction;
        int[] m_iReviewStatusVals;
        string[] m_sReviewStatusDescriptions;
        /// <summary>
        /// This is the loop bound for both parallel arrays, so it must not exceed either array's
        /// length, or the indexing throws.
        /// </summary>
        int m_iNumReviewStatusValues;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.Review);

            // Requires a "Transaction" extra holding JSON; the status and comment read and written
            // below all live on this object.
            m_oTransaction = JsonConvert.DeserializeObject<Transaction>(Intent.GetStringExtra("Transaction"));
            m_iReviewStatusVals = Intent.GetIntArrayExtra("ReviewStatusVals");
            m_sReviewStatusDescriptions = Intent.GetStringArrayExtra("ReviewStatusDescriptions");
            m_iNumReviewStatusValues = Intent.GetIntExtra("NumReviewStatusValues", 0);

            m_oSpinnerReviewStatus = FindViewById<Spinner>(Resource.Id.spinReviewStatus);
            m_oTextComment = FindViewById<EditText>(Resource.Id.txtComment);
            m_oTextComment.EditorAction += HandleEditorAction;

            List<string> lDescriptions = m_sReviewStatusDescriptions.ToList();

            // With no descriptions the spinner gets no adapter, so SelectedItem stays null and OK
            // later behaves as Cancel.
            if (lDescriptions.Count > 0)
            {
                var oSpinnerReviewStatusAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, lDescriptions);
                oSpinnerReviewStatusAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                m_oSpinnerReviewStatus.Adapter = oSpinnerReviewStatusAdapter;

                // Selects the description paired with the transaction's current status. For
                // example, vals {0,1,2}, descriptions {"New","OK","Bad"} and status 1 select "OK".
                // The loop has no break, so if a value repeats, the last match wins.
                for (int i = 0; i < m_iNumReviewStatusValues; i++) { if (m_oTransaction.getReviewStatusVal() == m_iReviewStatusVals[i]) { m_oSpinnerReviewStatus.SetSelection(((ArrayAdapter)m_oSpinnerReviewStatus.Adapter).GetPosition(m_sReviewStatusDescriptions[i])); } }
            }

            // The comment is written into the box only when it is non-empty; otherwise the
            // layout's own text stays.
            if (!String.IsNullOrEmpty(m_oTransaction.getReviewComment())) { Common.setText(this, m_oTextComment, m_oTransaction.getReviewComment()); }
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
        /// Pressing Done on the keyboard submits like OK; other editor actions are left unhandled
        /// so their default behaviour applies.
        /// </summary>
        void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            e.Handled = false;

            if (e.ActionId == ImeAction.Done)
            {
                btnOK_Click(null);
                e.Handled = true;
            }
        }

        [Java.Interop.ExportAttribute("btnCancel_Click")]
        public void btnCancel_Click(Android.Views.View view)
        {
            Intent data = new Intent();
            SetResult(Result.Canceled, data);
            Finish();
        }

        [Java.Interop.ExportAttribute("btnOK_Click")]
        public void btnOK_Click(Android.Views.View view)
        {
            // With nothing selected there is no status to map, so the screen returns Canceled and
            // the transaction is not sent back.
            if (m_oSpinnerReviewStatus.SelectedItem == null) { btnCancel_Click(view); return; }

            if (m_oSpinnerReviewStatus.SelectedItem != null)
            {
                // Maps the selected description back to its value. If no description matches
                // within the first NumReviewStatusValues entries, the status keeps its incoming
                // value.
                for (int i = 0; i < m_iNumReviewStatusValues; i++)
                {
                    if (m_oSpinnerReviewStatus.SelectedItem.ToString() == m_sReviewStatusDescriptions[i]) { m_oTransaction.setReviewStatusVal(m_iReviewStatusVals[i]); }
                }
            }
            // The comment is always overwritten, so an empty box clears any earlier comment.
            m_oTransaction.setReviewComment(m_oTextComment.Text.ToString());

            var oSettings = new JsonSerializerSettings();
            // Ignoring reference loops keeps serialization from throwing if the Transaction object
            // graph refers back to itself.
            oSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

            Intent data = new Intent();
            data.PutExtra("Transaction", JsonConvert.SerializeObject(m_oTransaction, oSettings));

            SetResult(Result.Ok, data);
            Finish();
        }
    }

    /// <summary>
    /// Shows descriptions but returns the code at the same index. Codes and Descriptions are
    /// parallel arrays, and NumCodes bounds the lookups.
    /// </summary>
    [Activity(Label = "CodePickerActivity", Theme = "@style/AppTheme", ParentActivity = typeof(MainActivity), ScreenOrientation = ScreenOrientation.SensorPortrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
    public class CodePickerActivity : Android.App.Activity
    {
        string m_sPrompt = string.Empty;
        int m_iNumCodes;
        string[] m_sCodes;
        string[] m_sDescriptions;
        string m_sValue = string.Empty;
        TextView m_txtInstructions;
        Spinner m_spinCode;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.CodePicker);

            m_txtInstructions = FindViewById<TextView>(Resource.Id.txtInstructions);
            m_spinCode = FindViewById<Spinner>(Resource.Id.spinCode);

            m_sPrompt = Intent.GetStringExtra("Prompt");
            m_sCodes = Intent.GetStringArrayExtra("Codes");
            m_sDescriptions = Intent.GetStringArrayExtra("Descriptions");
            m_iNumCodes = Intent.GetIntExtra("NumCodes", 0);
            m_sValue = Intent.GetStringExtra("Value");
            
            Common.setText(this, m_txtInstructions, m_sPrompt);

            // The spinner lists every description it receives, but both mappings in this class
            // only consider the first NumCodes entries.
            var oSpinnerItemsAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, m_sDescriptions);
            oSpinnerItemsAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            m_spinCode.Adapter = oSpinnerItemsAdapter;

            // Selects the description at the index of the first code equal to Value. For example,
            // codes {"A","B"}, descriptions {"Alpha","Beta"} and Value "B" select "Beta".
            // GetPosition finds the first occurrence of that text, so duplicate descriptions
            // resolve to the earliest one.
            if (m_sCodes.Contains(m_sValue))
            {
                for (int i = 0; i < m_iNumCodes; i++)
                {
                    if (m_sValue.Equals(m_sCodes[i]))
                    {
                        m_spinCode.SetSelection(((ArrayAdapter)m_spinCode.Adapter).GetPosition(m_sDescriptions[i]));
                        break;
                    }
                }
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

        [Java.Interop.ExportAttribute("btnCancel_Click")]
        public void btnCancel_Click(Android.Views.View view)
        {
            Intent data = new Intent();
            SetResult(Result.Canceled, data);
            Finish();
        }

        [Java.Interop.ExportAttribute("btnOK_Click")]
        public void btnOK_Click(Android.Views.View view)
        {
            string sDescription = string.Empty;
            string sCode = string.Empty;
            
            // Maps the selected description back to a code by its first match. If nothing is
            // selected or nothing matches, an empty string is returned with an Ok result, so
            // callers must treat "" as no code.
            if (m_spinCode.SelectedItem != null) { sDescription = m_spinCode.SelectedItem.ToString(); }
            for (int i = 0; i < m_iNumCodes; i++)
            {
                if (sDescription.Equals(m_sDescriptions[i]))
                {
                    sCode = m_sCodes[i];
                    break;
                }
            }

            Intent data = new Intent();
            data.PutExtra("Value", sCode);
            SetResult(Result.Ok, data);
            Finish();
        }
    }

    /// <summary>
    /// Lets the user pick one entry from the "RFPs" array and returns that text under "RFP"; an
    /// empty choice is refused.
    /// </summary>
    [Activity(Label = "RFPActivity", Theme = "@style/AppTheme", ParentActivity = typeof(MainActivity), ScreenOrientation = ScreenOrientation.SensorPortrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
    public class RFPActivity : Android.App.Activity
    {
        int m_iNumRFPs;
        string[] m_sRFPs;
        string m_sRFP = string.Empty;
        Spinner m_spinRFP;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.RFP);

            m_spinRFP = FindViewById<Spinner>(Resource.Id.spinRFP);

            m_iNumRFPs = Intent.GetIntExtra("NumRFPs", 0);
            m_sRFPs = Intent.GetStringArrayExtra("RFPs");
            m_sRFP = Intent.GetStringExtra("RFP");

            var oSpinnerItemsAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, m_sRFPs);
            oSpinnerItemsAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            m_spinRFP.Adapter = oSpinnerItemsAdapter;

            // Preselection happens only on an exact text match with the incoming "RFP" value.
            if (m_sRFPs.Contains(m_sRFP)) { m_spinRFP.SetSelection(((ArrayAdapter)m_spinRFP.Adapter).GetPosition(m_sRFP)); }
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

        [Java.Interop.ExportAttribute("btnCancel_Click")]
        public void btnCancel_Click(Android.Views.View view)
        {
            Intent data = new Intent();
            SetResult(Result.Canceled, data);
            Finish();
        }

        [Java.Interop.ExportAttribute("btnOK_Click")]
        public void btnOK_Click(Android.Views.View view)
        {
            string sRFP = string.Empty;

            if (m_spinRFP.SelectedItem != null) { sRFP = m_spinRFP.SelectedItem.ToString(); }

            // An empty choice, whether from no items or an empty entry, raises an alert and keeps
            // the screen open instead of returning a result.
            if (string.IsNullOrEmpty(sRFP))
            {
                Common.makeAlert(this, "RFP", "You must select a Reason Fingerprinted.");
                return;
            }

            Intent data = new Intent();
            data.PutExtra("RFP", sRFP);

            SetResult(Result.Ok, data);
            Finish();
        }
    }

    /// <summary>
    /// Displays the "Image" extra's bytes in a zoomable view, with the "Name" extra as the
    /// subtitle.
    /// </summary>
    [Activity(Label = "ScaleImageActivity", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.SensorPortrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
    class ScaleImageActivity : Activity
    {
        string m_sLastError = "";
        ScaleImageView m_oImgScaleImageView;
        Timer m_oZoomTimer;
        int m_iZoomTimerRun;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                ActionBar.Title = Common.getAppName(this);
                ActionBar.SetDisplayHomeAsUpEnabled(true);

                SetContentView(Resource.Layout.ScaleImage);

                string sName = Intent.GetStringExtra("Name");
                ActionBar.Subtitle = sName;

                // A missing extra or a failure inside this block is caught and shown as an alert,
                // and the screen stays open. DecodeByteArray returns null for bytes it cannot
                // decode, in which case the view receives no bitmap.
                byte[] bytes = Intent.GetByteArrayExtra("Image");
                m_oImgScaleImageView = FindViewById<ScaleImageView>(Resource.Id.imgScaleImageView);
                Android.Graphics.Bitmap oBitmap = Android.Graphics.BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
                m_oImgScaleImageView.SetImageBitmap(oBitmap);
                // This counter gates ZoomTimerProcess; starting at 0 makes the zoom happen on its
                // second call.
                m_iZoomTimerRun = 0;
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + ".OnCreate): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
 
        /// <summary>
        /// Acts only while the counter is 1. Starting from 0, the first call just increments it;
        /// the second performs a long click, then posts MaxZoomTo and Cutting to the UI thread;
        /// later calls only increment. A timer callback runs off the UI thread, hence the
        /// RunOnUiThread calls.
        /// </summary>
        void ZoomTimerProcess(object state)
        {
            // sSection only labels the error message and stays "a" throughout.
            string sSection = "a";

            try
            {
                if (m_iZoomTimerRun == 1)
                {
                    m_oImgScaleImageView.PerformLongClick();

                    RunOnUiThread(() => m_oImgScaleImageView.MaxZoomTo(1, 1));
                    RunOnUiThread(() => m_oImgScaleImageView.Cutting());
                }
                m_iZoomTimerRun++;
            }
            catch (Exception e) { m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + sSection + "): " + e.Message; Common.makeAlert(this, Common.getAppName(this), m_sLastError); return; }

            return;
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
        /// Finish is called without SetResult, so the caller receives Android's default Canceled
        /// result with no data.
        /// </summary>
        [Java.Interop.ExportAttribute("btnCancel_Click")]
        public void btnCancel_Click(Android.Views.View view)
        {
            Finish();
        }
    }
}
