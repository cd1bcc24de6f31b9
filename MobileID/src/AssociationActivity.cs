/*
 * Collects a required name and an optional description for an association, plus whether a photo
 * should be taken next. These go back to the calling screen with Result.Ok as the extras
 * "Moniker", "Description" and "CapturePhoto". Cancel, or the action-bar up arrow, returns
 * Result.Canceled with an empty intent. The two button handlers are exported to Java by name, so
 * renaming them breaks any view bound to that name.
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
    /// Takes the association information of a search (the name the subject gave and a
    /// description) and whether a photo of the association is to be taken next; the caller takes
    /// the photo.
    /// </summary>
    [Activity(Label = "AssociationActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class AssociationActivity : Activity
    {
        private EditText m_txtMoniker;
        private EditText m_txtDescription;
        private CheckBox m_chkCapturePhoto;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.activity_association);

            m_txtMoniker = FindViewById<EditText>(Resource.Id.txtMoniker);
            m_txtDescription = FindViewById<EditText>(Resource.Id.txtDescription);
            m_chkCapturePhoto = FindViewById<CheckBox>(Resource.Id.chkCapturePhoto);
            // The caller keeps the last choice in its preferences and passes it in.
            m_chkCapturePhoto.Checked = Intent.GetBooleanExtra("CaptureAssociationPhoto", false);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The up arrow is treated as cancel, so the caller receives Result.Canceled instead of
            // the default up navigation to MainActivity.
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
            // A canceled result carries no extras.
            SetResult(Result.Canceled, new Intent());
            Finish();
        }

        [Java.Interop.Export("btnOK_Click")]
        public void btnOK_Click(View view)
        {
            // A name made only of whitespace counts as empty. The screen stays open after the
            // alert so the user can correct it.
            if (string.IsNullOrWhiteSpace(m_txtMoniker.Text.ToString()))
            {
                Common.makeAlert(this, Common.getAppName(this), "The name given is required.");
                return;
            }

            Intent oIntent = new Intent();
            // Both texts are trimmed, so "  the uncle  " comes back as "the uncle". An empty
            // description is allowed and is sent as an empty string.
            oIntent.PutExtra("Moniker", m_txtMoniker.Text.ToString().Trim());
            oIntent.PutExtra("Description", m_txtDescription.Text.ToString().Trim());
            // Sent even when unchecked, so the caller always receives an explicit true or false.
            oIntent.PutExtra("CapturePhoto", m_chkCapturePhoto.Checked);
            SetResult(Result.Ok, oIntent);
            Finish();
        }
    }
}
