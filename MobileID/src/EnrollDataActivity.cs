/*
 * Builds an enrolment form at run time from the EnrollField list passed as JSON. Each field gets a
 * prompt, followed by either a free-text box or, for a field with codes, a button that opens
 * CodePickerActivity with the field index as the request code. OnActivityResult stores the picked
 * code and shows its description on that button. OK checks each value against the field's required
 * flag and maximum length, then returns the values in field order together with the three capture
 * checkboxes. Cancel and Up return Canceled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;

namespace MobileID
{
    /// <summary>
    /// Takes the data of a mobile enrolment: one entry per field the server defines (a coded
    /// field is picked from its codes with CodePickerActivity) and which biometrics to capture
    /// next. The values go back in field order, the order of the caller's field tags.
    /// </summary>
    [Activity(Label = "EnrollDataActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class EnrollDataActivity : Activity
    {
        /// <summary>
        /// Deserialized from the "EnrollFields" extra; the ?? fallback replaces a null result with
        /// an empty list.
        /// </summary>
        private List<EnrollField> m_oEnrollFields;
        /// <summary>
        /// The smaller of the count the caller passes and the number of fields received, e.g. 8
        /// requested with 6 fields gives 6, so indexing never runs past the list.
        /// </summary>
        private int m_iNumEnrollFields;
        /// <summary>
        /// Per field: the EditText of a free field, or the Button showing the chosen description
        /// of a coded field.
        /// </summary>
        private TextView[] m_oInputs;
        /// <summary>
        /// The chosen code of each coded field; the request code of its picker is the field index.
        /// </summary>
        private string[] m_sCodeValues;
        private CheckBox m_chkFace;
        private CheckBox m_chkFP;
        private CheckBox m_chkIris;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.activity_enroll_data);

            m_oEnrollFields = JsonConvert.DeserializeObject<List<EnrollField>>(Intent.GetStringExtra("EnrollFields") ?? "") ?? new List<EnrollField>();
            m_iNumEnrollFields = Math.Min(Intent.GetIntExtra("NumEnrollFields", 0), m_oEnrollFields.Count);

            m_chkFace = FindViewById<CheckBox>(Resource.Id.chkFace);
            m_chkFP = FindViewById<CheckBox>(Resource.Id.chkFP);
            m_chkIris = FindViewById<CheckBox>(Resource.Id.chkIris);
            // The checkboxes start from the caller's choices and are returned as the user leaves
            // them.
            m_chkFace.Checked = Intent.GetBooleanExtra("CaptureFace", false);
            m_chkFP.Checked = Intent.GetBooleanExtra("CaptureFP", false);
            m_chkIris.Checked = Intent.GetBooleanExtra("CaptureIris", false);

            LinearLayout llDataControl = FindViewById<LinearLayout>(Resource.Id.llDataControl);
            m_oInputs = new TextView[m_iNumEnrollFields];
            m_sCodeValues = new string[m_iNumEnrollFields];
            for (int i = 0; i < m_iNumEnrollFields; i++)
            {
                TextView txtPrompt = new TextView(this);
                // A trailing asterisk marks a required field, e.g. "Surname *".
                Common.setText(this, txtPrompt, m_oEnrollFields[i].getPrompt() + (m_oEnrollFields[i].getRequired() ? " *" : ""));
                llDataControl.AddView(txtPrompt);

                if (m_oEnrollFields[i].getCodes().Count > 0)
                {
                    // All iterations share the for variable i, so a lambda capturing i would see
                    // its final value. The copy gives each button its own field index.
                    int iField = i;
                    Button btnCode = new Button(this);
                    btnCode.Click += (sender, e) => doPickCode(iField);
                    m_oInputs[i] = btnCode;
                }
                else
                {
                    // A field without codes gets free-text entry.
                    m_oInputs[i] = new EditText(this);
                }
                // Full width, and as tall as its content.
                m_oInputs[i].LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                llDataControl.AddView(m_oInputs[i]);
            }
        }

        private void doPickCode(int iField)
        {
            List<EnrollCode> oCodes = m_oEnrollFields[iField].getCodes();
            Intent oIntent = new Intent(this, typeof(CodePickerActivity));
            oIntent.PutExtra("Prompt", m_oEnrollFields[iField].getPrompt());
            oIntent.PutExtra("Codes", oCodes.Select(c => c.getCode()).ToArray());
            oIntent.PutExtra("Descriptions", oCodes.Select(c => c.getDescription()).ToArray());
            oIntent.PutExtra("NumCodes", oCodes.Count);
            // Passes the current choice, or "" if none yet, so the picker can start from it.
            oIntent.PutExtra("Value", m_sCodeValues[iField] ?? "");
            // The field index doubles as the request code and is read back in OnActivityResult.
            StartActivityForResult(oIntent, iField);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Cancel keeps the previous choice, and the range check drops request codes that are
            // not a field index.
            if (resultCode == Result.Canceled || requestCode < 0 || requestCode >= m_iNumEnrollFields)
            {
                return;
            }
            m_sCodeValues[requestCode] = data.GetStringExtra("Value");
            // If the returned code is not among the field's codes, the raw code is shown instead
            // of a description.
            EnrollCode oCode = m_oEnrollFields[requestCode].getCodes().FirstOrDefault(c => c.getCode() == m_sCodeValues[requestCode]);
            Common.setText(this, m_oInputs[requestCode], oCode == null ? m_sCodeValues[requestCode] : oCode.getDescription());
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
        /// Each value must be given when its field is required and fit the field's length (a
        /// length of 0 means no limit); the first field that fails is named in an alert.
        /// </summary>
        [Java.Interop.Export("btnOK_Click")]
        public void btnOK_Click(View view)
        {
            string[] sValues = new string[m_iNumEnrollFields];
            for (int i = 0; i < m_iNumEnrollFields; i++)
            {
                EnrollField oField = m_oEnrollFields[i];
                // Coded fields use the stored code, not the button text, so a field never picked
                // gives null, which becomes "" here. Free text is trimmed first, so spaces alone
                // count as empty.
                sValues[i] = (oField.getCodes().Count > 0 ? m_sCodeValues[i] : m_oInputs[i].Text.ToString().Trim()) ?? "";
                if (oField.getRequired() && sValues[i].Length == 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), oField.getPrompt() + " is required.");
                    return;
                }
                // With a limit of 10, an 11-character value fails; a limit of 0 or less means no
                // limit.
                if (oField.getMaxLen() > 0 && sValues[i].Length > oField.getMaxLen())
                {
                    Common.makeAlert(this, Common.getAppName(this), oField.getPrompt() + " cannot be longer than " + oField.getMaxLen().ToString() + " characters.");
                    return;
                }
            }

            Intent oIntent = new Intent();
            oIntent.PutExtra("CaptureFace", m_chkFace.Checked);
            oIntent.PutExtra("CaptureFP", m_chkFP.Checked);
            oIntent.PutExtra("CaptureIris", m_chkIris.Checked);
            // The values line up with the fields, index for index.
            oIntent.PutExtra("EnrollDataValues", sValues);
            SetResult(Result.Ok, oIntent);
            Finish();
        }
    }
}
