/*
 * Shows one hit at a time from one sub-result type of a transaction passed in by the launching
 * intent. For each hit it fetches an image and prompt/value pairs on a background task, then
 * builds the rows on screen. OnCreate reads the extras, binds the views, may start an auto-logoff
 * timer and calls refreshHits. refreshHits cancels any running DisplaySubHitTask, shows the
 * spinner, updates navigation, clears the old rows and starts a new task. The task writes its
 * results into this activity's fields, and its OnPostExecute calls setData or setError. Next/Prev
 * taps or horizontal swipes change the 1-based hit number, and every exit goes through
 * btnCancel_Click.
 */
using System;
using System.IO;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.App;
using Android.Content.PM;
using Color = Android.Graphics.Color;
using FPS;

namespace MobileID
{
    [Activity(Label = "DisplaySubRecordActivity", ParentActivity=(typeof(TransactionLandingActivity)),
        Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.SensorPortrait,
        ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class DisplaySubRecordActivity : Activity, View.IOnTouchListener
    {
        private AppPreferences m_oAppPreferences;

        private string m_sURL = "";
        private string m_sUsername = "";

        /// <summary>
        /// Deserialized from the intent's JSON extra. Its sub-result arrays (search keys, hit
        /// counts, descriptions) are all indexed by m_iNumSubResultType.
        /// </summary>
        private Transaction m_oTransaction;
        /// <summary>
        /// Index into the transaction's sub-result arrays. The initializer is replaced in OnCreate
        /// by the intent extra, which defaults to 0.
        /// </summary>
        int m_iNumSubResultType = 1;
        /// <summary>
        /// Records whether imgHitPhotoClick is attached, so setData can detach it before attaching
        /// it again. Without this, each hit would add another handler and one tap would open
        /// several image screens.
        /// </summary>
        private bool m_bHitImageClickHandlerDone = false;

        private LinearLayout m_llHitPhoto;
        private ImageView m_imgHitPhoto;
        private TextView m_txtSubResultType;

        private ScrollView m_svScrollView;
        private LinearLayout m_llDataControl;
        private LinearLayout m_llHitControl;

        private ProgressBar m_pbProgressBar;

        private TextView m_txtPrev;
        private TextView m_txtNext;
        private TextView m_txtHitCount;

        /// <summary>
        /// 1-based hit number inside the current sub-result type. It stays within 1..hit count only
        /// because setButtons disables Prev at 1 and Next at the count.
        /// </summary>
        int m_iHitId = 1;
        /// <summary>
        /// Parallel arrays filled by the FPS call. Only the first m_iNumDataItems entries are read
        /// by setData.
        /// </summary>
        string[] m_sDataPrompts;
        string[] m_sDataVals;

        /// <summary>
        /// Holds the text that setError shows, and the alert text for caught exceptions.
        /// </summary>
        string m_sLastError = "";

        /// <summary>
        /// Raw image bytes of the current hit, cleared before each retrieval. setData replaces them
        /// with a PNG re-encoding.
        /// </summary>
        byte[] m_oImage;
        int m_iNumDataItems;

        /// <summary>
        /// The task currently loading a hit, or null when none is running.
        /// </summary>
        private DisplaySubHitTask m_oDisplaySubHitTask;

        /// <summary>
        /// Time of the last user interaction, refreshed by touches and clicks and compared by the
        /// auto-logoff timer.
        /// </summary>
        System.DateTime m_dLastActivity = System.DateTime.Now;

        /// <summary>
        /// Loads one hit off the UI thread. Results go straight into the owning activity's fields,
        /// and only OnPostExecute, on the UI thread, reads them back into views.
        /// </summary>
        public class DisplaySubHitTask : AsyncTask<string, int, int>
        {
            DisplaySubRecordActivity m_oActivity;

            public DisplaySubHitTask(DisplaySubRecordActivity oActivity) { this.m_oActivity = oActivity; }

            protected override int RunInBackground(params string[] @params)
            {
                // A retrieval happens only when this sub-result type has a search key. Otherwise
                // the result is 0 and setData draws whatever the fields currently hold.
                if (!String.IsNullOrEmpty(m_oActivity.m_oTransaction.getSubResultTypesSearchKeys()[m_oActivity.m_iNumSubResultType]))
                {
                    int iReturn = doRetrieve();
                    // Any nonzero code becomes 1, because OnPostExecute only distinguishes zero
                    // from nonzero.
                    if (iReturn != 0) return 1;
                }
                return 0;
            }

            private int doRetrieve()
            {
                clsFPS oFPS;

                int iReturnCode = 0;

                try
                {
                    oFPS = Common.g_oFPS;

                    // Cleared first so a failed retrieval does not leave the previous hit's
                    // picture in the field.
                    m_oActivity.m_oImage = null;

                    // A type with zero hits reports the transaction's NoHit status text as the
                    // error instead of calling the FPS search.
                    if (m_oActivity.m_oTransaction.getSubResultTypesNumHits()[m_oActivity.m_iNumSubResultType] == 0)
                    {
                        m_oActivity.m_sLastError = m_oActivity.m_oTransaction.getStringForStatus(
                                Transaction.TransactionStatus.NoHit);
                        return 1;
                    }

                    // The activity's fields are passed by ref, so the FPS call writes the image,
                    // prompts, values and item count directly into them for the current search key
                    // and hit number.
                    iReturnCode = oFPS.SearchSubResultReturn(
                        m_oActivity.m_oTransaction.getSubResultTypesSearchKeys()[m_oActivity.m_iNumSubResultType],
                        m_oActivity.m_iHitId, ref m_oActivity.m_oImage, ref m_oActivity.m_sDataPrompts, ref m_oActivity.m_sDataVals,
                        ref m_oActivity.m_iNumDataItems);
                    if (iReturnCode != 0)
                    {
                        m_oActivity.m_sLastError = "Additional Search Result Data Return Error: " + oFPS.LastError();
                        return iReturnCode;
                    }

                    return 0;
                }
                catch (Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (doRetrieve): " + ex.Message;
                    return 1;
                }
            }
            protected override void OnPostExecute(int result)
            {
                // Clearing the reference tells refreshHits that nothing is running, so there is
                // nothing to cancel.
                m_oActivity.m_oDisplaySubHitTask = null;

                Common.setVisible(m_oActivity, m_oActivity.m_pbProgressBar, false);
                Common.setVisible(m_oActivity, m_oActivity.m_txtHitCount, true);

                if (result == 0)
                {
                    m_oActivity.setData();
                }
                else
                {
                    m_oActivity.setError();
                }
            }
            /// <summary>
            /// refreshHits has usually already replaced the field with a newer task by the time
            /// this runs. The check stops a cancelled task from nulling out that replacement.
            /// </summary>
            protected override void OnCancelled()
            {
                if (m_oActivity.m_oDisplaySubHitTask == this)
                    m_oActivity.m_oDisplaySubHitTask = null;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                ActionBar.Title = Common.getAppName(this);
                ActionBar.SetDisplayHomeAsUpEnabled(true);

                SetContentView(Resource.Layout.activity_displaydata);

                m_oAppPreferences = new AppPreferences(this);

                m_sURL = Intent.GetStringExtra("URL");
                m_sUsername = Intent.GetStringExtra("Username");

                // The transaction arrives as a JSON string extra and is rebuilt here. A missing or
                // bad extra fails into the catch below.
                m_oTransaction = Newtonsoft.Json.JsonConvert.DeserializeObject<Transaction>(Intent.GetStringExtra("Transaction"));
                m_iNumSubResultType = Intent.GetIntExtra("NumSubResultType", 0);

                this.m_llHitPhoto = (LinearLayout)FindViewById(Resource.Id.hit_llHitPhoto);
                this.m_imgHitPhoto = (ImageView)FindViewById(Resource.Id.hit_imgHitPhoto);
                this.m_txtSubResultType = (TextView)FindViewById(Resource.Id.hit_txtSubResultType);

                this.m_pbProgressBar = (ProgressBar)FindViewById(Resource.Id.hit_pbProgressBar);

                this.m_svScrollView = (ScrollView)FindViewById(Resource.Id.hit_svScrollView);
                this.m_llDataControl = (LinearLayout)FindViewById(Resource.Id.hit_llDataControl);
                this.m_llHitControl = (LinearLayout)FindViewById(Resource.Id.hit_llHitControl);
                this.m_txtPrev = (TextView)FindViewById(Resource.Id.hit_txtPrev);
                this.m_txtHitCount = (TextView)FindViewById(Resource.Id.hit_txtHitCount);
                this.m_txtNext = (TextView)FindViewById(Resource.Id.hit_txtNext);

                // Routes touches on the scrolling content to OnTouch, so swipes over the data rows
                // also count as navigation and activity.
                m_svScrollView.SetOnTouchListener(this);

                Common.setText(this, m_txtSubResultType, m_oTransaction.getSubResultTypesDescriptions()[m_iNumSubResultType]);
                m_txtSubResultType.SetTypeface(null, TypefaceStyle.Bold);

                // The timer runs only when an auto-logoff period is configured. It fires
                // immediately and then every 10000 ms on a thread-pool thread.
                if (Common.m_iAutoLogoffMinutes > 0)
                {
                    m_oTimerAutoLogoff = new System.Threading.Timer(TimerProcessAutoLogoff, null, 0, 10000);
                }

                // Loads the first hit using the starting hit number of 1.
                refreshHits();
            }
            catch (System.Exception exc)
            {
                // On failure the activity stays open and only an alert is shown.
                m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + exc.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return;
            }
        }

        System.Threading.Timer m_oTimerAutoLogoff;

        /// <summary>
        /// Disposing the timer stops further callbacks after the activity is gone.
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

        bool m_bAutoLogoff = false;

        /// <summary>
        /// Idle check run by the timer. Example: with 15 minutes configured, if the last activity
        /// was earlier than now minus 15 minutes, the flag is set and the activity closes. The flag
        /// is set before btnCancel_Click so the returned intent carries AutoLogoff true.
        /// </summary>
        private void TimerProcessAutoLogoff(object state)
        {
            // Marks the step reached, so the error text can say where an exception happened.
            string sProcedure = "a";

            try
            {
                sProcedure = "b"; if (Common.m_iAutoLogoffMinutes <= 0) return;

                if (System.DateTime.Now.AddMinutes(-Common.m_iAutoLogoffMinutes) > m_dLastActivity)
                {
                    m_bAutoLogoff = true;
                    btnCancel_Click(null);
                    return;
                }

                return;
            }
            catch (System.Exception exc)
            {
                m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "." + sProcedure + "): " + exc.Message;
                return;
            }
        }

        /// <summary>
        /// The action bar Up button leaves through the same path as Back, returning Canceled.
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
            catch (System.Exception exc)
            {
                m_sLastError = "Error (" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "): " + exc.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return;
            }
        }

        /// <summary>
        /// Touches on the scroll view go through the same swipe handling as touches on the
        /// activity.
        /// </summary>
        bool View.IOnTouchListener.OnTouch(View v, MotionEvent e)
        {
            return OnTouchEvent(e);
        }

        float m_fSwipe_X1;
        float m_fSwipe_X2;
        /// <summary>
        /// Minimum horizontal travel, in touch-coordinate pixels, that counts as a swipe.
        /// </summary>
        const int SWIPE_MIN_DISTANCE = 250;

        /// <summary>
        /// Down records the start X and Up compares the end X against it. Example: down at 100, up
        /// at 400 gives a difference of 300, which is over 250 and to the right, so it goes to the
        /// previous hit. Up at 50 after down at 400 goes to the next hit. The matching button must
        /// be visible and enabled, which keeps the hit number in range.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            m_dLastActivity = System.DateTime.Now;

            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:

                    m_fSwipe_X1 = e.GetX();
                    break;

                case MotionEventActions.Up:

                    m_fSwipe_X2 = e.GetX();
                    if (Math.Abs(m_fSwipe_X2 - m_fSwipe_X1) > SWIPE_MIN_DISTANCE)
                    {
                        if (m_fSwipe_X2 > m_fSwipe_X1)
                        {
                            if (m_txtPrev.Visibility == ViewStates.Visible && m_txtPrev.Enabled)
                            {
                                btnPrev_Click(null);
                            }
                        }
                        else
                        {
                            if (m_txtNext.Visibility == ViewStates.Visible && m_txtNext.Enabled)
                            {
                                btnNext_Click(null);
                            }
                        }
                    }
                    break;
            }
            return base.OnTouchEvent(e);
        }

