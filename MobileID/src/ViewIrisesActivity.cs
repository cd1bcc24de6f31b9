/*
 * Shows the left and right iris images of a transaction passed in as JSON through the intent extra
 * "TransactionIris". OnCreate deserializes the transaction, decodes each iris file that exists
 * into its ImageView, and attaches a click handler that reads the raw file bytes and opens
 * DisplayImageActivity with them. The Up button and btnCancel_Click both close the screen with a
 * Canceled result.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content.PM;
using Android.Content;
using Newtonsoft.Json;
using Java.IO;

namespace MobileID
{
    /// <summary>
    /// Orientation and screen-size changes are declared as handled here, so rotating does not
    /// recreate the activity and OnCreate does not decode the images again.
    /// </summary>
    [Activity(Label = "ViewIrisesActivity", Theme = "@style/AppTheme",
        ScreenOrientation = ScreenOrientation.FullUser,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ViewIrisesActivity : Activity
    {
        /// <summary>
        /// Message of the latest failure, filled by Common.readFile or by the catch in imgOnClick,
        /// and then shown in an alert.
        /// </summary>
        private string m_sLastError = "";
        private TextView m_txtIrisLeft;
        private ImageView m_imgIrisLeft;
        private TextView m_txtIrisRight;
        private ImageView m_imgIrisRight;
        private TransactionIris m_oTransactionIris;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.viewirises_activity);

            // The extra must hold a serialized TransactionIris, because every later step reads its
            // file names from this object.
            m_oTransactionIris = JsonConvert.DeserializeObject<TransactionIris>(Intent.GetStringExtra("TransactionIris"));

            m_txtIrisLeft = FindViewById<TextView>(Resource.Id.txtIrisLeft);
            m_imgIrisLeft = FindViewById<ImageView>(Resource.Id.imgIrisLeft);
            m_txtIrisRight = FindViewById<TextView>(Resource.Id.txtIrisRight);
            m_imgIrisRight = FindViewById<ImageView>(Resource.Id.imgIrisRight);

            // An empty name or a missing file leaves the ImageView as the layout sets it and
            // attaches no click handler, so that eye cannot be opened full size.
            if (!string.IsNullOrEmpty(m_oTransactionIris.getIrisLeftFileName()))
            {
                File file = new File(m_oTransactionIris.getIrisLeftFileName());
                if (file.Exists())
                {
                    Bitmap bitmap = BitmapFactory.DecodeFile(file.AbsolutePath);
                    Common.setBitmap(this, m_imgIrisLeft, bitmap);
                    // The file name and label text are read again at click time, so the label
                    // passed is whatever the TextView shows then.
                    m_imgIrisLeft.Click += delegate
                    {
                        imgOnClick(m_oTransactionIris.getIrisLeftFileName(), m_txtIrisLeft.Text);
                    };
                }
            }
            if (!string.IsNullOrEmpty(m_oTransactionIris.getIrisRightFileName()))
            {
                File file = new File(m_oTransactionIris.getIrisRightFileName());
                if (file.Exists())
                {
                    Bitmap bitmap = BitmapFactory.DecodeFile(file.AbsolutePath);
                    Common.setBitmap(this, m_imgIrisRight, bitmap);
                    m_imgIrisRight.Click += delegate
                    {
                        imgOnClick(m_oTransactionIris.getIrisRightFileName(), m_txtIrisRight.Text);
                    };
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

        private void imgOnClick(string sFileName, string sText)
        {
            try
            {
                byte[] abytesImageData = new byte[0];
                // A nonzero return counts as failure: the alert shows whatever m_sLastError holds
                // after the call, and no activity is started.
                if (Common.readFile(sFileName, ref abytesImageData, ref m_sLastError) != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    return;
                }

                Intent newIntent = new Intent(this, typeof(DisplayImageActivity));
                newIntent.PutExtra("Name", sText);
                // The whole file content travels as a byte array extra, so DisplayImageActivity
                // does not need the path.
                newIntent.PutExtra("Image", abytesImageData);
                StartActivity(newIntent);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (imgOnClick): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Exported to Java under this name so it can be called by name from the Java side; it
        /// ignores view, which lets OnOptionsItemSelected pass null.
        /// </summary>
        [Java.Interop.Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            Intent resultIntent = new Intent();
            base.SetResult(Result.Canceled, resultIntent);
            Finish();
        }
    }
}
