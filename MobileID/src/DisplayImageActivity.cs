/*
 * Shows a full-screen image passed in by another activity, with the caller-supplied name as the
 * action bar subtitle; tapping the image or the Up arrow closes it.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace MobileID
{
	/// <summary>
	/// Handling orientation and screen-size changes here keeps the activity alive on rotation, so
	/// OnCreate does not run again and the image is not decoded a second time.
	/// </summary>
	[Activity(Label = "DisplayImageActivity", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	class DisplayImageActivity : Activity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			ActionBar.Title = Common.getAppName(this);
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			SetContentView(Resource.Layout.displayImageLayout);

			string tag = Intent.GetStringExtra("Name");

			ActionBar.Subtitle = tag;

			byte[] frontFaceImageBytes = Intent.GetByteArrayExtra("Image");

			ImageView imgView = FindViewById<ImageView>(Resource.Id.imgDisplayBigger);
			Bitmap bitMapImage = BitmapFactory.DecodeByteArray(frontFaceImageBytes, 0, frontFaceImageBytes.Length);
			imgView.SetImageBitmap(bitMapImage);
			imgView.SetScaleType(ImageView.ScaleType.FitCenter);
			// Tapping the enlarged image closes the activity, the same as pressing Up.
			imgView.Click += delegate
			{
				btnCancel_Click(null);
			};
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Android.Resource.Id.Home:
					btnCancel_Click(null);
					return true;
				}
				return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// Export makes this method callable from Java under this name, so a layout onClick
		/// attribute can reach it; the view argument is not used, which is why the calls here pass
		/// null.
		/// </summary>
		[Export("btnCancel_Click")]
		public void btnCancel_Click(View view)
		{
			Finish();
		}
	}
}