        /// <summary>
        /// Shows the given text in an alert and counts as user activity.
        /// </summary>
        private void txtOnClick(string sText)
        {
            m_dLastActivity = System.DateTime.Now;
            try
            {
                Common.makeAlert(this, Common.getAppName(this), sText);
                return;
            }
            catch (System.Exception exc)
            {
                m_sLastError = "Error (txt.Click): " + exc.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return;
            }
        }

        /// <summary>
        /// Attached only while the current hit has a photo. It opens the photo full-screen under
        /// the sub-result description.
        /// </summary>
        private void imgHitPhotoClick(object sender, System.EventArgs e)
        {
            m_dLastActivity = System.DateTime.Now;
            imgOnClick(m_oImage, m_oTransaction.getSubResultTypesDescriptions()[m_iNumSubResultType]);
        }

        /// <summary>
        /// Hands the image bytes and title to DisplayImageActivity through the "Image" and "Name"
        /// extras.
        /// </summary>
        private void imgOnClick(byte[] oData, string sText)
        {
            try
            {
                m_dLastActivity = System.DateTime.Now;
                Intent intent = new Intent(this, typeof(DisplayImageActivity));
                intent.PutExtra("Name", sText);
                intent.PutExtra("Image", oData);
                StartActivity(intent);
                return;
            }
            catch (System.Exception exc)
            {
                m_sLastError = "Error (img.Click): " + exc.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return;
            }
        }

