/*
 * Shows one search transaction in two tabbed screens and returns the edited transaction to the
 * calling activity. The Transaction screen shows the probe image, the capture date and an editable
 * review status and comment. The hits screen pages through the transaction's hits. OnCreate reads
 * the transaction and lookup arrays from the intent, then builds the tabs through doScreenSetup
 * and doTabsAndButtonsSetup. A tab change goes through doTabSelect, which sets m_iHitId and calls
 * refreshHits; that starts a DisplayHitTask, which fetches the hit from the server client or the
 * in-memory cache and then renders it with setData or setError. Back, Home and the auto-logoff
 * timer all end in btnCancel_Click, which copies the review edits into the transaction and returns
 * it serialized as the activity result.
 */
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views.InputMethods;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.IO;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace MobileID
{
    /// <summary>
    /// Because orientation and screen-size changes are handled by the activity itself, rotating the
    /// device does not recreate it. The cache, tabs, hit position and running task therefore
    /// survive a rotation instead of being rebuilt from the intent.
    /// </summary>
    [Activity(Label = "TransactionLandingFRActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.FullUser)]
    public class TransactionLandingFRActivity : Activity, View.IOnTouchListener
    {
        private AppPreferences m_oAppPreferences;

        /// <summary>
        /// Base address handed to FRSU.clsFRSU each time DisplayHitTask.doRetrieve needs the
        /// server.
        /// </summary>
        private string m_sFRSUURL = "";
        private string m_sUsername = "";
        /// <summary>
        /// Deserialized from the intent in OnCreate. doRetrieve updates it with the pending flag
        /// and hit count, btnCancel_Click updates it with review edits, and the same object is
        /// serialized back as the result.
        /// </summary>
        private TransactionFR m_oTransactionFR;
        private string[] m_sResultTypesColored = null;
        /// <summary>
        /// Prompts whose value rows get a background colour in setData; the three value lists below
        /// decide which colour a matching value gets.
        /// </summary>
        private string[] m_sResultTypesColoredPrompts = null;
        private string[] m_sResultTypesColoredHitValues = null;
        private string[] m_sResultTypesColoredNoHitValues = null;
        private string[] m_sResultTypesColoredPossibleHitValues = null;
        /// <summary>
        /// Parallel to m_sReviewStatusDescriptions: entry i of one pairs with entry i of the other,
        /// and only the first m_iNumReviewStatusValues entries are read when mapping between
        /// spinner text and status value.
        /// </summary>
        private int[] m_iReviewStatusVals = null;
        private string[] m_sReviewStatusDescriptions = null;
        private int m_iNumReviewStatusValues = 0;
        /// <summary>
        /// Hit cache made of a key list plus four dictionaries sharing the same keys; CacheHit
        /// writes all five together, so a key in the list means every dictionary holds an entry for
        /// it.
        /// </summary>
        private IList<string> m_sCacheKeys = new List<string>();
        private Dictionary<string, string[]> m_sCacheDataPrompts = new Dictionary<string, string[]>();
        private Dictionary<string, string[]> m_sCacheDataVals = new Dictionary<string, string[]>();
        private Dictionary<string, int> m_iCacheNumDataItems = new Dictionary<string, int>();
        private Dictionary<string, byte[]> m_oCacheImages = new Dictionary<string, byte[]>();
        private string m_sLastError = "";
        private bool m_bError = false;
        /// <summary>
        /// Tabs in the order addTab created them; index 0 is the Transaction tab, and swipe
        /// navigation moves through this list by index.
        /// </summary>
        private List<ActionBar.Tab> m_oScrollTabs = new List<ActionBar.Tab>();
        /// <summary>
        /// Position of m_oSelectedScrollTab within m_oScrollTabs; stays -1 until the first tab is
        /// added.
        /// </summary>
        private int m_iSelectedScrollTabIndex = -1;
        /// <summary>
        /// First tab created with a positive hit count; OnCreate selects it last so the activity
        /// opens on the hits when there are any.
        /// </summary>
        private ActionBar.Tab m_oFirstHitScrollTab = null;
        private ActionBar.Tab m_oSelectedScrollTab = null;
        private List<Button> m_oAdditionalSearchButtons = new List<Button>();
        private string m_sErrorTabResultType = string.Empty;
        private string m_sErrorTabMessage = string.Empty;
        private LinearLayout m_oLayoutTransactionLanding;
        private LinearLayout m_oLayoutDisplayHits;
        private ScrollView m_svScrollViewTransactionLanding;
        private ImageView m_imgProbe;
        private TextView m_txtTransactionLandingDatePrintedPrompt;
        private EditText m_txtTransactionLandingDatePrinted;
        private TextView m_txtTransactionLandingTCNPrompt;
        private TextView m_txtTransactionLandingTCN;
        private Spinner m_spinDispositionAction;
        private EditText m_txtDispositionDescription;
        private LinearLayout m_oLayoutAdditionalSearches;
        private LinearLayout m_oLayoutAdditionalSearchesButtons;
        private TextView m_txtStatusMessage;

        private LinearLayout m_llDisplayHitsTopLayout;
        private ImageView m_imgHitPhoto;
        private LinearLayout m_llNameDatePrinted;
        private LinearLayout m_llName;
        private TextView m_txtNamePrompt;
        private TextView m_txtName;
        private LinearLayout m_llDatePrinted;
        private TextView m_txtDatePrintedPrompt;
        private TextView m_txtDatePrinted;

        private ScrollView m_svScrollView;
        private LinearLayout m_llDataControl;
        private LinearLayout m_llHitControl;
        private ProgressBar m_pbProgressBar;
        private TextView m_txtPrev;
        private TextView m_txtNext;
        private TextView m_txtHitCount;
        /// <summary>
        /// Zero while the Transaction tab is shown; on the hits tab it is the 1-based hit number,
        /// used in the cache key and passed to the server fetch.
        /// </summary>
        private int m_iHitId;

        /// <summary>
        /// Set by doTabSelect when the transaction reports an error; DisplayHitTask then skips
        /// retrieval and OnPostExecute shows the stored error message instead of hit data.
        /// </summary>
        private bool m_bErrorTabSelected = false;
        /// <summary>
        /// Cleared after the first successful SearchResults call, so the hit count and pending
        /// state are fetched once per activity instance.
        /// </summary>
        private bool m_bFirst = true;
        private bool m_bImageDone = false;
        /// <summary>
        /// These two flags record whether setData attached its click handlers, so it can detach
        /// them before attaching again; without that, each page turn would add another handler and
        /// one tap would fire several times.
        /// </summary>
        private bool m_bHitImageClickHandlerDone = false;
        private bool m_bNameClickHandlerDone = false;
        private bool m_bTabsAndButtonsSetupDone = false;
        /// <summary>
        /// Chooses which of the two top-level layouts doScreenSetup makes visible.
        /// </summary>
        private bool m_bTransactionScreenSelected;
        /// <summary>
        /// Data of the hit last rendered by setData, copied out of the cache; m_sName itself is
        /// written by the background task before setData reads it.
        /// </summary>
        private string[] m_sDataPrompts;
        private string[] m_sDataVals;
        private int m_iNumDataItems;
        private string m_sName = string.Empty;
        private byte[] m_oImage;
        /// <summary>
        /// The only running hit load; every path that starts a new load or leaves the hit first
        /// cancels and clears this one, so a stale result does not overwrite the newer hit.
        /// </summary>
        private DisplayHitTask m_oDisplayHitTask = null;
        /// <summary>
        /// Gesture state shared between the Down, Move and Up events of one touch; the first Move
        /// beyond the threshold locks the gesture as vertical or horizontal.
        /// </summary>
        private bool m_bSwipeDown = false;
        private bool m_bSwipeVerical = false;
        private bool m_bSwipeHorizontal = false;
        private float m_fSwipe_X1 = 0f;
        private float m_fSwipe_X2 = 0f;
        private float m_fSwipe_Y1 = 0f;
        private float m_fSwipe_Y2 = 0f;
        /// <summary>
        /// Updated on user actions and compared by TimerProcessAutoLogoff against the configured
        /// idle minutes.
        /// </summary>
        private DateTime m_dLastActivity = DateTime.Now;
        private Timer m_oTimerAutoLogoff = null;
        private Timer m_oTimerSearches = null;
        private bool m_bTimerSearchesProcessing = false;
        /// <summary>
        /// Set only by the auto-logoff timer and returned as the "AutoLogoff" result extra, so the
        /// caller can tell an idle timeout from a normal exit.
        /// </summary>
        private bool m_bAutoLogoff = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                ActionBar.Title = Common.getAppName(this);
                ActionBar.SetDisplayHomeAsUpEnabled(true);

                SetContentView(Resource.Layout.activity_transactionlandingfr);

                m_imgProbe = FindViewById<ImageView>(Resource.Id.imgProbe);
                Common.setVisible(this, FindViewById<ImageView>(Resource.Id.imgTCN), false);

                // Placeholder face shown until, and unless, a probe file is found below.
                m_imgProbe.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.blankface120));

                m_oAppPreferences = new AppPreferences(this);

                // The transaction arrives as a JSON string and is turned back into a TransactionFR
                // object here.
                m_sFRSUURL = this.Intent.GetStringExtra("URL");
                m_sUsername = this.Intent.GetStringExtra("Username");
                m_oTransactionFR = JsonConvert.DeserializeObject<TransactionFR>(this.Intent.GetStringExtra("TransactionFR"));

                // Colour and review-status lookup arrays come from the same intent; the code below
                // reads them without null checks, so the caller is expected to supply every one.
                Bundle oIntentExtras = this.Intent.Extras;
                m_sResultTypesColored = oIntentExtras.GetStringArray("ResultTypesColored");
                m_sResultTypesColoredPrompts = oIntentExtras.GetStringArray("ResultTypesColoredPrompts");
                m_sResultTypesColoredHitValues = oIntentExtras.GetStringArray("ResultTypesColoredHitValues");
                m_sResultTypesColoredNoHitValues = oIntentExtras.GetStringArray("ResultTypesColoredNoHitValues");
                m_sResultTypesColoredPossibleHitValues = oIntentExtras.GetStringArray("ResultTypesColoredPossibleHitValues");
                m_iReviewStatusVals = this.Intent.GetIntArrayExtra("ReviewStatusVals");
                m_sReviewStatusDescriptions = this.Intent.GetStringArrayExtra("ReviewStatusDescriptions");
                m_iNumReviewStatusValues = this.Intent.GetIntExtra("NumReviewStatusValues", 0);

                m_oLayoutTransactionLanding = FindViewById<LinearLayout>(Resource.Id.llTransactionLanding);
                m_oLayoutDisplayHits = FindViewById<LinearLayout>(Resource.Id.llDisplayHits);

                m_svScrollViewTransactionLanding = FindViewById<ScrollView>(Resource.Id.svScrollViewTransactionLanding);
                m_txtTransactionLandingDatePrintedPrompt = FindViewById<TextView>(Resource.Id.txtTransactionLandingDatePrintedPrompt);
                m_txtTransactionLandingDatePrinted = FindViewById<EditText>(Resource.Id.txtTransactionLandingDatePrinted);
                m_txtTransactionLandingTCNPrompt = FindViewById<TextView>(Resource.Id.txtTransactionLandingTCNPrompt);
                m_txtTransactionLandingTCN = FindViewById<TextView>(Resource.Id.txtTransactionLandingTCN);
                m_spinDispositionAction = FindViewById<Spinner>(Resource.Id.spinDispositionAction);
                m_txtDispositionDescription = FindViewById<EditText>(Resource.Id.txtDispositionDescription);
                m_oLayoutAdditionalSearches = FindViewById<LinearLayout>(Resource.Id.llAdditionalSearches);
                m_oLayoutAdditionalSearchesButtons = FindViewById<LinearLayout>(Resource.Id.llAdditionalSearchesButtons);

                m_llDisplayHitsTopLayout = FindViewById<LinearLayout>(Resource.Id.llDisplayHitsTopLayout);
                m_imgHitPhoto = FindViewById<ImageView>(Resource.Id.imgHitPhoto);
                m_llNameDatePrinted = FindViewById<LinearLayout>(Resource.Id.llNameDatePrinted);
                m_llName = FindViewById<LinearLayout>(Resource.Id.llName);
                m_txtNamePrompt = FindViewById<TextView>(Resource.Id.txtNamePrompt);
                m_txtName = FindViewById<TextView>(Resource.Id.txtName);
                m_llDatePrinted = FindViewById<LinearLayout>(Resource.Id.llDatePrinted);
                m_txtDatePrintedPrompt = FindViewById<TextView>(Resource.Id.txtDatePrintedPrompt);
                m_txtDatePrinted = FindViewById<TextView>(Resource.Id.txtDatePrinted);

                m_pbProgressBar = FindViewById<ProgressBar>(Resource.Id.pbProgressBar);
                m_svScrollView = FindViewById<ScrollView>(Resource.Id.svScrollView);
                m_llDataControl = FindViewById<LinearLayout>(Resource.Id.llDataControl);
                m_llHitControl = FindViewById<LinearLayout>(Resource.Id.llHitControl);
                m_txtPrev = FindViewById<TextView>(Resource.Id.txtPrev);
                m_txtHitCount = FindViewById<TextView>(Resource.Id.txtHitCount);
                m_txtNext = FindViewById<TextView>(Resource.Id.txtNext);
                m_txtStatusMessage = FindViewById<TextView>(Resource.Id.txtStatusMessage);
                m_txtStatusMessage.Touch += txtStatusMessageOnTouch;

                m_bTransactionScreenSelected = true;
                m_bErrorTabSelected = false;
                // Builds the tabs and shows the Transaction layout, since
                // m_bTransactionScreenSelected was just set. On failure the method returns early,
                // so no timers are started and no tab is preselected.
                if (doScreenSetup() != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    return;
                }

                // The capture date appears on both screens; both fields are formatted with the
                // same display-year preference.
                Common.setText(this, m_txtTransactionLandingDatePrinted, Common.getFormattedDateValue(m_oTransactionFR.getDTCaptured(), m_oAppPreferences.getDisplayYear()));
                Common.setText(this, m_txtTransactionLandingTCN, "");
                Common.setVisible(this, m_txtTransactionLandingTCNPrompt, false);
                Common.setVisible(this, m_txtTransactionLandingTCN, false);

                // The spinner lists the descriptions in array order. The loop then selects the
                // description whose paired value equals the transaction's status; for example,
                // values {0,1,2} with status 1 select the description at index 1. When no value
                // matches, the spinner keeps its default first item.
                List<string> sReviewStatusDescriptions = m_sReviewStatusDescriptions.ToList();
                if (sReviewStatusDescriptions.Count > 0)
                {
                    ArrayAdapter<string> oSpinnerArray = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, sReviewStatusDescriptions);
                    oSpinnerArray.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    m_spinDispositionAction.Adapter = oSpinnerArray;
                    for (int iCnt = 0; iCnt < m_iNumReviewStatusValues; iCnt++)
                    {
                        if (m_oTransactionFR.getReviewStatusVal() == m_iReviewStatusVals[iCnt])
                        {
                            m_spinDispositionAction.SetSelection(((ArrayAdapter)m_spinDispositionAction.Adapter).GetPosition(m_sReviewStatusDescriptions[iCnt]));
                        }
                    }
                }
                // An empty stored comment leaves the edit box as the layout defines it;
                // btnCancel_Click treats a null comment and empty text as equal.
                if (!string.IsNullOrEmpty(m_oTransactionFR.getReviewComment()))
                {
                    Common.setText(this, m_txtDispositionDescription, m_oTransactionFR.getReviewComment());
                }

                // The probe is shown only when its file exists. The click handler reads the file
                // again on each tap rather than keeping the bytes in memory.
                if (!string.IsNullOrEmpty(m_oTransactionFR.getProbeFileName()))
                {
                    Java.IO.File oFile = new Java.IO.File(m_oTransactionFR.getProbeFileName());
                    if (oFile.Exists())
                    {
                        Bitmap oBitmap = BitmapFactory.DecodeFile(oFile.AbsolutePath);
                        Common.setBitmap(this, m_imgProbe, oBitmap);
                        m_imgProbe.Click += (a, b) => { this.imgOnClick(m_oTransactionFR.getProbeFileName(), "Probe"); };
                    }
                }

                m_bImageDone = false;

                // Both scroll views forward their touches to OnTouchEvent, so swipes are detected
                // even when they start over scrolling content.
                m_svScrollViewTransactionLanding.SetOnTouchListener(this);
                m_svScrollView.SetOnTouchListener(this);

                Common.setText(this, m_txtName, "");
                // Shown until a hit is loaded; refreshHits clears this text once the hits screen
                // is opened.
                if (m_oTransactionFR.getError())
                {
                    Common.setText(this, m_txtName, "Error");
                }
                Common.setText(this, m_txtDatePrinted, Common.getFormattedDateValue(m_oTransactionFR.getDTCaptured(), m_oAppPreferences.getDisplayYear()));

                // Logoff timer
                if (Common.m_iAutoLogoffMinutes > 0)
                {
                    // A due time of 0 runs the first check at once and then every 10 seconds on a
                    // thread-pool thread, so an idle timeout is noticed up to about 10 seconds
                    // late.
                    m_oTimerAutoLogoff = new Timer(TimerProcessAutoLogoff, null, 0, 10000);
                }

                // Runs every 2 seconds for the life of the activity; OnDestroy disposes it.
                m_oTimerSearches = new Timer(TimerProcessSearches, null, 0, 2000);

                // Selecting this tab raises TabSelected, and because setup has finished the
                // handler calls doTabSelect. The activity therefore opens on the first hit instead
                // of the Transaction screen.
                if (m_oFirstHitScrollTab != null)
                {
                    m_oFirstHitScrollTab.Select();
                }
            }
            catch (System.Exception oException)
            {
                // The method name is included in the message so alerts show where the exception
                // came from.
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Idle check run by m_oTimerAutoLogoff. It exits the activity through the normal cancel
        /// path, so the review edits are still saved into the result. sArea marks the step reached,
        /// for the error text.
        /// </summary>
        private void TimerProcessAutoLogoff(Object state)
        {
            string sArea = "a";
            try
            {
                sArea = "b";
                if (Common.m_iAutoLogoffMinutes > 0)
                {
                    // Moves "now" back by the idle limit and compares it with the last activity.
                    // For example, with a 15-minute limit at 10:20, the activity exits once the
                    // last touch was before 10:05.
                    if (DateTime.Now.AddMinutes( - Common.m_iAutoLogoffMinutes) > m_dLastActivity)
                    {
                        m_bAutoLogoff = true;
                        // Passing null works because btnCancel_Click does not use its view
                        // argument; the result carries AutoLogoff = true.
                        btnCancel_Click(null);
                    }
                }
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + sArea + "): " + oException.Message;
                return;
            }

            return;
        }

        private void TimerProcessSearches(Object state)
        {
            string sArea = "a";
            // Guard against overlapping ticks: if a previous tick is still marked as processing,
            // this tick returns at once.
            if (m_bTimerSearchesProcessing) { return; }
            m_bTimerSearchesProcessing = true;
            try
            {
                sArea = "c";
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + sArea + "): " + oException.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                m_bTimerSearchesProcessing = false;
                return;
            }
            m_bTimerSearchesProcessing = false;

            return;
        }

        /// <summary>
        /// Explicit interface implementation used by the two scroll views; it sends their touches
        /// through the same swipe logic as touches on the activity itself.
        /// </summary>
        bool View.IOnTouchListener.OnTouch(View v, MotionEvent e)
        {
            // The value returned here is the base activity's result. When that is false the scroll
            // view still handles the event, so normal scrolling keeps working.
            return OnTouchEvent(e);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Thresholds in MotionEvent coordinate units. A gesture locks its direction after 25
            // units of movement, but only a horizontal travel over 250 units counts as a page or
            // tab swipe.
            int iMinSwipeXDiff = 250;
            int iMinSwipeYDiff = 25;
            float fDiffX = 0f;
            float fDiffY = 0f;

            try
            {
                // Every touch counts as user activity for auto-logoff, and it also dismisses the
                // keyboard opened by the comment field.
                m_dLastActivity = DateTime.Now;
                hideTheKeyboard(m_txtDispositionDescription);

                switch (e.ActionMasked)
                {
                    // Starts a new gesture: records the origin and clears the direction locks from
                    // any earlier gesture.
                    case MotionEventActions.Down:
                        m_fSwipe_X1 = e.GetX();
                        m_fSwipe_Y1 = e.GetY();
                        m_bSwipeDown = true;
                        m_bSwipeVerical = false;
                        m_bSwipeHorizontal = false;
                        break;
                    case MotionEventActions.Move:
                        m_fSwipe_X2 = e.GetX();
                        m_fSwipe_Y2 = e.GetY();
                        fDiffX = m_fSwipe_X2 - m_fSwipe_X1;
                        fDiffY = m_fSwipe_Y2 - m_fSwipe_Y1;
                        // Only the first qualifying Move decides the direction, and vertical wins
                        // when both axes pass 25 at once. For example, a move of (dx=30, dy=10)
                        // locks horizontal, while (dx=30, dy=40) locks vertical and disables
                        // swiping for that gesture.
                        if (m_bSwipeDown && !m_bSwipeVerical && !m_bSwipeHorizontal)
                        {
                            if (System.Math.Abs(fDiffY) > iMinSwipeYDiff)
                            {
                                m_bSwipeVerical = true;
                            }
                            else if (System.Math.Abs(fDiffX) > iMinSwipeYDiff)
                            {
                                m_bSwipeHorizontal = true;
                            }
                        }
                        break;
                    // Only a gesture locked as horizontal can navigate. For example, Down at x=100
                    // and Up at x=400 gives dx=300, which is over 250, and the finger moved right,
                    // so the previous hit or previous tab is shown.
                    case MotionEventActions.Up:
                        m_fSwipe_X2 = e.GetX();
                        m_fSwipe_Y2 = e.GetY();
                        fDiffX = m_fSwipe_X2 - m_fSwipe_X1;
                        m_bSwipeDown = false;
                        if (m_bSwipeHorizontal && System.Math.Abs(fDiffX) > iMinSwipeXDiff)
                        {
                            if (m_fSwipe_X2 > m_fSwipe_X1)
                            {
                                if (m_txtPrev.Enabled)
                                {
                                    btnPrev_Click(null);
                                }
                                else
                                {
                                    // The loop runs at most once: it selects the tab just before
                                    // the current one and stops. At index 0 it selects nothing.
                                    for (int iCnt = m_iSelectedScrollTabIndex - 1; iCnt >= 0; iCnt--)
                                    {
                                        m_oScrollTabs[iCnt].Select();
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // A left swipe on the Transaction screen skips over any tab tagged
                                // "Transaction" and selects the next tab after it.
                                if (m_bTransactionScreenSelected)
                                {
                                    for (int iCnt = m_iSelectedScrollTabIndex + 1; iCnt < m_oScrollTabs.Count; iCnt++)
                                    {
                                        if (!m_oScrollTabs[iCnt].Tag.Equals("Transaction"))
                                        {
                                            m_oScrollTabs[iCnt].Select();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // On the hits screen a left swipe first pages to the next hit.
                                    // Only after the last hit, when Next is disabled, does it move
                                    // on to the following tab.
                                    if (m_txtNext.Enabled)
                                    {
                                        btnNext_Click(null);
                                    }
                                    else
                                    {
                                        for (int iCnt = m_iSelectedScrollTabIndex + 1; iCnt < m_oScrollTabs.Count; iCnt++)
                                        {
                                            if (!m_oScrollTabs[iCnt].Tag.Equals("Transaction"))
                                            {
                                                m_oScrollTabs[iCnt].Select();
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

                return base.OnTouchEvent(e);
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return base.OnTouchEvent(e);
            }
        }

        /// <summary>
        /// Opens the full-screen image viewer with the given bytes and caption; both the probe and
        /// the hit photo end up here.
        /// </summary>
        private void imgOnClick(byte[] oData, string sText)
        {
            try
            {
                m_dLastActivity = DateTime.Now;

                Intent oIntent = new Intent(this, typeof(DisplayImageActivity));
                oIntent.PutExtra("Name", sText);
                oIntent.PutExtra("Image", oData);
                StartActivity(oIntent);
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (img.Click): " + oException.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// File-based overload used for the probe. It reads the whole file into memory first and
        /// shows the read error in an alert instead of opening the viewer.
        /// </summary>
        private void imgOnClick(string sFileName, string sText)
        {
            try
            {
                byte[] oImage = new byte[0];
                if (Common.readFile(sFileName, ref oImage, ref m_sLastError) != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    return;
                }
                imgOnClick(oImage, sText);
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (img.Click): " + oException.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Shows text in an alert dialog, used to display a name in full.
        /// </summary>
        private void txtOnClick(string sText)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                Common.makeAlert(this, Common.getAppName(this), sText);
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (txt.Click): " + oException.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Kept as a named method rather than a lambda so setData can detach it with -= before
        /// attaching it again.
        /// </summary>
        private void txtNameClick(object sender, EventArgs e)
        {
            txtOnClick(m_sName);
        }
        /// <summary>
        /// Named for the same reason as txtNameClick: setData removes and re-adds it on each hit.
        /// </summary>
        private void imgHitPhotoClick(object sender, EventArgs e)
        {
            m_dLastActivity = DateTime.Now;
            imgOnClick(m_oImage, m_sName);
        }
        /// <summary>
        /// Shows the status text as a short toast. The Touch event is raised for each motion event,
        /// not only for a completed tap.
        /// </summary>
        private void txtStatusMessageOnTouch(object sender, View.TouchEventArgs e)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                Common.makeToast(this, m_txtStatusMessage.Text, ToastLength.Short);
            }
            catch (System.Exception oException)
            {
                this.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeAlert(this, Common.getAppName(this), this.m_sLastError);
            }
        }
        /// <summary>
        /// Export lets the layout's onClick attribute reach this method; the swipe handler also
        /// calls it with null. No range check is done here: the caller relies on m_txtNext being
        /// enabled, which setDisplayHitsButtons allows only while m_iHitId is below the hit count.
        /// </summary>
        [Export("btnNext_Click")]
        public void btnNext_Click(View view)
        {
            try
            {
                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }
                // The old task is cancelled before the hit number changes, so its result cannot be
                // rendered under the new number.
                m_iHitId++;
                m_bImageDone = false;
                refreshHits();
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeToastSelvidor(this, m_sLastError, ToastLength.Short);
            }
        }
        /// <summary>
        /// Mirror of btnNext_Click. setDisplayHitsButtons enables m_txtPrev only while m_iHitId is
        /// above 1, so hit numbers stay at 1 or more.
        /// </summary>
        [Export("btnPrev_Click")]
        public void btnPrev_Click(View view)
        {
            try
            {
                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }
                m_iHitId--;
                m_bImageDone = false;
                refreshHits();
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeToastSelvidor(this, m_sLastError, ToastLength.Short);
            }
        }
        /// <summary>
        /// The action-bar up arrow takes the same exit path as Back, so review edits are returned
        /// rather than lost.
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
        /// <summary>
        /// The base implementation is not called; btnCancel_Click sets the result and finishes the
        /// activity itself.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                btnCancel_Click(null);
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Single exit point. It writes any changed review status or comment into the transaction,
        /// flags it to be sent to the server, and returns it serialized together with the
        /// auto-logoff flag.
        /// </summary>
        [Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            try
            {
                Intent oIntent = new Intent();
                // Turns the selected description back into its status value by position in the
                // parallel arrays. The send flag is set only when the value actually differs, so
                // reopening and leaving without edits sends nothing.
                if (m_spinDispositionAction.SelectedItem != null)
                {
                    for (int iCnt = 0; iCnt < m_iNumReviewStatusValues; iCnt++)
                    {
                        if (m_spinDispositionAction.SelectedItem.ToString() == m_sReviewStatusDescriptions[iCnt])
                        {
                            if (m_oTransactionFR.getReviewStatusVal() != m_iReviewStatusVals[iCnt])
                            {
                                m_oTransactionFR.setReviewStatusVal(m_iReviewStatusVals[iCnt]);
                                m_oTransactionFR.setSendReviewToServer(true);
                            }
                            break;
                        }
                    }
                }
                // The null-coalesce makes a null stored comment equal to an empty edit box, so
                // untouched empty comments are not flagged as changes.
                if (!(m_oTransactionFR.getReviewComment() ?? string.Empty).Equals(m_txtDispositionDescription.Text.ToString()))
                {
                    m_oTransactionFR.setReviewComment(m_txtDispositionDescription.Text.ToString());
                    m_oTransactionFR.setSendReviewToServer(true);
                }

                // ReferenceLoopHandling.Ignore skips self-referencing members instead of throwing,
                // so serializing the transaction does not fail on object cycles.
                oIntent.PutExtra("TransactionFR", JsonConvert.SerializeObject(m_oTransactionFR, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore}));
                oIntent.PutExtra("AutoLogoff", m_bAutoLogoff);
                // The result is Ok on every exit, including auto-logoff; the caller tells the
                // cases apart by the AutoLogoff extra.
                SetResult(Result.Ok, oIntent);
                Finish();
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeToastSelvidor(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// Disposing both timers stops further callbacks after the activity is gone, and cancelling
        /// the task keeps OnPostExecute from touching destroyed views.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            try
            {
                m_oTimerAutoLogoff?.Dispose();
                m_oTimerSearches?.Dispose();
                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Starts loading the hit at m_iHitId. It resets the header to a blank, busy state first,
        /// so the old hit's photo and name are not shown while the new one loads, then hands the
        /// work to a new DisplayHitTask.
        /// </summary>
        private void refreshHits()
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }
                // The photo is hidden and reset to the placeholder; setData makes it visible again
                // after the load.
                Common.setVisibleInvisible(this, m_imgHitPhoto, false);
                m_imgHitPhoto.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.blankface120));
                Common.setText(this, m_txtName, string.Empty);
                Common.setVisible(this, m_txtHitCount, false);
                Common.setVisible(this, m_pbProgressBar, true);
                // Recomputes the Prev/Next state and the hit counter for the new m_iHitId before
                // loading, so the controls are correct while the progress bar shows.
                setDisplayHitsButtons();

                if (m_bErrorTabSelected)
                {
                    if (m_llDataControl.ChildCount > 0)
                    {
                        m_llDataControl.RemoveAllViews();
                    }
                }
                else
                {
                    if (m_llDataControl.ChildCount > 0)
                    {
                        m_llDataControl.RemoveAllViews();
                    }
                }

                // The cache key and hit id are captured now. Later changes to m_iHitId therefore
                // cannot change which hit this task fetches or where it stores it.
                m_oDisplayHitTask = new DisplayHitTask(this, getCurrentCacheKey(), m_iHitId);
                m_oDisplayHitTask.Execute();
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeToastSelvidor(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// Joins the search key and hit number with no separator. For example, key "K" and hit 3
        /// give "K3"; on the Transaction tab the hit number is 0.
        /// </summary>
        private string getCurrentCacheKey()
        {
            return m_oTransactionFR.getSearchKey() + m_iHitId.ToString();
        }

        /// <summary>
        /// Derives the hit counter text and which paging links are shown from m_iHitId and the
        /// transaction's hit count.
        /// </summary>
        private void setDisplayHitsButtons()
        {
            string sId = string.Empty;
            int iNumHits = 0;
            int iBegHitId = 0;
            int iEndHitId = 0;
            int iNumHitsTemp = 0;

            try
            {
                sId = "FR";
                iNumHits = m_oTransactionFR.getNumHits();
                iNumHitsTemp = iNumHits;
                iBegHitId = 1;
                // Hits are numbered 1 to N. With N=3 and m_iHitId=2, Next is enabled (2 < 3) and
                // Prev is enabled (2 > 1); with m_iHitId=3 only Prev remains. Disabled links are
                // also made invisible.
                iEndHitId = iNumHits + 1;
                if (iNumHitsTemp > 0)
                {
                    Common.setEnabled(this, m_txtNext, m_iHitId < (iEndHitId - 1));
                    Common.setVisibleInvisible(this, m_txtNext, m_txtNext.Enabled);
                    Common.setEnabled(this, m_txtPrev, m_iHitId > iBegHitId);
                    Common.setVisibleInvisible(this, m_txtPrev, m_txtPrev.Enabled);
                    // A single hit shows just the label; otherwise the text reads "FR: Hit 2 of 3"
                    // for the example above.
                    if (iNumHitsTemp == 1)
                    {
                        Common.setText(this, m_txtHitCount, sId);
                    }
                    else
                    {
                        Common.setText(this, m_txtHitCount, sId + ": Hit " + (m_iHitId - iBegHitId + 1).ToString() + " of " + iNumHitsTemp);
                    }
                }
                else
                {
                    // With no hits, the pending state takes priority over the no-hit text. If
                    // neither applies, the name and counter are left as they were.
                    if (m_oTransactionFR.getPending())
                    {
                        Common.setText(this, m_txtName, m_oTransactionFR.getStringForStatus(TransactionFR.TransactionFRStatus.WaitingForResponse));
                        Common.setEnabled(this, m_txtNext, false);
                        Common.setEnabled(this, m_txtPrev, false);
                        Common.setText(this, m_txtHitCount, m_oTransactionFR.getStringForStatus(TransactionFR.TransactionFRStatus.WaitingForResponse));
                    }
                    else if (m_oTransactionFR.getTotalHitCount() == 0)
                    {
                        Common.setText(this, m_txtName, m_oTransactionFR.getStringForStatus(TransactionFR.TransactionFRStatus.NoHit));
                        Common.setEnabled(this, m_txtNext, false);
                        Common.setEnabled(this, m_txtPrev, false);
                        Common.setText(this, m_txtHitCount, m_oTransactionFR.getStringForStatus(TransactionFR.TransactionFRStatus.NoHit));
                    }
                }

                // Re-shows the header rows that setError hides, so moving from the error view back
                // to a normal hit restores them.
                Common.setVisible(this, m_llDisplayHitsTopLayout, true);
                Common.setVisible(this, m_llNameDatePrinted, true);
                Common.setVisible(this, m_llName, true);
                Common.setVisible(this, m_llDatePrinted, true);
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeToastSelvidor(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// Renders the current hit from the cache into the header and the data list; it never
        /// contacts the server. It returns 0 on success, or a non-zero code with m_sLastError set.
        /// </summary>
        private int setData()
        {
            string sValue;
            string sPrompt = "";
            string sVal = "";
            TextView txtPrompt;
            TextView txtVal;
            LinearLayout oLayout;
            TextView oTextView;
            byte[] oImageAsByteArray = new byte[0];
            bool bCached;
            int iReturn = 0;

            try
            {
                // Reads straight into the activity's fields, so m_sDataPrompts, m_sDataVals,
                // m_iNumDataItems and m_oImage describe the hit being shown.
                iReturn = RetrieveCachedHit("setData", getCurrentCacheKey(), out bCached, out m_sDataPrompts, out m_sDataVals, out m_iNumDataItems, out m_oImage);
                if (iReturn != 0)
                {
                    m_sLastError = "Cache Retrieve Error: " + m_sLastError;
                    return iReturn;
                }
                if (!bCached)
                {
                    m_sLastError = "Cache Retrieve Error: " + "Record info not found in local cache; please refresh.";
                    return iReturn;
                }

                string sNewLine = System.Environment.NewLine;
                // m_sName was set by the background task from the cached record; an empty name is
                // shown as "Unknown" and is then not clickable.
                sValue = m_sName;
                if (string.IsNullOrEmpty(sValue))
                {
                    sValue = "Unknown";
                }
                setDisplayHitsButtons();
                Common.setText(this, m_txtName, sValue);
                // Detach first, then attach only for a real name, so exactly one handler is active
                // at most.
                if (m_bNameClickHandlerDone)
                {
                    m_txtName.Click -= txtNameClick;
                    m_bNameClickHandlerDone = false;
                }
                if (!sValue.Equals("Unknown"))
                {
                    m_txtName.Click += txtNameClick;
                    m_bNameClickHandlerDone = true;
                }

                if (m_bHitImageClickHandlerDone)
                {
                    m_imgHitPhoto.Click -= imgHitPhotoClick;
                    m_bHitImageClickHandlerDone = false;
                }
                m_imgHitPhoto.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.blankface120));
                // A record whose image has two bytes or fewer is treated as having no photo and
                // keeps the placeholder, with no click handler.
                if (m_oImage != null && m_oImage.Length > 2)
                {
                    // The image is decoded within a 10000 by 10000 limit, re-encoded losslessly as
                    // PNG at quality 100, and decoded again from those bytes before it is shown.
                    Bitmap oTempBitmap = Common.LoadAndResizeBitmap(m_oImage, 10000, 10000);
                    var oBitmapStream = new MemoryStream();
                    oTempBitmap.Compress(Bitmap.CompressFormat.Png, 100, oBitmapStream);
                    oImageAsByteArray = oBitmapStream.ToArray();

                    Bitmap oBitmap = BitmapFactory.DecodeByteArray(oImageAsByteArray, 0, oImageAsByteArray.Length);

                    Common.setBitmap(this, m_imgHitPhoto, oBitmap);
                    m_imgHitPhoto.SetScaleType(ImageView.ScaleType.FitCenter);
                    m_imgHitPhoto.Click += imgHitPhotoClick;
                    m_bHitImageClickHandlerDone = true;
                }
                Common.setVisibleInvisible(this, m_imgHitPhoto, true);

                if (m_llDataControl.ChildCount > 0)
                {
                    m_llDataControl.RemoveAllViews();
                }
 
                // Only the first m_iNumDataItems entries are used, so the prompt and value arrays
                // must hold at least that many entries.
                for (int iCnt = 0; iCnt < m_iNumDataItems; iCnt++)
                {
                    // Colons are removed from prompts for display and for the later comparisons;
                    // for example, "Score:" becomes "Score".
                    sPrompt = m_sDataPrompts[iCnt].Replace(":", "");
                    sVal = m_sDataVals[iCnt];

                    // Multi-line values do not fit inline. They become a purple tappable row that
                    // shows the prompt and ">", and opens the full text in TextBlobActivity.
                    if (sVal.Contains(sNewLine))
                    {

                        oLayout = new LinearLayout(this);
                        oLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                        oLayout.Orientation = Orientation.Horizontal;
                        // Prompt and value are stored as tags on the row, so the shared click
                        // handler reads them from the clicked view rather than from loop
                        // variables.
                        oLayout.SetTag(Resource.String.Prompt, sPrompt);
                        oLayout.SetTag(Resource.String.Value, sVal);
                        oLayout.Clickable = true;
                        oLayout.SetPadding(50, 30, 50, 40);
                        oLayout.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorPurple));

                        txtPrompt = new TextView(this);
                        Common.setText(this, txtPrompt, sPrompt);
                        txtPrompt.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                        txtPrompt.SetTextColor(Common.getColor(Resources, Resource.Color.colorText));
                        txtPrompt.TextSize = 20;

                        txtVal = new TextView(this);
                        Common.setText(this, txtVal, ">");
                        txtVal.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                        txtVal.SetTextColor(Common.getColor(Resources, Resource.Color.colorText));
                        txtVal.TextSize = 20;
                        txtVal.Gravity = GravityFlags.Right;

                        oLayout.Click += (sender, e) =>
                        {
                            LinearLayout oClickedLayout = sender as LinearLayout;
                            Intent oIntent = new Intent(this, typeof(TextBlobActivity));
                            oIntent.PutExtra("Title", (String)oClickedLayout.GetTag(Resource.String.Prompt));
                            oIntent.PutExtra("TextBlob", (String)oClickedLayout.GetTag(Resource.String.Value));
                            StartActivity(oIntent);
                        };

                        oLayout.AddView(txtPrompt);
                        oLayout.AddView(txtVal);
                        m_llDataControl.AddView(oLayout);
                    }
                    else
                    {
                        // The name is skipped here because it is already shown in the header; the
                        // comparison ignores case.
                        if (!sPrompt.Equals("Name", StringComparison.InvariantCultureIgnoreCase) && !sPrompt.Equals("Name:", StringComparison.InvariantCultureIgnoreCase))
                        {
                            oTextView = new TextView(this);
                            Common.setText(this, oTextView, sPrompt);
                            oTextView.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                            oTextView.SetPadding(0, 0, 0, 0);
                            oTextView.TextSize = 20;
                            oTextView.SetTypeface(null, TypefaceStyle.Bold);
                            m_llDataControl.AddView(oTextView);

                            oTextView = new TextView(this);
                            Common.setText(this, oTextView, sVal);
                            oTextView.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                            oTextView.SetPadding(20, 0, 0, 5);
                            oTextView.TextSize = 16;
                            oTextView.Clickable = true;
                            m_llDataControl.AddView(oTextView);

                            // Colouring applies only to prompts listed in
                            // m_sResultTypesColoredPrompts. The checks run in order and each match
                            // overwrites the background, so a value in both the hit and no-hit
                            // lists ends up blue, and "TIMEOUT" is white whatever came before.
                            if (m_sResultTypesColoredPrompts.Contains(sPrompt.Replace(":", ""), StringComparer.InvariantCultureIgnoreCase))
                            {
                                if (m_sResultTypesColoredHitValues.Contains(sVal, StringComparer.InvariantCultureIgnoreCase))
                                {
                                    oTextView.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorRed));
                                }
                                if (m_sResultTypesColoredNoHitValues.Contains(sVal, StringComparer.InvariantCultureIgnoreCase))
                                {
                                    oTextView.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorBlue));
                                }
                                if (m_sResultTypesColoredPossibleHitValues.Contains(sVal, StringComparer.InvariantCultureIgnoreCase))
                                {
                                    oTextView.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorWhite));
                                }
                                if (sVal.Equals("TIMEOUT", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    oTextView.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorWhite));
                                }
                            }
                        }
                    }

                }
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Replaces the hit view with an error view. It hides the header rows, shows the
        /// result-type label as the counter, and lists "ERROR" followed by m_sLastError in the data
        /// area.
        /// </summary>
        private void setError()
        {
            try
            {
                Common.setVisible(this, m_llDisplayHitsTopLayout, false);

                Common.setVisible(this, m_llNameDatePrinted, false);
                Common.setVisible(this, m_llName, false);
                Common.setVisible(this, m_llDatePrinted, false);

                Common.setText(this, m_txtHitCount, m_sErrorTabResultType);

                TextView oTextView = new TextView(this);
                Common.setText(this, oTextView, "ERROR");
                oTextView.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                oTextView.SetPadding(0, 0, 0, 0);
                oTextView.TextSize = 20;
                oTextView.SetTypeface(null, TypefaceStyle.Bold);
                m_llDataControl.AddView(oTextView);

                oTextView = new TextView(this);
                // Callers set m_sLastError before this runs: OnPostExecute uses the transaction's
                // error message when the error tab is selected, or the retrieval failure
                // otherwise.
                Common.setText(this, oTextView, m_sLastError);
                oTextView.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                oTextView.SetPadding(20, 0, 0, 10);
                oTextView.TextSize = 16;
                m_llDataControl.AddView(oTextView);
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeToastSelvidor(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// Stores one hit's data under sKey in all five cache collections. It returns 0, or 1 with
        /// m_sLastError set.
        /// </summary>
        private int CacheHit(string sKey, string[] sDataPrompts, string[] sDataVals, int iNumDataItems, byte[] oImage)
        {
            try
            {
                // Removing an existing key first prevents Dictionary.Add from throwing on
                // duplicates; the re-stored key also moves to the end of the key list.
                if (m_sCacheKeys.Contains(sKey))
                {
                    m_sCacheKeys.Remove(sKey);
                    m_sCacheDataPrompts.Remove(sKey);
                    m_sCacheDataVals.Remove(sKey);
                    m_iCacheNumDataItems.Remove(sKey);
                    m_oCacheImages.Remove(sKey);
                }

                m_sCacheKeys.Add(sKey);
                m_sCacheDataPrompts.Add(sKey, sDataPrompts);
                m_sCacheDataVals.Add(sKey, sDataVals);
                m_iCacheNumDataItems.Add(sKey, iNumDataItems);
                m_oCacheImages.Add(sKey, oImage);

                return 0;
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                return 1;
            }
        }

        /// <summary>
        /// Looks up a hit by key. Every out value is reset first, so a miss returns null arrays,
        /// zero items and no image with bCached false; the return value reports only exceptions.
        /// </summary>
        private int RetrieveCachedHit(string sCaller, string sKey, out bool bCached, out string[] sDataPrompts, out string[] sDataVals, out int iNumDataItems, out byte[] oImage)
        {
            bCached = false;
            sDataPrompts = null;
            sDataVals = null;
            iNumDataItems = 0;
            oImage = null;

            try
            {
                bCached = m_sCacheKeys.Contains(sKey);
                if (bCached)
                {
                    m_sCacheDataPrompts.TryGetValue(sKey, out sDataPrompts);
                    m_sCacheDataVals.TryGetValue(sKey, out sDataVals);
                    m_iCacheNumDataItems.TryGetValue(sKey, out iNumDataItems);
                    m_oCacheImages.TryGetValue(sKey, out oImage);
                }
                return 0;
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                return 1;
            }
        }
        /// <summary>
        /// Shows the layout chosen by m_bTransactionScreenSelected and, on the hits screen, starts
        /// loading the current hit. The tab bar is built only the first time, guarded by
        /// m_bTabsAndButtonsSetupDone.
        /// </summary>
        private int doScreenSetup()
        {
            try
            {
                int iReturn = 0;

                m_dLastActivity = DateTime.Now;
                if (!m_bTabsAndButtonsSetupDone)
                {
                    // Tabs navigation mode must be on before tabs are added to the action bar.
                    ActionBar.NavigationMode = ActionBarNavigationMode.Tabs;
                    iReturn = doTabsAndButtonsSetup();
                    if (iReturn != 0)
                    {
                        return iReturn;
                    }
                }

                Common.setVisible(this, m_oLayoutTransactionLanding, m_bTransactionScreenSelected);
                Common.setVisible(this, m_oLayoutDisplayHits, !m_bTransactionScreenSelected);
                if (!m_bTransactionScreenSelected)
                {
                    m_bImageDone = false;
                    refreshHits();
                }

                return 0;
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                return 1;
            }
        }

        /// <summary>
        /// Creates an action-bar tab identified by sTag and registers it in m_oScrollTabs. It also
        /// remembers the first tab with hits and makes the first tab created the selected one at
        /// index 0.
        /// </summary>
        private int addTab(string sTag, string sText, int iNumHits)
        {
            try
            {
                var oScrollTab = ActionBar.NewTab();
                oScrollTab.SetTag(sTag);
                oScrollTab.SetText(sText);
                // The handler does nothing until setup has finished. Adding the first tab
                // auto-selects it in the action bar, and that selection must not start a tab
                // switch while the tabs are half built.
                oScrollTab.TabSelected += new EventHandler<ActionBar.TabEventArgs>((sender, args) =>
                {
                    if (m_bTabsAndButtonsSetupDone)
                    {
                        hideTheKeyboard(m_txtDispositionDescription);
                        if (doTabSelect(((ActionBar.Tab)sender).Tag.ToString()) != 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                            return;
                        }
                    }
                });
                ActionBar.AddTab(oScrollTab);
                m_oScrollTabs.Add(oScrollTab);
                // The Transaction tab is added with -1 hits, so only a results tab can become the
                // first-hit tab.
                if (iNumHits > 0)
                {
                    if (m_oFirstHitScrollTab == null)
                    {
                        m_oFirstHitScrollTab = oScrollTab;
                    }
                }
                if (m_oSelectedScrollTab == null)
                {
                    m_oSelectedScrollTab = oScrollTab;
                    m_iSelectedScrollTabIndex = 0;
                }

                return 0;
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                return 1;
            }
        }

        /// <summary>
        /// Hides the soft keyboard using the window token of the given view; any view in the window
        /// would do.
        /// </summary>
        private void hideTheKeyboard(View oView)
        {
            try
            {
                InputMethodManager oInputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
                oInputMethodManager.HideSoftInputFromWindow(oView.WindowToken, HideSoftInputFlags.None);
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                Common.makeToastSelvidor(this, m_sLastError, ToastLength.Short);
            }
        }
        /// <summary>
        /// Rebuilds the tab bar from the transaction. It always adds a "Transaction" tab, and it
        /// adds a results tab tagged "0" and labelled "FR" only when there are hits or an error. It
        /// returns 0 or an error code.
        /// </summary>
        private int doTabsAndButtonsSetup()
        {
            try
            {
                string sId = string.Empty;
                int iNumHits = 0;
                bool bSetError = false;
                bool bHits = false;
                int iReturn = 0;

                // Tabs and button lists are emptied first, so calling this again does not
                // duplicate them.
                ActionBar.RemoveAllTabs();
                m_oScrollTabs.Clear();
                m_oLayoutAdditionalSearchesButtons.RemoveAllViews();
                m_oAdditionalSearchButtons.Clear();

                iReturn = addTab("Transaction", "Transaction", -1);
                if (iReturn != 0)
                {
                    return iReturn;
                }

                sId = "FR";

                iNumHits = m_oTransactionFR.getNumHits();
                bSetError = m_oTransactionFR.areAnyError();

                if (iNumHits > 0 || bSetError)
                {
                    if (iNumHits > 0)
                    {
                        bHits = true;
                    }
                    iReturn = addTab("0", sId, iNumHits);
                    if (iReturn != 0)
                    {
                        return iReturn;
                    }
                }


                Common.setVisible(this, m_oLayoutAdditionalSearches, false);

                // Set last so the TabSelected handlers stay inactive while the tabs are being
                // added.
                m_bTabsAndButtonsSetupDone = true;

                return 0;
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                return 1;
            }
        }
        /// <summary>
        /// Switches to the tab with the given tag. It cancels any running load, updates the
        /// selection state, and decides whether to show the Transaction screen, the error view, the
        /// first hit, or to refuse the switch when there are no hits. It returns 0 or an error
        /// code.
        /// </summary>
        private int doTabSelect(string sTag)
        {
            // sArea records the last step reached, so the error text shows where an exception
            // happened, for example "doTabSelect.f".
            string sArea = "a";
            try
            {
                ActionBar.Tab oTab = null;
                string sId = string.Empty;
                int iNumHits = 0;
                int iReturn = 0;

                m_dLastActivity = DateTime.Now;

                sArea = "b";
                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }
                m_bTransactionScreenSelected = sTag.Equals("Transaction");
                m_bErrorTabSelected = false;
                sArea = "c";
                // Keeps the previously selected tab, so the no-hits case below can switch back to
                // it.
                if (m_oSelectedScrollTab != null)
                {
                    oTab = m_oSelectedScrollTab;
                }

                sArea = "d";
                for (int iCnt = 0; iCnt < m_oScrollTabs.Count; iCnt++)
                {
                    if (m_oScrollTabs[iCnt].Tag.ToString().Equals(sTag))
                    {
                        sArea = "e";
                        m_oSelectedScrollTab = m_oScrollTabs[iCnt];
                        m_iSelectedScrollTabIndex = iCnt;
                        break;
                    }
                }

                sArea = "f";
                // When this runs from a TabSelected event the action bar already shows this tab,
                // and the call is skipped. It is needed only when the switch started elsewhere.
                if (!ActionBar.SelectedTab.Tag.ToString().Equals(m_oSelectedScrollTab.Tag.ToString()))
                {
                    ActionBar.SelectTab(m_oSelectedScrollTab);
                }
                sArea = "g";

                // The Transaction screen uses hit number 0; doScreenSetup shows its layout and
                // starts no load.
                if (m_bTransactionScreenSelected)
                {
                    sArea = "h";
                    m_iHitId = 0;
                    iReturn = doScreenSetup();
                    if (iReturn != 0)
                    {
                        return iReturn;
                    }
                    sArea = "i";
                }
                else
                {
                    sArea = "j";
                    sArea = "m";
                    sId = "FR";
                    iNumHits = m_oTransactionFR.getNumHits();
                    bool bSetError = m_oTransactionFR.areAnyError();
                    m_sErrorTabResultType = sId;
                    m_sErrorTabMessage = m_oTransactionFR.getErrorMsg();
                    sArea = "n";
                    // An error on the transaction takes priority over its hits: the error view is
                    // shown even when hits exist.
                    if (bSetError)
                    {
                        m_bErrorTabSelected = true;
                        iReturn = doScreenSetup();
                        if (iReturn != 0)
                        {
                            return iReturn;
                        }
                    }
                    else if (iNumHits == 0)
                    {
                        sArea = "o";
                        // With no hits and no error, the user is told and the previous tab is
                        // reselected; that runs doTabSelect again for the previous tab.
                        Common.makeAlert(this, Common.getAppName(this), "No " + sId + " hits");
                        if (oTab != null)
                        {
                            oTab.Select();
                            return 0;
                        }
                    }
                    else
                    {
                        sArea = "p";
                        // Opening the results tab always starts at the first hit.
                        m_iHitId = 1;
                        sArea = "t";
                        iReturn = doScreenSetup();
                        if (iReturn != 0)
                        {
                            return iReturn;
                        }
                        sArea = "u";
                    }
                }

                return 0;
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + sArea + "): " + oException.Message;
                return 1;
            }
        }

        private int doDisplaySubRecord(int iNumSubResultType)
        {
            try
            {
                string sTag = "Additional" + iNumSubResultType.ToString();
                bool bFound = false;

                m_dLastActivity = DateTime.Now.AddHours(2);

                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }

                for (int iCnt = 0; iCnt < m_oScrollTabs.Count; iCnt++)
                {
                    if (m_oScrollTabs[iCnt].Tag.ToString().Equals(sTag))
                    {
                        bFound = true;
                        break;
                    }
                }

                if (!bFound)
                {
                    int iReturn = doTabsAndButtonsSetup();
                    if (iReturn != 0)
                    {
                        return iReturn;
                    }

                    for (int iCnt = 0; iCnt < m_oScrollTabs.Count; iCnt++)
                    {
                        if (m_oScrollTabs[iCnt].Tag.ToString().Equals(sTag))
                        {
                            bFound = true;
                            break;
                        }
                    }
                }

                if (bFound)
                {
                    int iReturn = doTabSelect(sTag);
                    if (iReturn != 0)
                    {
                        return 1;
                    }
                }
            }
            catch (System.Exception oException)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Loads one hit off the UI thread and then renders it on the UI thread. The work is split
        /// between RunInBackground (server and cache access) and OnPostExecute (views). It reads
        /// and writes the activity's fields directly.
        /// </summary>
        public class DisplayHitTask : AsyncTask<string, int, int>
        {
            private TransactionLandingFRActivity m_oActivity;
            private string l_sCacheKey = string.Empty;
            private int l_iHitId;
            private string sLocalScore;
            private string[] sLocalDataPrompts;
            private string[] sLocalDataVals;
            private int iLocalNumDataItems;
            private byte[] oLocalImage;

            /// <summary>
            /// The cache key and hit id are fixed when the task is created, so each task keeps
            /// working on one hit even if the activity pages on.
            /// </summary>
            public DisplayHitTask(TransactionLandingFRActivity oActivity, string sCacheKey, int iHitId)
            {
                m_oActivity = oActivity;
                l_sCacheKey = sCacheKey;
                l_iHitId = iHitId;
            }

            /// <summary>
            /// Returns 0 when the hit is ready in the cache, when nothing needs fetching, or when
            /// the task was cancelled; returns 1 with m_sLastError set on failure. It checks
            /// IsCancelled between steps so a superseded task stops early.
            /// </summary>
            protected override int RunInBackground(params string[] @params)
            {
                try
                {
                    // Cleared before anything else so a name from the previous hit cannot appear
                    // if retrieval is skipped or fails.
                    m_oActivity.m_sName = string.Empty;
                    if (IsCancelled)
                    {
                        return 0;
                    }

                    // Nothing is fetched for the error tab or for a transaction without a search
                    // key; OnPostExecute then works only with what is already in memory.
                    if (!m_oActivity.m_bErrorTabSelected)
                    {
                        if (!string.IsNullOrEmpty(m_oActivity.m_oTransactionFR.getSearchKey()))
                        {
                            if (doRetrieve() != 0)
                            {
                                if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                {
                                    // Adds a readable lead-in, with a blank line, in front of
                                    // messages that Common.isNetworkErrorMessage recognises, so
                                    // the alert shows it above the original detail.
                                    m_oActivity.m_sLastError = "Possible network error.  Details below:" + System.Environment.NewLine + System.Environment.NewLine + m_oActivity.m_sLastError;
                                }
                                return 1;
                            }
                            if (IsCancelled)
                            {
                                return 0;
                            }
                        }
                    }

                    return 0;
                }
                catch (System.Exception oException)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                    return 1;
                }
            }

            /// <summary>
            /// Gets the transaction's hit count once per activity, then the requested hit from the
            /// cache or, on a miss, from the server, storing fetched hits in the cache. Finally it
            /// derives the display name.
            /// </summary>
            private int doRetrieve()
            {
                FRSU.clsFRSU oFRSU;
                int iReturn = 0;
                bool bPending = false;
                int iNumHits = 0;
                bool bLocalCached = false;

                try
                {
                    oFRSU = new FRSU.clsFRSU(m_oActivity.m_sFRSUURL, 0);
                    if (IsCancelled)
                    {
                        return 0;
                    }
                    // SearchResults returns the pending flag and hit count; both are copied into
                    // the transaction, and they drive the paging controls and the result sent back
                    // to the caller.
                    if (m_oActivity.m_bFirst)
                    {
                        iReturn = oFRSU.SearchResults(m_oActivity.m_oTransactionFR.getSearchKey(), ref bPending, ref iNumHits);
                        if (iReturn != 0)
                        {
                            m_oActivity.m_sLastError = "Search Results Error: " + oFRSU.LastError();
                            return iReturn;
                        }
                        m_oActivity.m_oTransactionFR.setPending(bPending);
                        m_oActivity.m_oTransactionFR.setNumHits(iNumHits);
                        m_oActivity.m_bFirst = false;
                    }

                    // With no hits in total, the no-hit status text becomes the name and no hit
                    // record is requested.
                    if (m_oActivity.m_oTransactionFR.getTotalHitCount() == 0)
                    {
                        m_oActivity.m_sName = m_oActivity.m_oTransactionFR.getStringForStatus(TransactionFR.TransactionFRStatus.NoHit);
                    }
                    else
                    {
                        if (IsCancelled)
                        {
                            return 0;
                        }
                        // A cache hit avoids a server round trip, so paging back to an already
                        // viewed hit is served from memory.
                        iReturn = m_oActivity.RetrieveCachedHit("doRetrieve(regular)", l_sCacheKey, out bLocalCached, out sLocalDataPrompts, out sLocalDataVals, out iLocalNumDataItems, out oLocalImage);
                        if (iReturn != 0)
                        {
                            m_oActivity.m_sLastError = "Cache Retrieve Error: " + m_oActivity.m_sLastError;
                            return iReturn;
                        }
                        if (IsCancelled)
                        {
                            return 0;
                        }

                        // The server call fills the task's local fields for this hit number. They
                        // are then cached under the key captured at construction, so setData finds
                        // them later.
                        if (!bLocalCached)
                        {
                            iReturn = oFRSU.SearchResultReturn(m_oActivity.m_oTransactionFR.getSearchKey(), l_iHitId, ref oLocalImage, ref sLocalScore, ref sLocalDataPrompts, ref sLocalDataVals, ref iLocalNumDataItems);
                            if (iReturn != 0)
                            {
                                m_oActivity.m_sLastError = "Search Result Return Error (" + l_iHitId + "): " + oFRSU.LastError();
                                return iReturn;
                            }
                            m_oActivity.m_bImageDone = true;
                            if (IsCancelled)
                            {
                                return 0;
                            }
                            iReturn = m_oActivity.CacheHit(l_sCacheKey, sLocalDataPrompts, sLocalDataVals, iLocalNumDataItems, oLocalImage);
                            if (iReturn != 0)
                            {
                                m_oActivity.m_sLastError = "Cache Error: " + oFRSU.LastError();
                                return iReturn;
                            }
                        }

                        // Common.getNameValue builds the name from the hit's prompt and value
                        // arrays, whether they came from the cache or from the server.
                        m_oActivity.m_sName = Common.getNameValue(sLocalDataPrompts, sLocalDataVals, iLocalNumDataItems);
                    }

                    return 0;
                }
                catch (System.Exception oException)
                {
                    m_oActivity.m_sLastError = "Error (" + "doRetrieve" + "): " + oException.Message;
                    return 1;
                }
            }

            /// <summary>
            /// Runs on the UI thread after the background work. It hides the progress bar, shows
            /// the counter, then renders the hit on success or the error view otherwise, and
            /// finally releases the task reference.
            /// </summary>
            protected override void OnPostExecute(int result)
            {
                try
                {
                    if (IsCancelled)
                    {
                        return;
                    }
                    if (m_oActivity.m_bErrorTabSelected)
                    {
                        Common.setVisible(m_oActivity, m_oActivity.m_pbProgressBar, false);
                        Common.setVisible(m_oActivity, m_oActivity.m_txtHitCount, true);
                    }
                    else
                    {
                        Common.setVisible(m_oActivity, m_oActivity.m_pbProgressBar, false);
                        Common.setVisible(m_oActivity, m_oActivity.m_txtHitCount, true);
                    }
                    // Renders the hit only when retrieval succeeded and the error tab is not
                    // active; setData reads the hit back from the cache filled by doRetrieve.
                    if (result == 0 && (!m_oActivity.m_bErrorTabSelected))
                    {
                        if (IsCancelled)
                        {
                            return;
                        }
                        if (m_oActivity.setData() != 0)
                        {
                            Common.makeAlert(m_oActivity, "Error", m_oActivity.m_sLastError);
                            return;
                        }
                        if (IsCancelled)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // On the error tab the transaction's own error message replaces
                        // m_sLastError. For a failed retrieval, the message set in the background
                        // is shown unchanged.
                        if (m_oActivity.m_bErrorTabSelected)
                        {
                            m_oActivity.m_sLastError = m_oActivity.m_sErrorTabMessage;
                        }
                        m_oActivity.setError();
                    }
                    // Clearing the reference marks that no load is running, so later callers do
                    // not cancel a task that has already finished.
                    m_oActivity.m_oDisplayHitTask = null;
                }
                catch (System.Exception oException)
                {
                    m_oActivity.m_oDisplayHitTask = null;
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + oException.Message;
                    Common.makeToastSelvidor(m_oActivity, m_oActivity.m_sLastError, ToastLength.Short);
                }
            }

            /// <summary>
            /// Clears the activity's reference, unless a newer task already replaced it, so
            /// callers do not cancel a finished task twice.
            /// </summary>
            protected override void OnCancelled()
            {
                if (m_oActivity.m_oDisplayHitTask == this)
                    m_oActivity.m_oDisplayHitTask = null;
            }
        }
    }
}
