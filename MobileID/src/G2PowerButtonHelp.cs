/*
 * Shows a help image handed over by the starting activity as encoded bytes, and closes the screen
 * when the image, the action bar Up icon or a view bound to btnCancel_Click is tapped.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using System;
using Android.Graphics;

namespace MobileID
{
	[Activity (Label = "G2PowerButtonHelp", Theme="@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]			
	class G2PowerButtonHelp : Activity
	{
        protected override void OnCreate (Bundle savedInstanceState)
        {       
            base.OnCreate(savedInstanceState);
            ActionBar.Title = Common.getAppName(this);

            ActionBar.SetDisplayHomeAsUpEnabled(true);// This will display an Up icon (<) in Action Bar

            SetContentView(Resource.Layout.powerbutton_help);

            // Expects the starting intent to carry the encoded image under the "Image" key, and
            // the whole array is decoded from offset 0.
            byte[] data = Intent.GetByteArrayExtra("Image");
            ImageView image = FindViewById<ImageView>(Resource.Id.help_image);
            Bitmap bmp = BitmapFactory.DecodeByteArray(data, 0, data.Length);
            image.SetImageBitmap(bmp);
            image.SetScaleType(ImageView.ScaleType.FitCenter);
            // Tapping anywhere on the image closes the screen, the same as Up.
            image.Click += delegate { btnCancel_Click(null); };
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home: //android.R.id.home
                    btnCancel_Click(null);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// The export gives Java this name, so a layout onClick attribute can call it; the view
        /// argument is not used.
        /// </summary>
        [Java.Interop.Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            Finish();
        }


    };
}