        /// <summary>
        /// File overload: loads the bitmap within 10000x10000 bounds, re-encodes it as PNG at
        /// quality 100, then reuses the byte-array overload.
        /// </summary>
        private void imgOnClick(string sFileName, string sText)
        {
            m_dLastActivity = System.DateTime.Now;
            try
            {
                byte[] oImage = new byte[0];
                Bitmap oBitmap = Common.LoadAndResizeBitmap(sFileName, 10000, 10000);
                MemoryStream stream = new MemoryStream();
                oBitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                oImage = stream.ToArray();

                imgOnClick(oImage, sText);
                return;
            }
            catch (System.Exception exc)
            {
                m_sLastError = "Error (img.Click): " + exc.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return;
            }
        }

        /// <summary>
        /// Single exit path for Back, Up and auto-logoff. It returns Canceled with an AutoLogoff
        /// extra so the caller can tell a timeout apart from a user exit.
        /// </summary>
        [Java.Interop.Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            Intent intentReturn = new Intent();
            intentReturn.PutExtra("AutoLogoff", m_bAutoLogoff);
            SetResult(Result.Canceled, intentReturn);
            Finish();
        }

        /// <summary>
        /// Order matters here: cancel the old task, show the spinner, update navigation for the new
        /// m_iHitId, clear the old rows, then start the load. OnPostExecute reverses the spinner
        /// state.
        /// </summary>
        private void refreshHits()
        {
            // Cancelling keeps a slower, older retrieval from later drawing its rows over the
            // newly selected hit.
            if (m_oDisplaySubHitTask != null)
            {
                m_oDisplaySubHitTask.Cancel(true);
                m_oDisplaySubHitTask = null;
            }

            Common.setVisible(this, this.m_txtHitCount, false);
            Common.setVisible(this, this.m_pbProgressBar, true);

            setButtons();

            if (this.m_llDataControl.ChildCount > 0)
            {
                m_llDataControl.RemoveAllViews();
            }

            this.m_oDisplaySubHitTask = new DisplaySubHitTask(this);
            m_oDisplaySubHitTask.Execute();
        }

