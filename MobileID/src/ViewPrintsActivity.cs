/*
 * Shows up to two fingerprint images of a transaction passed as JSON in the intent extra
 * "Transaction". For each finger whose BMP file name is set and whose file exists, OnCreate sets
 * the label from Common.getFingerLabel, decodes the file into its ImageView and attaches a click
 * handler. A click reads the file bytes and opens DisplayImageActivity with the label and bytes.
 * The Up button and btnCancel_Click both finish with a Canceled result.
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
    /// Because orientation and screen-size changes are handled here, rotation keeps the activity
    /// and does not rerun OnCreate or reload the bitmaps.
    /// </summary>
    [Activity(Label = "ViewPrintsActivity", Theme = "@style/AppTheme",
        ScreenOrientation = ScreenOrientation.FullUser,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ViewPrintsActivity : Activity
    {
        /// <summary>
        /// Latest failure message, set through Common.readFile or the catch in imgOnClick and shown
        /// in an alert.
        /// </summary>
        private string m_sLastError = "";
        private TextView m_txtFinger1;
        private ImageView m_imgFP1;
        private TextView m_txtFinger2;
        private ImageView m_imgFP2;
        private Transaction m_oTransaction;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.viewprints_activity);

            // The extra must hold a serialized Transaction; the finger codes and BMP file names
            // all come from this object.
            m_oTransaction = JsonConvert.DeserializeObject<Transaction>(Intent.GetStringExtra("Transaction"));

            m_txtFinger1 = FindViewById<TextView>(Resource.Id.txtFinger1);
            m_imgFP1 = FindViewById<ImageView>(Resource.Id.imgFP1);
            m_txtFinger2 = FindViewById<TextView>(Resource.Id.txtFinger2);
            m_imgFP2 = FindViewById<ImageView>(Resource.Id.imgFP2);

            // With an empty name or a missing file, both the label and the image stay as the
            // layout sets them and no click handler is attached.
            if (!string.IsNullOrEmpty(m_oTransaction.getFinger1FileNameBMP()))
            {
                File file = new File(m_oTransaction.getFinger1FileNameBMP());
                if (file.Exists())
                {
                    Common.setText(this, m_txtFinger1, Common.getFingerLabel(m_oTransaction.getFinger1()));
                    Bitmap bitmap = BitmapFactory.DecodeFile(file.AbsolutePath);
                    Common.setBitmap(this, m_imgFP1, bitmap);
                    // The label is computed again from the finger code on each click instead of
                    // being read from the TextView.
                    m_imgFP1.Click += delegate
                    {
                        imgOnClick(m_oTransaction.getFinger1FileNameBMP(), Common.getFingerLabel(m_oTransaction.getFinger1()));
                    };
                }
            }
            if (!string.IsNullOrEmpty(m_oTransaction.getFinger2FileNameBMP()))
            {
                File file = new File(m_oTransaction.getFinger2FileNameBMP());
                if (file.Exists())
                {
                    Common.setText(this, m_txtFinger2, Common.getFingerLabel(m_oTransaction.getFinger2()));
                    Bitmap bitmap = BitmapFactory.DecodeFile(file.AbsolutePath);
                    Common.setBitmap(this, m_imgFP2, bitmap);
                    m_imgFP2.Click += delegate
                    {
                        imgOnClick(m_oTransaction.getFinger2FileNameBMP(), Common.getFingerLabel(m_oTransaction.getFinger2()));
                    };
                }
            }
        }

        /// <summary>
        /// The action bar Up arrow, enabled in OnCreate, is routed to btnCancel_Click so it returns
        /// Canceled like the button; any other item goes to the base class.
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

        private void imgOnClick(string sFileName, string sText)
        {
            try
            {
                byte[] abytesImageData = new byte[0];
                // A nonzero return means the read failed; the alert then shows whatever
                // m_sLastError holds, and DisplayImageActivity is not started.
                if (Common.readFile(sFileName, ref abytesImageData, ref m_sLastError) != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    return;
                }

                Intent newIntent = new Intent(this, typeof(DisplayImageActivity));
                newIntent.PutExtra("Name", sText);
                newIntent.PutExtra("Image", abytesImageData);
                StartActivity(newIntent);
            }
            catch (Exception ex)
            {
                // Any exception while reading or starting the activity becomes an alert with this
                // prefix instead of escaping the click handler.
                m_sLastError = "Error (imgFP.Click): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Exported to Java under this name so it can be called by name from the Java side; view is
        /// ignored, so passing null from OnOptionsItemSelected works.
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
