/*
 * Shows each hit of one sub-result type of a transaction as a thumbnail, with hits that share a
 * record group number grouped under one block of text. OnCreate sizes one image slot and one
 * caption slot per hit, then refreshHits starts a DisplaySubImageListHitTask for hit 1. That
 * task's background step fetches the hit's image and data items from Common.g_oFPS into fields of
 * the activity. Its UI-thread step then calls setData to draw the hit and, if more hits remain,
 * moves on to the next one. So hits are fetched one at a time, in order. A timer checks for idle
 * time, and Up, Back or auto-logoff all close the activity through btnCancel_Click.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Views;
using Newtonsoft.Json;
using Android.Widget;
using System.Threading;

namespace MobileID
{
    /// <summary>
    /// Because orientation and screen-size changes are handled by the activity itself, rotating the
    /// device does not recreate it, so the running hit chain and the views it has built stay in
    /// place.
    /// </summary>
    [Activity(Label = "DisplaySubRecordImageListActivity ", ParentActivity = typeof(TransactionLandingActivity), Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.FullUser, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class DisplaySubRecordImageListActivity : Activity
    {
        AppPreferences m_oAppPreferences;
        string m_sURL = "";
        string m_sUsername = "";
        /// <summary>
        /// Deserialized from the "Transaction" extra; its per-sub-result-type arrays are all
        /// indexed by m_iNumSubResultType.
        /// </summary>
        Transaction m_oTransaction;

        int m_iNumSubResultType = 1; // Which sub result type this is
        /// <summary>
        /// One-based number of the hit being fetched or drawn; the image and caption arrays are
        /// indexed with m_iHitId - 1.
        /// </summary>
        int m_iHitId = 1;

        /// <summary>
        /// Filled by every failing step, and shown later by OnPostExecute or the catch blocks.
        /// </summary>
        string m_sLastError = "";

        TextView m_txtSubResultType;
        ProgressBar m_pbProgressBarRight;
        ScrollView m_svScrollView;
        LinearLayout m_llDataControl;

        /// <summary>
        /// Reset by the click handlers; TimerProcessAutoLogoff compares it with the logoff limit.
        /// </summary>
        DateTime m_dLastActivity = DateTime.Now;

        /// <summary>
        /// Data prompt whose value groups consecutive hits; it is used only for grouping and is
        /// never shown as text.
        /// </summary>
        private const string RECORDGROUPNUMKEYTEXT = "RecordGroupNum";
        /// <summary>
        /// Group number of the previously drawn hit; zero or -1 means the previous hit cannot be
        /// joined.
        /// </summary>
        private int m_iRecordGroupNum_LastHit;
        /// <summary>
        /// Image grid of the previous hit's block, reused when the next hit has the same positive
        /// group number.
        /// </summary>
        private GridLayout m_oGridImages_LastHit;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                ActionBar.Title = Common.getAppName(this);
                ActionBar.SetDisplayHomeAsUpEnabled(true);
                SetContentView(Resource.Layout.DisplaySubRecordImageList);

                m_oAppPreferences = new AppPreferences(this);
                m_sURL = Intent.GetStringExtra("URL");
                m_sUsername = Intent.GetStringExtra("Username");
                m_oTransaction = JsonConvert.DeserializeObject<Transaction>(Intent.GetStringExtra("Transaction"));
                // If the extra is missing, this becomes 0, overriding the field's initial value of
                // 1.
                m_iNumSubResultType = Intent.GetIntExtra("NumSubResultType", 0);

                m_txtSubResultType = (TextView)FindViewById(Resource.Id.txtSubResultType);
                m_pbProgressBarRight = (ProgressBar)FindViewById(Resource.Id.pbRightInProgress);
                m_svScrollView = FindViewById<ScrollView>(Resource.Id.ScrollView);
                m_llDataControl = (LinearLayout)FindViewById(Resource.Id.llDataControl);

                Common.setText(this, m_txtSubResultType, m_oTransaction.getSubResultTypesDescriptions()[m_iNumSubResultType]);
                m_txtSubResultType.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);

                // The progress bar stays visible until the last hit is drawn or an error stops the
                // chain.
                Common.setVisibleInvisible(this, m_pbProgressBarRight, true);

                if (Common.m_iAutoLogoffMinutes > 0)
                {
                    // The due time is 0, so the first check runs at once, and then every 10
                    // seconds on a thread-pool thread.
                    m_oTimerAutoLogoff = new Timer(this.TimerProcessAutoLogoff, null, 0, 10000);
                }

                m_iHitId = 1;
                // Both arrays get one slot per hit, so the hit count must already be known from
                // the transaction.
                m_oImages = new byte[m_oTransaction.getSubResultTypesNumHits()[m_iNumSubResultType]][];
                m_sDatas = new string[m_oTransaction.getSubResultTypesNumHits()[m_iNumSubResultType]];
                // Starts the fetch for hit 1; OnPostExecute then moves on through the remaining
                // hits.
                refreshHits();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Runs on the timer thread and closes the activity once the idle time passes
        /// Common.m_iAutoLogoffMinutes.
        /// </summary>
        private void TimerProcessAutoLogoff(System.Object state)
        {
            // Tags the error message with how far the method got.
            string sWhere = "a";
            try
            {
                sWhere = "b";
                if (Common.m_iAutoLogoffMinutes > 0)
                {
                    // Example: with a 5-minute limit and the last activity 6 minutes ago, now
                    // minus 5 minutes is one minute later than m_dLastActivity, so logoff fires.
                    if (DateTime.Now.AddMinutes(-1 * Common.m_iAutoLogoffMinutes) > m_dLastActivity)
                    {
                        m_bAutoLogoff = true;
                        // Closes the activity with the AutoLogoff flag set, so the caller can see
                        // why the activity ended.
                        btnCancel_Click(null);
                    }
                }
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + sWhere + "): " + e.Message;
                return;
            }
        }

        /// <summary>
        /// The Up arrow closes the activity the same way as Cancel, instead of going to the parent
        /// activity.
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
        public override void OnBackPressed()
        {
            try
            {
                btnCancel_Click(null);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Shows the given text in an alert and counts as user activity.
        /// </summary>
        private void txtOnClick(string sText)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                Common.makeAlert(this, Common.getAppName(this), sText);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (txt.Click): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Opens DisplayImageActivity and passes it the image bytes and a caption as extras.
        /// </summary>
        private void imgOnClick(byte[] oData, string sText)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                var oIntent = new Intent(this, typeof(DisplayImageActivity));
                oIntent.PutExtra("Name", sText);
                oIntent.PutExtra("Image", oData);
                this.StartActivity(oIntent);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (img.Click): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Loads the bitmap from a file, re-encodes it as PNG and passes the bytes on to the
        /// byte-array overload.
        /// </summary>
        private void imgOnClick(string sFileName, string sText)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                byte[] oImage = new byte[0];
                // The 10000 bounds limit the loaded size to at most 10000 pixels on each side.
                Bitmap bm = Common.LoadAndResizeBitmap(sFileName, 10000, 10000);
                MemoryStream stream = new MemoryStream();
                bm.Compress(Bitmap.CompressFormat.Png, 100, stream);
                oImage = stream.ToArray();
                this.imgOnClick(oImage, sText);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (img.Click): " + e.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Exported to Java so a layout can bind it by name; it also ends the activity for Up, Back
        /// and auto-logoff, and always returns Canceled.
        /// </summary>
        [Java.Interop.Export()]
        public void btnCancel_Click(View view)
        {
            Intent resultIntent = new Intent();
            resultIntent.PutExtra("AutoLogoff", m_bAutoLogoff);
            SetResult(Android.App.Result.Canceled, resultIntent);
            Finish();
        }

        /// <summary>
        /// Scrolls the list back to the top and counts as user activity.
        /// </summary>
        [Java.Interop.Export()]
        public void txtName_Click(View view)
        {
            m_dLastActivity = DateTime.Now;
            m_svScrollView.ScrollTo(0, 0);
        }

        /// <summary>
        /// Fetches one hit in the background and then draws it on the UI thread; each instance
        /// handles only the activity's current m_iHitId.
        /// </summary>
        public class DisplaySubImageListHitTask : Android.OS.AsyncTask<string, int, int>
        {
            DisplaySubRecordImageListActivity m_oActivity;

            public DisplaySubImageListHitTask(DisplaySubRecordImageListActivity oActivity)
            {
                m_oActivity = oActivity;
            }

            /// <summary>
            /// If this sub-result type has no search key, nothing is fetched, but 0 is still
            /// returned, so setData runs with whatever data the fields already hold.
            /// </summary>
            protected override int RunInBackground(params string[] val)
            {
                if (!string.IsNullOrEmpty(m_oActivity.m_oTransaction.getSubResultTypesSearchKeys()[m_oActivity.m_iNumSubResultType]))
                {
                    if (doRetrieve() != 0) return 1;
                }
                return 0;
            }

            /// <summary>
            /// Fills the activity's shared result fields through ref arguments; those fields are
            /// read later by setData on the UI thread.
            /// </summary>
            private int doRetrieve()
            {
                FPS.clsFPS oFPSSearch;
                int iReturn = 0;
                try
                {
                    oFPSSearch = Common.g_oFPS;
                    // Cleared first, so a failed fetch cannot leave the previous hit's image
                    // behind for this hit.
                    m_oActivity.m_oImage = null;
                    if (m_oActivity.m_oTransaction.getSubResultTypesNumHits()[m_oActivity.m_iNumSubResultType] == 0)
                    {
                        m_oActivity.m_sLastError = m_oActivity.m_oTransaction.getStringForStatus(Transaction.TransactionStatus.NoHit);
                        return 1;
                    }
                    // Fetches the hit with number m_iHitId for this search key, writing its image,
                    // prompts, values and item count into the activity.
                    iReturn = oFPSSearch.SearchSubResultReturn(m_oActivity.m_oTransaction.getSubResultTypesSearchKeys()[m_oActivity.m_iNumSubResultType],
                                                               m_oActivity.m_iHitId,
                                                               ref m_oActivity.m_oImage,
                                                               ref m_oActivity.m_sDataPrompts,
                                                               ref m_oActivity.m_sDataVals,
                                                               ref m_oActivity.m_iNumDataItems);
                    if (iReturn != 0)
                    {
                        m_oActivity.m_sLastError = "Additional Search Result Data Return Error: " + oFPSSearch.LastError();
                        return iReturn;
                    }
                    // The caption shown with the full-size image is the first data item that is
                    // not the group number. Example: prompts ["RecordGroupNum", "Name"] give "Name
                    // " plus the second value.
                    m_oActivity.m_sDatas[m_oActivity.m_iHitId - 1] = "";
                    if (m_oActivity.m_iNumDataItems > 0)
                    {
                        if (m_oActivity.m_sDataPrompts[0].Equals(RECORDGROUPNUMKEYTEXT))
                        {
                            if (m_oActivity.m_iNumDataItems > 1)
                            {
                                m_oActivity.m_sDatas[m_oActivity.m_iHitId - 1] = m_oActivity.m_sDataPrompts[1] + " " + m_oActivity.m_sDataVals[1];
                            }
                        }
                        else
                        {
                            m_oActivity.m_sDatas[m_oActivity.m_iHitId - 1] = m_oActivity.m_sDataPrompts[0] + " " + m_oActivity.m_sDataVals[0];
                        }
                    }
                    // Stores the bytes as fetched; setData later replaces m_oImage with a PNG
                    // copy, but this slot keeps the fetched bytes.
                    m_oActivity.m_oImages[m_oActivity.m_iHitId - 1] = m_oActivity.m_oImage;
                }
                catch (Exception e)
                {
                    m_oActivity.m_sLastError = "Error (doRetrieve): " + e.Message;
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Clears the task reference first, so the refreshHits call below does not cancel a
            /// task that has already finished.
            /// </summary>
            protected override void OnPostExecute(int result)
            {
                m_oActivity.m_oDisplaySubImageListHitTask = null;
                if (result == 0)
                {
                    if (m_oActivity.setData() != 0)
                    {
                        Common.setVisibleInvisible(m_oActivity, m_oActivity.m_pbProgressBarRight, false);
                        Common.makeAlert(m_oActivity, "Error", m_oActivity.m_sLastError);
                    }
                    else
                    {
                        // Example: with 3 hits, hits 1 and 2 each start the next fetch, and hit 3
                        // hides the progress bar.
                        if (m_oActivity.m_iHitId < m_oActivity.m_oTransaction.getSubResultTypesNumHits()[m_oActivity.m_iNumSubResultType])
                        {
                            m_oActivity.m_iHitId = m_oActivity.m_iHitId + 1;
                            m_oActivity.refreshHits();
                        }
                        else
                        {
                            Common.setVisibleInvisible(m_oActivity, m_oActivity.m_pbProgressBarRight, false);
                        }
                    }
                }
                else
                {
                    Common.makeAlert(m_oActivity, "Error", m_oActivity.m_sLastError);
                    Common.setVisibleInvisible(m_oActivity, m_oActivity.m_pbProgressBarRight, false);
                }
            }
            /// <summary>
            /// Hides the progress bar, because a cancelled fetch does not continue the chain.
            /// </summary>
            protected override void OnCancelled()
            {
                Common.setVisibleInvisible(m_oActivity, m_oActivity.m_pbProgressBarRight, false);
                m_oActivity.m_oDisplaySubImageListHitTask = null;
            }
        }

        /// <summary>
        /// The tag holds the one-based hit number set in setData, and it picks both the stored
        /// image and the caption.
        /// </summary>
        private void imgPhotoClick(object sender, EventArgs e)
        {
            m_dLastActivity = DateTime.Now;
            byte[] oImage = m_oImages[(int)((ImageView)sender).GetTag(Resource.String.thumbnail_tag) - 1];
            this.imgOnClick(oImage, m_sDatas[(int)((ImageView)sender).GetTag(Resource.String.thumbnail_tag) - 1]);
        }

        /// <summary>
        /// The task now running, or null; refreshHits cancels it before starting another.
        /// </summary>
        private DisplaySubImageListHitTask m_oDisplaySubImageListHitTask;
        private Timer m_oTimerAutoLogoff;
        /// <summary>
        /// Set only by the timer, and returned to the caller as the AutoLogoff extra.
        /// </summary>
        private bool m_bAutoLogoff;

        /// <summary>
        /// Stops the idle timer so it no longer fires after the activity is gone.
        /// </summary>
        protected override void OnDestroy()
        {
            if (m_oTimerAutoLogoff != null)
            {
                m_oTimerAutoLogoff.Dispose();
                m_oTimerAutoLogoff = null;
            }
            base.OnDestroy();
        }

        /// <summary>
        /// Cancels any running fetch, starts a new one for m_iHitId, and clears the list when
        /// starting over at hit 1.
        /// </summary>
        private void refreshHits()
        {
            if (m_oDisplaySubImageListHitTask != null)
            {
                m_oDisplaySubImageListHitTask.Cancel(true);
                m_oDisplaySubImageListHitTask = null;
            }
            // Only hit 1 clears the list; later hits add to the views already drawn.
            if (m_iHitId == 1)
            {
                if (m_llDataControl.ChildCount > 0)
                {
                    m_llDataControl.RemoveAllViews();
                }
            }
            m_oDisplaySubImageListHitTask = new DisplaySubImageListHitTask(this);
            m_oDisplaySubImageListHitTask.Execute();
        }

        /// <summary>
        /// Shared buffers for the hit being processed, written by doRetrieve and read by setData.
        /// </summary>
        private byte[] m_oImage = null;
        private int m_iNumDataItems = 0;
        private byte[][] m_oImages;
        private string[] m_sDataPrompts;
        private string[] m_sDataVals;

        private string[] m_sDatas;
        /// <summary>
        /// Draws the current hit. It either starts a new white block, with one text line per data
        /// item and a 3-column image grid, or adds a thumbnail to the previous block's grid.
        /// Returns 0 on success or 1 with m_sLastError set.
        /// </summary>
        private int setData()
        {
            string sDataPrompt = "";
            string sDataVal = "";
            int iRecordGroupNum = -1;

            bool bFacePhotoDisplayed = false;
            byte[] oStreamData = new byte[0];

            try
            {
                // Finds the group number; if the prompt appears more than once, the last value
                // wins, and a value that is not a number ends up in the catch block.
                for (int i = 0; i < m_iNumDataItems; i++)
                {
                    sDataPrompt = m_sDataPrompts[i];
                    sDataVal = m_sDataVals[i];
                    if (sDataPrompt.Equals(RECORDGROUPNUMKEYTEXT))
                    {
                        iRecordGroupNum = int.Parse(sDataVal);
                    }
                }

                GridLayout layoutImageGrid;
                // Hits are joined only when this hit's group number is positive and equals the
                // previous hit's; a hit without a group number (-1) always starts a new block.
                if (m_iRecordGroupNum_LastHit > 0 &&
                    m_iRecordGroupNum_LastHit == iRecordGroupNum)
                {
                    layoutImageGrid = m_oGridImages_LastHit;
                }
                else
                {
                    LinearLayout layoutEntireHitGroup = new LinearLayout(this);
                    LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    layoutParams.SetMargins(0, 0, 0, 25);
                    layoutEntireHitGroup.LayoutParameters = (layoutParams);
                    layoutEntireHitGroup.Orientation = Orientation.Vertical;
                    layoutEntireHitGroup.SetPadding(0, 0, 0, 0);

                    layoutEntireHitGroup.SetBackgroundColor(Common.getColor(this.Resources, Resource.Color.white));

                    // Column with texts on left.
                    LinearLayout layoutLeftColumn = new LinearLayout(this);
                    LinearLayout.LayoutParams layoutParamsLeftColumn = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    layoutParamsLeftColumn.SetMargins(0, 0, 0, 0);
                    layoutLeftColumn.LayoutParameters = (layoutParamsLeftColumn);
                    layoutLeftColumn.Orientation = Orientation.Vertical;
                    layoutLeftColumn.SetPadding(0, 0, 0, 0);
                    layoutEntireHitGroup.AddView(layoutLeftColumn);
                    for (int i = 0; i < m_iNumDataItems; i++)
                    {
                        sDataPrompt = m_sDataPrompts[i];
                        sDataVal = m_sDataVals[i];
                        if (!sDataPrompt.Equals(RECORDGROUPNUMKEYTEXT))
                        {
                            TextView oTextViewData = new TextView(this);
                            Common.setText(this, oTextViewData, sDataPrompt + " " + sDataVal);
                            oTextViewData.LayoutParameters = (new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
                            oTextViewData.SetPadding(0, 0, 0, 0);
                            oTextViewData.TextSize = 16;
                            layoutLeftColumn.AddView(oTextViewData);
                        }
                    }
                    GridLayout oGridImages = new GridLayout(this);
                    LinearLayout.LayoutParams layoutParamsGridLayout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    layoutParamsGridLayout.SetMargins(10, 0, 0, 5);
                    oGridImages.LayoutParameters = (layoutParamsGridLayout);
                    oGridImages.UseDefaultMargins = true;
                    oGridImages.ColumnCount = 3;
                    oGridImages.RowCount = 1;
                    oGridImages.SetPadding(0, 0, 0, 0);
                    layoutEntireHitGroup.AddView(oGridImages);
                    m_oGridImages_LastHit = oGridImages;
                    layoutImageGrid = oGridImages;

                    m_llDataControl.AddView(layoutEntireHitGroup);
                }
                // Remembered so the next hit can decide whether to join this block.
                m_iRecordGroupNum_LastHit = iRecordGroupNum;

                ImageView oImgView = new ImageView(this);
                // Each thumbnail has a fixed size of 330 by 400 pixels, with 20 pixels of bottom
                // padding.
                LinearLayout.LayoutParams layoutParamsImage = new LinearLayout.LayoutParams(330, 400);
                layoutParamsImage.SetMargins(0, 0, 0, 0);
                oImgView.LayoutParameters = (layoutParamsImage);
                oImgView.SetPadding(0, 0, 0, 20);
                oImgView.SetScaleType(ImageView.ScaleType.FitCenter);
                // The hit number lets imgPhotoClick find this hit's data after later hits have
                // been drawn.
                oImgView.SetTag(Resource.String.thumbnail_tag, m_iHitId);

                if (m_oImage != null)
                {
                    // Images of two bytes or fewer get the nophoto drawable and no click handler.
                    if (m_oImage.Length > 2)
                    {
                        bFacePhotoDisplayed = true;
                        Bitmap bm = Common.LoadAndResizeBitmap(m_oImage, 10000, 10000);
                        MemoryStream stream = new MemoryStream();
                        bm.Compress(Bitmap.CompressFormat.Png, 100, stream);
                        oStreamData = stream.ToArray();
                        // From here on m_oImage holds the PNG copy, which is decoded for the
                        // thumbnail.
                        m_oImage = oStreamData;

                        Bitmap bmp = BitmapFactory.DecodeByteArray(m_oImage, 0, m_oImage.Length);
                        Common.setBitmap(this, oImgView, bmp);
                        oImgView.SetScaleType(ImageView.ScaleType.FitCenter);
                        oImgView.Click += imgPhotoClick;
                    }
                }
                if (!bFacePhotoDisplayed)
                {
                    oImgView.SetImageDrawable(Common.getDrawable(this.Resources, Resource.Drawable.nophoto));
                }
                // Adds a grid row before each child that would start a new row. Example: with 3
                // columns and 3 thumbnails already placed, RowCount goes from 1 to 2 before the
                // 4th is added.
                if (layoutImageGrid.ChildCount >= layoutImageGrid.ColumnCount &&
                    layoutImageGrid.ChildCount % layoutImageGrid.ColumnCount == 0)
                {
                    layoutImageGrid.RowCount = layoutImageGrid.RowCount + 1;
                }
                layoutImageGrid.AddView(oImgView);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                return 1;
            }
            return 0;
        }
    }
}