        /// <summary>
        /// Example: with 3 hits and hit 1, both arrows are shown, Next is enabled, Prev is
        /// disabled, and the counter reads "1 of 3". With 1 hit, both arrows are hidden.
        /// </summary>
        private void setButtons()
        {
            Common.setVisible(this, m_txtNext, (m_oTransaction.getSubResultTypesNumHits()[m_iNumSubResultType] > 1));
            Common.setEnabled(this, m_txtNext, m_iHitId < m_oTransaction.getSubResultTypesNumHits()[m_iNumSubResultType]);

            Common.setVisible(this, m_txtPrev, (m_oTransaction.getSubResultTypesNumHits()[m_iNumSubResultType] > 1));
            Common.setEnabled(this, m_txtPrev, m_iHitId > 1);

            Common.setText(this, m_txtHitCount, m_iHitId.ToString() + " of " + m_oTransaction.getSubResultTypesNumHits()[m_iNumSubResultType].ToString());

        }

        /// <summary>
        /// Rebuilds the photo and the data rows for the hit the task just loaded. It assumes
        /// refreshHits has already emptied m_llDataControl.
        /// </summary>
        private void setData()
        {
            bool bDrawLineSeparator = false;
            string sLineSeparator = System.Environment.NewLine;
            bool bOddRow = true;
            string sDataPrompt = "";
            string sDataVal = "";

            TextView txt;
            TextView txtData;

            LinearLayout ll;
            TextView txtArrow;

            setButtons();

            // Detaches the previous hit's photo handler so at most one stays attached.
            if (m_bHitImageClickHandlerDone)
            {
                m_imgHitPhoto.Click -= new System.EventHandler(imgHitPhotoClick);
                m_bHitImageClickHandlerDone = false;
            }

            bool bContainsImage = false;

            // Data of 2 bytes or fewer is treated as no image.
            if (m_oImage != null)
                if (m_oImage.Length > 2)
                {
                    bContainsImage = true;
                    // The decoded bitmap is re-encoded as PNG and replaces m_oImage, so a later
                    // tap on the photo passes PNG bytes to the image screen.
                    Bitmap oBitmap = Common.LoadAndResizeBitmap(m_oImage, 10000, 10000);
                    MemoryStream stream = new MemoryStream();
                    oBitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                    byte[] oStreamData = stream.ToArray();
                    this.m_oImage = oStreamData;

                    Bitmap bitmap = BitmapFactory.DecodeByteArray(m_oImage, 0, m_oImage.Length);
                    Common.setBitmap(this, this.m_imgHitPhoto, bitmap);
                    m_imgHitPhoto.SetScaleType(ImageView.ScaleType.FitCenter);
                    m_imgHitPhoto.Click += new System.EventHandler(imgHitPhotoClick);
                    m_bHitImageClickHandlerDone = true;
                }

            // Without a usable image, a placeholder drawable is set and the photo area is hidden
            // below.
            if (!bContainsImage)
            {
                m_imgHitPhoto.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.people));
            }

            Common.setVisible(this, this.m_llHitPhoto, bContainsImage);

            for (int iDataIter = 0; iDataIter < m_iNumDataItems; iDataIter++)
            {
                // Colons are stripped from the prompt, so "Name:" shows as "Name".
                sDataPrompt = m_sDataPrompts[iDataIter].Replace(":", "");
                sDataVal = m_sDataVals[iDataIter];

                // A multi-line value in this branch becomes a tappable summary row that opens
                // TextBlobActivity with the full text.
                if (bDrawLineSeparator && sDataVal.Contains(sLineSeparator))
                {
                    ll = new LinearLayout(this);
                    ll.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                    ll.Orientation = Orientation.Horizontal;
                    ll.SetTag(Resource.Id.display_Prompt, sDataPrompt);
                    ll.SetTag(Resource.Id.display_Value, sDataVal);
                    ll.Clickable = true;
                    ll.SetPadding(50, 30, 50, 40);
                    ll.SetBackgroundColor(Common.getColor(this.Resources, Resource.Color.tableitem_even));

                    txt = new TextView(this);
                    Common.setText(this, txt, sDataPrompt);
                    txt.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                    txt.SetTextColor(Common.getColor(Resources, Resource.Color.tableitemtext_color));
                    txt.TextSize = 20;

                    txtArrow = new TextView(this);
                    Common.setText(this, txtArrow, ">");
                    txtArrow.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                    txtArrow.SetTextColor(Common.getColor(Resources, Resource.Color.tableitemtext_color));
                    txtArrow.TextSize = 20;
                    txtArrow.Gravity = GravityFlags.Right;

                    // The prompt and value are read back from the tapped row's tags, so each row
                    // opens its own text.
                    ll.Click += delegate (object sender, System.EventArgs e)
                    {
                        LinearLayout llSender = sender as LinearLayout;
                        Intent intent = new Intent(this, typeof(TextBlobActivity));
                        intent.PutExtra("Title", (string)llSender.GetTag(Resource.Id.display_Prompt));
                        intent.PutExtra("TextBlob", (string)llSender.GetTag(Resource.Id.display_Value));
                        StartActivity(intent);
                    };

                    ll.AddView(txt);
                    ll.AddView(txtArrow);

                    this.m_llDataControl.AddView(ll);
                }
                else
                {
                    int iLeftPadding;

                    // A bold heading is shown unless the hit has a single item whose prompt
                    // matches the sub-result description, ignoring case. Example: one item "notes"
                    // under description "Notes" shows only the value, unindented.
                    if (m_iNumDataItems > 1 || !sDataPrompt.Equals(m_oTransaction.getSubResultTypesDescriptions()[m_iNumSubResultType],
                        System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        txt = new TextView(this);
                        Common.setText(this, txt, sDataPrompt);
                        txt.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                        txt.SetPadding(0, 20, 0, 0);
                        txt.TextSize = 20;
                        txt.SetTypeface(null, TypefaceStyle.Bold);
                        this.m_llDataControl.AddView(txt);
                        iLeftPadding = 20;
                    }
                    else
                    {
                        iLeftPadding = 0;
                    }

                    txtData = new TextView(this);
                    Common.setText(this, txtData, sDataVal);
                    txtData.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    txtData.SetPadding(iLeftPadding, 0, 0, 20);
                    txtData.TextSize = 16;
                    txtData.Clickable = true;
                    this.m_llDataControl.AddView(txtData);

                    bOddRow = !bOddRow;
                }
            }
        }

        /// <summary>
        /// Adds a full-width, 4-pixel-tall line in the accent color to the given layout.
        /// </summary>
        private void drawLineSeparator(LinearLayout llLayout)
        {
            View oLine = new View(this);
            oLine.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 4);
            oLine.SetBackgroundColor(Common.getColor(this.Resources, Resource.Color.accent));
            llLayout.AddView(oLine);
        }

        /// <summary>
        /// Shows the last error as the only row, since refreshHits has already removed the previous
        /// rows.
        /// </summary>
        private void setError()
        {
            TextView oTextView = new TextView(this);
            Common.setText(this, oTextView, m_sLastError);
            this.m_llDataControl.AddView(oTextView);
            return;
        }

        /// <summary>
        /// Advances one hit and reloads. The Next button's enabled state keeps the number at or
        /// below the hit count.
        /// </summary>
        [Java.Interop.Export("btnNext_Click")]
        public void btnNext_Click(View view)
        {
            m_dLastActivity = System.DateTime.Now;
            m_iHitId++;
            refreshHits();
        }

        /// <summary>
        /// Steps back one hit and reloads. The Prev button is disabled at hit 1, so the number does
        /// not drop below 1.
        /// </summary>
        [Java.Interop.Export("btnPrev_Click")]
        public void btnPrev_Click(View view)
        {
            m_dLastActivity = System.DateTime.Now;
            m_iHitId--;
            refreshHits();
        }

        /// <summary>
        /// Tapping the name scrolls the data back to the top.
        /// </summary>
        [Java.Interop.Export("txtName_Click")]
        public void txtName_Click(View view)
        {
            m_dLastActivity = System.DateTime.Now;
            m_svScrollView.ScrollTo(0, 0);
            return;
        }
    }
}
