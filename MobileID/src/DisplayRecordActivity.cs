/*
 * Shows the hits of one search one at a time, on an activity started for a result. OnCreate reads
 * the search type and its JSON from the intent, wraps it in a TransactionContainer for the hit
 * count and search key, starts a one-minute timer and shows hit 1. doDisplayHit asks the matching
 * server client (g_oFPS, g_oFRSU or g_oIRSU) for that hit on a worker task, then fills image,
 * name, score and prompt-value lines on the UI thread. m_bBusy blocks Prev and Next while a fetch
 * runs. Back, Up and the timer all leave through doFinish, which stops the timer and returns
 * Canceled with the AutoLogoff flag.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;

namespace MobileID
{
    /// <summary>
    /// The old UI's record screen: shows the hits of one fingerprint, face or iris search, one at
    /// a time (image, name, score, data), fetched from the search's server. It closes itself
    /// after Common.m_iAutoLogoffMinutes without use and then says so with "AutoLogoff".
    /// </summary>
    [Activity(Label = "DisplayRecordActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class DisplayRecordActivity : Activity
    {
        private TransactionContainer m_oTransactionContainer;
        /// <summary>
        /// The 1-based index of the hit on screen; Prev and Next keep it between 1 and m_iNumHits.
        /// </summary>
        private int m_iHitId = 1;
        private int m_iNumHits = 0;
        /// <summary>
        /// True from the start of a fetch until its result reaches the UI thread. Prev and Next are
        /// ignored meanwhile, so only one hit is fetched at a time.
        /// </summary>
        private bool m_bBusy = false;
        /// <summary>
        /// Set only by the timer, so the caller can tell whether the screen closed on its own.
        /// </summary>
        private bool m_bAutoLogoff = false;
        /// <summary>
        /// Reset by OnUserInteraction on every touch or key; the timer compares against it.
        /// </summary>
        private DateTime m_dLastActivity = DateTime.Now;
        private System.Threading.Timer m_oTimerAutoLogoff;

        private ImageView m_imgHitPhoto;
        private TextView m_txtName;
        private TextView m_txtScore;
        private LinearLayout m_llDataControl;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.activity_display_record);

            m_imgHitPhoto = FindViewById<ImageView>(Resource.Id.imgHitPhoto);
            m_txtName = FindViewById<TextView>(Resource.Id.txtName);
            m_txtScore = FindViewById<TextView>(Resource.Id.txtScore);
            m_llDataControl = FindViewById<LinearLayout>(Resource.Id.llDataControl);

            // Each type carries its transaction under its own extra name and is deserialized as
            // the matching class. An unknown or missing type shows an alert and stops set-up, so
            // no timer starts and no hit is shown.
            switch (Intent.GetStringExtra("TransactionType"))
            {
                case "FP":
                    m_oTransactionContainer = new TransactionContainer(JsonConvert.DeserializeObject<Transaction>(Intent.GetStringExtra("Transaction")), TransactionContainer.TransactionType.FP);
                    break;
                case "FR":
                    m_oTransactionContainer = new TransactionContainer(JsonConvert.DeserializeObject<TransactionFR>(Intent.GetStringExtra("TransactionFR")), TransactionContainer.TransactionType.FR);
                    break;
                case "Iris":
                    m_oTransactionContainer = new TransactionContainer(JsonConvert.DeserializeObject<TransactionIris>(Intent.GetStringExtra("TransactionIris")), TransactionContainer.TransactionType.Iris);
                    break;
                default:
                    Common.makeAlert(this, Common.getAppName(this), "No TransactionType found in Intent");
                    return;
            }
            m_iNumHits = m_oTransactionContainer.getTotalHitCount();
            // The fingerprint server returns no score with a hit.
            Common.setVisible(this, Resource.Id.llScore, m_oTransactionContainer.Type != TransactionContainer.TransactionType.FP);

            // Due time and period are both 60000 ms, so idleness is checked once a minute and the
            // close can come up to a minute after the limit.
            m_oTimerAutoLogoff = new System.Threading.Timer(TimerProcessAutoLogoff, null, 60000, 60000);
            doDisplayHit();
        }

        public override void OnUserInteraction()
        {
            base.OnUserInteraction();
            m_dLastActivity = DateTime.Now;
        }

        private void TimerProcessAutoLogoff(object state)
        {
            // Runs on a thread-pool thread. With a 5-minute limit and the last activity at minute
            // 0, the check first passes at the first tick after minute 5. A limit of 0 or less
            // turns the check off.
            if (Common.m_iAutoLogoffMinutes > 0 && DateTime.Now.AddMinutes(-1 * Common.m_iAutoLogoffMinutes) > m_dLastActivity)
            {
                m_bAutoLogoff = true;
                // Setting the result and finishing must happen on the UI thread, hence
                // RunOnUiThread.
                RunOnUiThread(() => doFinish());
            }
        }

        /// <summary>
        /// The caller reads "AutoLogoff" from the result whatever the result code, so a result
        /// intent always goes back.
        /// </summary>
        private void doFinish()
        {
            // Disposed and set to null first, so a later call (e.g. Back after the timer fired)
            // does not dispose it twice.
            if (m_oTimerAutoLogoff != null)
            {
                m_oTimerAutoLogoff.Dispose();
                m_oTimerAutoLogoff = null;
            }
            Intent oIntent = new Intent();
            oIntent.PutExtra("AutoLogoff", m_bAutoLogoff);
            // The result is Canceled even when hits were viewed; the caller can tell an automatic
            // close only from the extra.
            SetResult(Result.Canceled, oIntent);
            Finish();
        }

        public override void OnBackPressed()
        {
            doFinish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                doFinish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        [Java.Interop.Export("btnPrev_Click")]
        public void btnPrev_Click(View view)
        {
            // Ignored at hit 1 or while a fetch is running.
            if (!m_bBusy && m_iHitId > 1)
            {
                m_iHitId--;
                doDisplayHit();
            }
        }

        [Java.Interop.Export("btnNext_Click")]
        public void btnNext_Click(View view)
        {
            // With 3 hits, Next at hit 3 does nothing.
            if (!m_bBusy && m_iHitId < m_iNumHits)
            {
                m_iHitId++;
                doDisplayHit();
            }
        }

        /// <summary>
        /// Fetches hit m_iHitId (1-based) from the server of the search, off the UI thread, and
        /// shows it.
        /// </summary>
        private void doDisplayHit()
        {
            m_bBusy = true;
            Common.setVisible(this, Resource.Id.pbProgressBar, true);
            // Shows e.g. "Hit 2 of 5", or "No Hit" when the search found nothing; in that case no
            // fetch is made.
            Common.setText(this, Resource.Id.txtHitCount, m_iNumHits == 0 ? "No Hit" : "Hit " + m_iHitId.ToString() + " of " + m_iNumHits.ToString());
            if (m_iNumHits == 0)
            {
                m_bBusy = false;
                Common.setVisible(this, Resource.Id.pbProgressBar, false);
                return;
            }

            string sKey = m_oTransactionContainer.getSearchKey();
            // The key and hit number are copied to locals, so the task and its error message use
            // the values of this call.
            int iHitId = m_iHitId;
            System.Threading.Tasks.Task.Run(() =>
            {
                byte[] oImage = null;
                string sScore = string.Empty;
                string[] sPrompts = null;
                string[] sVals = null;
                int iNumDataItems = 0;
                // Starts as a failure, so a type that matches no case counts as an error.
                int iRet = 1;
                string sError = string.Empty;
                try
                {
                    // Only the FR and iris servers fill sScore. For fingerprints it stays empty,
                    // and the score row is hidden anyway.
                    switch (m_oTransactionContainer.Type)
                    {
                        case TransactionContainer.TransactionType.FP:
                            iRet = Common.g_oFPS.SearchResultReturn(sKey, iHitId, ref oImage, ref sPrompts, ref sVals, ref iNumDataItems);
                            sError = Common.g_oFPS.LastError();
                            break;
                        case TransactionContainer.TransactionType.FR:
                            iRet = Common.g_oFRSU.SearchResultReturn(sKey, iHitId, ref oImage, ref sScore, ref sPrompts, ref sVals, ref iNumDataItems);
                            sError = Common.g_oFRSU.LastError();
                            break;
                        case TransactionContainer.TransactionType.Iris:
                            iRet = Common.g_oIRSU.SearchResultReturn(sKey, iHitId, ref oImage, ref sScore, ref sPrompts, ref sVals, ref iNumDataItems);
                            sError = Common.g_oIRSU.LastError();
                            break;
                    }
                }
                catch (Exception e)
                {
                    // An exception takes the same path as a non-zero return, so the UI thread
                    // always receives an outcome and clears m_bBusy.
                    iRet = 1;
                    sError = "Error (doDisplayHit): " + e.Message;
                }

                RunOnUiThread(() =>
                {
                    m_bBusy = false;
                    Common.setVisible(this, Resource.Id.pbProgressBar, false);
                    // Old data lines are cleared before either branch, so an error never leaves
                    // the previous hit's data under the new hit count.
                    m_llDataControl.RemoveAllViews();
                    if (iRet != 0)
                    {
                        // On failure the name is blanked, but the previous image and score remain.
                        Common.setText(this, m_txtName, string.Empty);
                        Common.makeAlert(this, Common.getAppName(this), "Search Result Return Error (" + iHitId.ToString() + "): " + sError);
                        return;
                    }
                    // A missing or empty image clears the view instead of being decoded.
                    m_imgHitPhoto.SetImageBitmap(oImage == null || oImage.Length == 0 ? null : BitmapFactory.DecodeByteArray(oImage, 0, oImage.Length));
                    // Common.getNameValue builds the name line from the same prompts and values
                    // that are listed below.
                    Common.setText(this, m_txtName, Common.getNameValue(sPrompts, sVals, iNumDataItems));
                    Common.setText(this, m_txtScore, sScore);
                    // Prompts and values are parallel arrays, and iNumDataItems is how many pairs
                    // to show.
                    for (int i = 0; i < iNumDataItems; i++)
                    {
                        TextView txtData = new TextView(this);
                        Common.setText(this, txtData, sPrompts[i] + ": " + sVals[i]);
                        m_llDataControl.AddView(txtData);
                    }
                });
            });
        }
    }
}
