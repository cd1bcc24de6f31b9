using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;

namespace MobileID
{
    /// <summary>
    /// Takes one photo with the camera app into the file the caller names ("CacheName"). Ok means
    /// the photo is in that file; the caller reads it from there.
    /// </summary>
    [Activity(Label = "PhotoCaptureActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class PhotoCaptureActivity : Activity
    {
        private const int ACTIVITYCAMERA = 1;

        private string m_sCacheName = "";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.activity_photo_capture);

            m_sCacheName = Intent.GetStringExtra("CacheName");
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
        /// The camera app can write only through a content URI of the app's file provider.
        /// </summary>
        [Java.Interop.Export("btnTakePicture_Click")]
        public void btnTakePicture_Click(View view)
        {
            try
            {
                Android.Net.Uri oUri = FileProvider.GetUriForFile(this, PackageName + ".fileprovider", new Java.IO.File(m_sCacheName));
                Intent oIntent = new Intent(MediaStore.ActionImageCapture);
                oIntent.PutExtra(MediaStore.ExtraOutput, oUri);
                StartActivityForResult(oIntent, ACTIVITYCAMERA);
            }
            catch (Exception e)
            {
                Common.makeAlert(this, Common.getAppName(this), "Error (btnTakePicture): " + e.Message);
            }
        }

        /// <summary>
        /// A cancelled camera leaves this screen open for another try. The file exists from the
        /// start (the caller makes it), so only a non-empty file counts as a photo.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode != ACTIVITYCAMERA || resultCode != Result.Ok)
            {
                return;
            }
            if (!System.IO.File.Exists(m_sCacheName) || new System.IO.FileInfo(m_sCacheName).Length == 0)
            {
                Common.makeAlert(this, Common.getAppName(this), "No photo was taken.");
                return;
            }
            SetResult(Result.Ok, new Intent());
            Finish();
        }
    }
}
