/*
 * Shows one search transaction of type FP, FR or Iris, received as JSON in the launching Intent.
 * It has a landing screen with the captured images, the capture date, a TCN and disposition entry,
 * and action-bar tabs for each result type with hits or an error, plus tabs for additional
 * sub-searches. Choosing a tab goes through doTabSelect, doScreenSetup and refreshHits, which
 * start a DisplayHitTask. That task fetches the hit from the Common search objects, stores it in
 * an in-memory cache keyed by search key plus hit id, and then has setData or setDataImageList
 * build views from the cache. A two-second timer keeps launching AdditionalSearchTask, which
 * submits queued sub-searches, polls pending ones, updates the shared TransactionContainer and
 * recolors the buttons. Leaving always goes through doFinish, which serializes the transaction,
 * possibly with a new disposition, into the result Intent along with the AutoLogoff flag.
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
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using static Android.Renderscripts.ScriptIntrinsicBlur;
using static Android.Views.GestureDetector;
using static System.Collections.Specialized.BitVector32;
using Environment = System.Environment;
using Java.Util;
using Debug = System.Diagnostics.Debug;
using static Java.Net.Proxy;

namespace MobileID
{
    /// <summary>
    /// Because orientation, keyboard and screen-size changes are declared as handled here, Android
    /// does not recreate the activity when they happen. The tabs, cache, timers and running tasks
    /// therefore survive a rotation.
    /// </summary>
    [Activity(Label = "TransactionLandingActivity", ParentActivity = typeof(MainActivity),
    Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser,
    ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation |
                           Android.Content.PM.ConfigChanges.Keyboard |
                           Android.Content.PM.ConfigChanges.ScreenSize)]
    public class TransactionLandingActivity : Activity, View.IOnTouchListener
    {
        /// <summary>
        /// Supplies the machine name and device id written into each LogInfo entry, and the
        /// display-year setting used to format the capture date.
        /// </summary>
        AppPreferences m_oAppPreferences;
        /// <summary>
        /// The URL and username arrive as Intent extras and are passed on unchanged to
        /// HistoricalDispositionsActivity. The username also goes into every LogInfo entry.
        /// </summary>
        string m_sURL = "";
        string m_sUsername = "";
        /// <summary>
        /// Wraps whichever of the three transaction kinds was deserialized in OnCreate. Every
        /// method and both background tasks read and write result state through this one shared
        /// object, and doFinish serializes it back for the caller.
        /// </summary>
        private TransactionContainer m_oTransactionContainer = null;
        /// <summary>
        /// The disposition and comment as they were when the screen opened, normalised to empty
        /// strings in OnCreate. btnCancel_Click and doFinish compare the current entries against
        /// them to decide whether anything changed.
        /// </summary>
        string m_sLastDisposition = string.Empty;
        string m_sLastDispositionComment = string.Empty;

        string[] m_sResultTypesColored = null;
        /// <summary>
        /// setData colours a value only when its prompt, with colons removed, is in this list
        /// (case-insensitive). The three value lists below then pick the background colour.
        /// </summary>
        string[] m_sResultTypesColoredPrompts = null;
        string[] m_sResultTypesColoredHitValues = null;
        string[] m_sResultTypesColoredNoHitValues = null;
        string[] m_sResultTypesColoredPossibleHitValues = null;

        /// <summary>
        /// Parallel arrays: the description at index i maps to the status value at index i. Only
        /// the first m_iNumReviewStatusValues entries are searched when a spinner choice is
        /// resolved to a value.
        /// </summary>
        int[] m_iReviewStatusVals = null;
        string[] m_sReviewStatusDescriptions = null;
        int m_iNumReviewStatusValues = 0;
        /// <summary>
        /// Source tag written into every LogInfo entry. OnCreate replaces it with FPS, FRSU or IRSU
        /// according to the transaction type.
        /// </summary>
        string m_sLogSource = "FPS";

        /// <summary>
        /// Result type names whose data is shown as plain text blocks instead of prompt/value
        /// pairs. For these types setDisplayHitsButtons also hides the top area that holds the
        /// photo and name.
        /// </summary>
        private IList<string> m_sResultTypes_TextBlobType = new List<string>
        { };
        /// <summary>
        /// Sub-result type values whose hits are shown as an image grid. doTabSelect refuses any
        /// additional tab whose value is not in this list.
        /// </summary>
        private IList<Java.Lang.Integer> m_iSubResultTypesVals_ImageListType = new List<Java.Lang.Integer>
        { };
        /// <summary>
        /// Prompt that marks a hit's record group number. setDataImageList puts consecutive hits
        /// with the same number into one grid, and doRetrieve skips this pair when it picks a
        /// caption.
        /// </summary>
        const string RECORDGROUPNUMKEYTEXT = "RecordGroupNum";
        /// <summary>
        /// Group number of the hit most recently placed in a grid. Zero means no grid can be
        /// reused, and doTabSelect resets it to zero whenever an additional tab is opened.
        /// </summary>
        int m_iRecordGroupNum_LastHit = 0;


        /// <summary>
        /// The grid that receives the next image of the current group. The two arrays below are
        /// indexed by hit id minus one; doTabSelect sizes them to the sub-result hit count,
        /// DisplayHitTask fills them, and imgImageListPhotoClick reads them.
        /// </summary>
        GridLayout m_oGridImages_LastHit = null;
        byte[][] m_oGridImages_Images = null;
        string[] m_sGridImages_Datas = null;

        /// <summary>
        /// Hit cache. The list decides whether a key is cached, and the four dictionaries hold the
        /// parts of each entry under the same key. Keys come from getCurrentCacheKey. Entries are
        /// never evicted one by one; ClearCache empties everything when the hit totals change.
        /// </summary>
        IList<string> m_sCacheKeys = new List<string>
        { };
        Dictionary<string, string[]> m_sCacheDataPrompts = new Dictionary<string, string[]>();
        Dictionary<string, string[]> m_sCacheDataVals = new Dictionary<string, string[]>();
        Dictionary<string, int> m_iCacheNumDataItems = new Dictionary<string, int>();
        Dictionary<string, byte[]> m_oCacheImages = new Dictionary<string, byte[]>();

        /// <summary>
        /// Shared error text written by nearly every method and by both background tasks. Callers
        /// return a non-zero code and leave the message here for whoever shows the alert.
        /// </summary>
        string m_sLastError = "";
        /// <summary>
        /// Set by AdditionalSearchTask when a poll fails, so that its OnPostExecute copies
        /// m_sLastError into the status line and then clears the flag.
        /// </summary>
        bool m_bError = false;

        /// <summary>
        /// Tabs in the order they were added, used for swipe navigation. The first tab with hits is
        /// selected at the end of OnCreate. The selected tab and its index track the current
        /// position; the index stays -1 until the first tab is added.
        /// </summary>
        List<ActionBar.Tab> m_oScrollTabs = new List<ActionBar.Tab>();
        ActionBar.Tab m_oFirstHitScrollTab = null;
        ActionBar.Tab m_oSelectedScrollTab = null;
        int m_iSelectedScrollTabIndex = -1;

        /// <summary>
        /// The landing layout and the hit-display layout; doScreenSetup keeps exactly one of them
        /// visible, depending on m_bTransactionScreenSelected.
        /// </summary>
        LinearLayout m_oLayoutTransactionLanding;
        LinearLayout m_oLayoutTransactionLandingTCN;
        LinearLayout m_oLayoutDisplayHits;

        ScrollView m_svScrollViewTransactionLanding;

        ImageView m_img1;
        ImageView m_img2;
        TextView m_txtTransactionLandingDatePrintedPrompt;
        TextView m_txtTransactionLandingDatePrinted;
        TextView m_txtTransactionLandingTCNPrompt;
        TextView m_txtTransactionLandingTCN;
        Spinner m_spinDispositionAction;
        EditText m_txtDispositionDescription;

        /// <summary>
        /// The list index of each button equals its sub-result type index, because
        /// doTabsAndButtonsSetup adds the buttons in order from zero. AdditionalSearchTask and
        /// doAdditionalButtonClick depend on that match.
        /// </summary>
        LinearLayout m_oLayoutAdditionalSearches;
        LinearLayout m_oLayoutAdditionalSearchesButtons;
        List<Button> m_oAdditionalSearchButtons = new List<Button>();

        TextView m_txtStatusMessage;
        Button m_btnOK;

        /// <summary>
        /// Set by doTabSelect for the selected result type. When an error tab is shown,
        /// DisplayHitTask.OnPostExecute copies the message into m_sLastError so that setError
        /// displays it.
        /// </summary>
        string m_sErrorTabResultType = string.Empty;
        string m_sErrorTabMessage = string.Empty;

        /// <summary>
        /// Widgets of the hit display: photos, name and date, the dynamic data container
        /// m_llDataControl, and the previous/next/count controls.
        /// </summary>
        LinearLayout m_llDisplayHitsTopLayout;
        LinearLayout m_llProbePhoto;
        ImageView m_imgProbePhoto;
        TextView m_txtProbePhotoLabel;
        Space m_SpaceFR;
        LinearLayout m_llHitPhoto;
        ImageView m_imgHitPhoto;
        TextView m_txtHitPhotoLabel;
        LinearLayout m_llNameDatePrinted;
        LinearLayout m_llName;
        TextView m_txtNamePrompt;
        TextView m_txtName;
        LinearLayout m_llDatePrinted;
        TextView m_txtDatePrintedPrompt;
        TextView m_txtDatePrinted;
        ScrollView m_svScrollView;
        LinearLayout m_llDataControl;
        LinearLayout m_llHitControl;
        ProgressBar m_pbProgressBar;
        TextView m_txtPrev;
        TextView m_txtNext;
        TextView m_txtHitCount;

        /// <summary>
        /// Set by doTabSelect. They decide whether m_iHitResultType indexes the regular result
        /// types or the sub-result types, and whether hits are drawn as an image grid.
        /// </summary>
        Boolean m_bAdditionalTabSelected;
        Boolean m_bSubResultTypeImageListTypeSelected;
        /// <summary>
        /// For regular tabs m_iHitId is a 1-based running number across all result types: the first
        /// hit of type k is 1 plus the hit counts of types 0 to k-1. For additional tabs it counts
        /// from 1 within the sub-result.
        /// </summary>
        int m_iHitResultType;
        int m_iHitId;
        Boolean m_bErrorTabSelected = false;
        /// <summary>
        /// When true, doRetrieve skips the FP thumbnail request. It is set once an image has been
        /// obtained and reset by navigation and by doScreenSetup.
        /// </summary>
        Boolean m_bImageDone = false;
        /// <summary>
        /// These two flags record whether the hit photo and name click handlers are attached, so
        /// that setData can detach them before attaching again instead of stacking duplicates.
        /// </summary>
        Boolean m_bHitImageClickHandlerDone = false;
        Boolean m_bNameClickHandlerDone = false;
        /// <summary>
        /// The first DisplayHitTask always polls the search results, even when nothing is pending,
        /// and only later runs compare hit totals.
        /// </summary>
        Boolean m_bFirst = true;
        /// <summary>
        /// Gates the tab and button click handlers and the additional-search timer until
        /// doTabsAndButtonsSetup has finished building everything.
        /// </summary>
        bool m_bTabsAndButtonsSetupDone = false;
        bool m_bTransactionScreenSelected = false;
        /// <summary>
        /// Written by DisplayHitTask on its background thread and read by setData on the UI thread.
        /// It is the hit's display name, or "No Hit" when the transaction has no hits.
        /// </summary>
        string m_sName = string.Empty;

        /// <summary>
        /// The current hit's data, loaded from the cache by setData. m_oImage is also read by
        /// imgHitPhotoClick, and setDataImageList replaces it with PNG bytes.
        /// </summary>
        string[] m_sDataPrompts;
        string[] m_sDataVals;
        int m_iNumDataItems;
        byte[] m_oImage;

        ProgressDialog m_oDispositionProgressDialog;
        /// <summary>
        /// Filled through ref parameters by ReviewStatusCommentList and passed to
        /// HistoricalDispositionsActivity as parallel arrays together with the row count.
        /// </summary>
        string[] m_sDispositionDateTimes;
        string[] m_sDispositionUserNames;
        string[] m_sDispositionDispositions;
        string[] m_sDispositionComments;
        int m_iDispotisionNumRows = 0;

        /// <summary>
        /// At most one task of each kind is referenced at a time. A new DisplayHitTask is always
        /// preceded by cancelling the old one, and the AdditionalSearchTask reference is cleared
        /// when that task ends so the timer can start the next one.
        /// </summary>
        DisplayHitTask m_oDisplayHitTask = null;
        AdditionalSearchTask m_oAdditionalSearchTask = null;

        /// <summary>
        /// Time of the last user activity, compared by the auto-logoff timer. Pushing it two hours
        /// ahead before opening another screen postpones the logoff. For example, with a 15-minute
        /// limit the timer cannot fire until 2 hours 15 minutes have passed.
        /// </summary>
        DateTime m_dLastActivity = DateTime.Now;

        /// <summary>
        /// Swipe state. The start point is recorded on Down, the gesture is classified once on the
        /// first Move beyond 25 px, and Up decides navigation from the horizontal distance.
        /// </summary>
        Boolean m_bSwipeDown = false;
        Boolean m_bSwipeVerical = false;
        Boolean m_bSwipeHorizontal = false;
        float m_fSwipe_X1 = 0;
        float m_fSwipe_Y1 = 0;
        float m_fSwipe_X2 = 0;
        float m_fSwipe_Y2 = 0;

        /// <summary>
        /// The auto-logoff and search timers call back on thread-pool threads. m_bAutoLogoff is
        /// returned to the caller in doFinish's result Intent.
        /// </summary>
        System.Threading.Timer m_oTimerAutoLogoff;
        System.Threading.Timer m_oTimerSearches;
        bool m_bTimerSearchesProcessing = false;
        bool m_bAutoLogoff = false;
        /// <summary>
        /// Sets up the screen in a fixed order: deserialize the transaction, read the configuration
        /// extras, find the views, prepare the FR probe photo, build the tabs through
        /// doScreenSetup, fill the landing fields, start the timers, then open the first tab with
        /// hits. Any failure shows an alert and returns, and the activity stays open.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                //add the action bar with back button as part of a parent activity
                //the action bar with back button will go back to the parent activity
                this.ActionBar.Title = Common.getAppName(this);
                // The Up button is routed through OnOptionsItemSelected to btnCancel_Click, so
                // leaving this way still gets the unsaved-disposition check.
                this.ActionBar.SetDisplayHomeAsUpEnabled(true);

                //load the layout
                SetContentView(Resource.Layout.TransactionLanding);

                //-----------------------------------------------------
                m_oAppPreferences = new AppPreferences(this);

                //-----------------------------------------------------
                m_sURL = Intent.GetStringExtra("URL");
                m_sUsername = Intent.GetStringExtra("Username");

                // The type chooses which extra holds the JSON and which log source is used. An
                // unknown type stops setup before tabs or timers exist, which leaves the screen
                // with only an alert.
                string sTransactionType = Intent.GetStringExtra("TransactionType");
                if (sTransactionType == "FP")
                {
                    m_oTransactionContainer = new TransactionContainer(JsonConvert.DeserializeObject<Transaction>(Intent.GetStringExtra("Transaction")), TransactionContainer.TransactionType.FP);
                    m_sLogSource = "FPS";
                }
                else if (sTransactionType == "FR")
                {
                    m_oTransactionContainer = new TransactionContainer(JsonConvert.DeserializeObject<TransactionFR>(Intent.GetStringExtra("TransactionFR")), TransactionContainer.TransactionType.FR);
                    m_sLogSource = "FRSU";
                }
                else if (sTransactionType == "Iris")
                {
                    m_oTransactionContainer = new TransactionContainer(JsonConvert.DeserializeObject<TransactionIris>(Intent.GetStringExtra("TransactionIris")), TransactionContainer.TransactionType.Iris);
                    m_sLogSource = "IRSU";
                }
                else
                {
                    Common.makeAlert(this, Common.getAppName(this), "No TransactionType found in Intent");
                    return;
                }

                if (m_oTransactionContainer == null)
                {
                    Common.makeAlert(this, Common.getAppName(this), "No Transaction found in Intent for TransactionContainer");
                    return;
                }

                // Null values are replaced with empty strings so the Equals comparisons in
                // btnCancel_Click and doFinish can be called on them.
                m_sLastDisposition = m_oTransactionContainer.getDisposition();
                if (m_sLastDisposition == null)
                    m_sLastDisposition = string.Empty;

                m_sLastDispositionComment = m_oTransactionContainer.getReviewComment();
                if (m_sLastDispositionComment == null)
                    m_sLastDispositionComment = string.Empty;


                Bundle data = this.Intent.Extras;
                m_sResultTypesColored = data.GetStringArray("ResultTypesColored");
                m_sResultTypesColoredPrompts = data.GetStringArray("ResultTypesColoredPrompts");
                m_sResultTypesColoredHitValues = data.GetStringArray("ResultTypesColoredHitValues");
                m_sResultTypesColoredNoHitValues = data.GetStringArray("ResultTypesColoredNoHitValues");
                m_sResultTypesColoredPossibleHitValues = data.GetStringArray("ResultTypesColoredPossibleHitValues");

                // The review-status configuration arrives as parallel arrays plus a count. A
                // missing count extra gives 0, and then no spinner choice can be matched to a
                // value.
                m_iReviewStatusVals = this.Intent.GetIntArrayExtra("ReviewStatusVals");
                m_sReviewStatusDescriptions = this.Intent.GetStringArrayExtra("ReviewStatusDescriptions");
                m_iNumReviewStatusValues = this.Intent.GetIntExtra("NumReviewStatusValues", 0);

                m_sResultTypes_TextBlobType = this.Intent.GetStringArrayListExtra("ResultTypes_TextBlobType");
                m_iSubResultTypesVals_ImageListType = this.Intent.GetIntegerArrayListExtra("SubResultTypesVals_ImageListType");
                // Missing list extras become empty lists, so the Contains checks in setData,
                // setDisplayHitsButtons and doTabSelect work without null checks.
                if (m_sResultTypes_TextBlobType == null)
                {
                    m_sResultTypes_TextBlobType = new List<string>
                    { };
                }
                if (m_iSubResultTypesVals_ImageListType == null)
                {
                    m_iSubResultTypesVals_ImageListType = new List<Java.Lang.Integer>
                    { };
                }
                //-----------------------------------------------------
                //get the screens layout objects
                m_oLayoutTransactionLanding = FindViewById<LinearLayout>(Resource.Id.linearLayoutTransactionLanding);
                m_oLayoutTransactionLandingTCN = FindViewById<LinearLayout>(Resource.Id.linearLayoutTransactionLandingTCN);
                m_oLayoutDisplayHits = FindViewById<LinearLayout>(Resource.Id.linearLayoutDisplayHits);

                m_svScrollViewTransactionLanding = FindViewById<ScrollView>(Resource.Id.scrollViewTransactionLanding);

                m_img1 = FindViewById<ImageView>(Resource.Id.imageTransactionLanding1);
                m_img2 = FindViewById<ImageView>(Resource.Id.imageTransactionLanding2);
                m_txtTransactionLandingDatePrintedPrompt = FindViewById<TextView>(Resource.Id.textViewTransactionLandingDatePrintedPrompt);
                m_txtTransactionLandingDatePrinted = FindViewById<TextView>(Resource.Id.textViewTransactionLandingDatePrinted);
                m_txtTransactionLandingTCNPrompt = FindViewById<TextView>(Resource.Id.textViewTransactionLandingTCNPrompt);
                m_txtTransactionLandingTCN = FindViewById<TextView>(Resource.Id.textViewTransactionLandingTCN);
                m_spinDispositionAction = FindViewById<Spinner>(Resource.Id.spinnerTransactionLandingDisposition);
                m_txtDispositionDescription = FindViewById<EditText>(Resource.Id.editTextTransactionLandingDisposition);
                m_btnOK = FindViewById<Button>(Resource.Id.btnOk);

                m_oLayoutAdditionalSearches = FindViewById<LinearLayout>(Resource.Id.linearLayoutAdditionalSearches);
                m_oLayoutAdditionalSearchesButtons = FindViewById<LinearLayout>(Resource.Id.linearLayoutAdditionalSearchesButtons);

                m_llDisplayHitsTopLayout = FindViewById<LinearLayout>(Resource.Id.linearLayoutDisplayHitsTop);
                m_llHitPhoto = FindViewById<LinearLayout>(Resource.Id.linearLayoutHitPhoto);
                m_txtHitPhotoLabel = FindViewById<TextView>(Resource.Id.textViewHitPhoto);
                m_imgHitPhoto = FindViewById<ImageView>(Resource.Id.imageViewHitPhoto);
                m_SpaceFR = FindViewById<Space>(Resource.Id.spaceFR);
                m_llProbePhoto = FindViewById<LinearLayout>(Resource.Id.linearLayoutProbePhoto);
                m_txtProbePhotoLabel = FindViewById<TextView>(Resource.Id.textViewProbePhoto);
                m_imgProbePhoto = FindViewById<ImageView>(Resource.Id.imageViewProbePhoto);
                m_llNameDatePrinted = FindViewById<LinearLayout>(Resource.Id.linearLayoutNameDatePrinted);
                m_llName = FindViewById<LinearLayout>(Resource.Id.linearLayoutName);
                m_txtNamePrompt = FindViewById<TextView>(Resource.Id.textViewNamePrompt);
                m_txtName = FindViewById<TextView>(Resource.Id.textViewName);
                m_llDatePrinted = FindViewById<LinearLayout>(Resource.Id.linearLayoutDatePrinted);
                m_txtDatePrintedPrompt = FindViewById<TextView>(Resource.Id.textViewDatePrintedPrompt);
                m_txtDatePrinted = FindViewById<TextView>(Resource.Id.textViewDatePrinted);
                m_pbProgressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
                m_svScrollView = FindViewById<ScrollView>(Resource.Id.scrollView);
                m_llDataControl = FindViewById<LinearLayout>(Resource.Id.linearLayoutDataControl);
                m_llHitControl = FindViewById<LinearLayout>(Resource.Id.linearLayoutHitControl);
                m_txtPrev = FindViewById<TextView>(Resource.Id.textViewPrev);
                m_txtHitCount = FindViewById<TextView>(Resource.Id.textViewLineNumber);
                m_txtNext = FindViewById<TextView>(Resource.Id.textViewNext);
                m_txtStatusMessage = FindViewById<TextView>(Resource.Id.textViewTransactionLanding);

                // Touching the status line repeats its current text in a short toast.
                m_txtStatusMessage.Touch += txtStatusMessageOnTouch;
                // Pressing Done on the keyboard in the comment field acts like a tap on OK.
                m_txtDispositionDescription.EditorAction += HandleEditorAction;

                var btnHistoricalDispositions = FindViewById<Button>(Resource.Id.buttonHistoricalDispositions);
                // The async lambda awaits the handler, so the handler's own try/catch/finally
                // deals with its errors and dismisses its progress dialog.
                btnHistoricalDispositions.Click += async (sender, e) => { await btnHistoricalDispositions_Click(); };

                //-----------------------------------------------------
                //do the basic screen setup
                m_bTransactionScreenSelected = true;
                m_bErrorTabSelected = false;
                // For FR transactions the name/date row is hidden, the probe photo is shown next
                // to the hit photo, and the hit is labelled "Candidate".
                if (m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR)
                {
                    Common.setVisible(this, m_llNameDatePrinted, false);
                    Common.setVisible(this, m_SpaceFR, true);
                    Common.setVisible(this, m_llProbePhoto, true);
                    Common.setVisible(this, m_txtProbePhotoLabel, true);
                    Common.setVisible(this, m_txtHitPhotoLabel, true);
                    Common.setText(this, m_txtHitPhotoLabel, "Candidate");
                    // The probe click handler is attached only when the image file exists. Each
                    // tap logs an "Image Zoom" entry before opening the full-screen view.
                    if (!string.IsNullOrEmpty(m_oTransactionContainer.getImg1FileName()))
                    {
                        var imgFileProbe = new Java.IO.File(m_oTransactionContainer.getImg1FileName());
                        if (imgFileProbe.Exists())
                        {
                            Bitmap myBitmap = BitmapFactory.DecodeFile(imgFileProbe.AbsolutePath);
                            Common.setBitmap(this, m_imgProbePhoto, myBitmap);
                            m_imgProbePhoto.Click += (a, b) =>
                            {
                                //Transaction Landing and Acknowledgement click logging goes here
                                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                                                       "Submission",
                                                                       m_sLogSource,
                                                                       Common.m_sLogSessionKey,
                                                                       m_oAppPreferences.getMachine(),
                                                                       m_oAppPreferences.getDeviceId(),
                                                                       Resources.GetString(Resource.String.AppInfo),
                                                                       m_sUsername,
                                                                       m_oTransactionContainer.getSearchKey(),
                                                                       string.Empty,
                                                                       0,
                                                                       DateTime.Now,
                                                                       "Image Zoom",
                                                                       "Probe"),
                                                        ref m_sLastError);
                                imgOnClick(m_oTransactionContainer.getImg1FileName(), "Probe");
                            };
                        }
                    }
                }

                // On this first call doScreenSetup builds the tabs and buttons, because
                // m_bTabsAndButtonsSetupDone is still false, and then shows the landing layout.
                if (doScreenSetup() != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    return;
                }
                Common.setText(this, m_txtTransactionLandingDatePrinted, Common.getFormattedDateValue(m_oTransactionContainer.getDTCaptured(), m_oAppPreferences.getDisplayYear()));
                Common.setText(this, m_txtTransactionLandingTCN, "");
                // Only the first TCN label and value are shown. The row is hidden when the
                // transaction has no TCNs.
                if (m_oTransactionContainer.getNumTCNs() == 0)
                {
                    Common.setVisible(this, m_oLayoutTransactionLandingTCN, false);
                }
                else
                {
                    Common.setVisible(this, m_oLayoutTransactionLandingTCN, true);
                    m_txtTransactionLandingTCNPrompt.SetText(m_oTransactionContainer.getTCNLabels()[0], TextView.BufferType.Normal);
                    m_txtTransactionLandingTCN.SetText(m_oTransactionContainer.getTCNs()[0], TextView.BufferType.Normal);
                }

                // The spinner lists the configured descriptions and preselects the stored
                // disposition. With no descriptions no adapter is set, so SelectedItem stays null
                // and both disposition checks treat the action as empty.
                List<string> sReviewStatusDescriptions = m_sReviewStatusDescriptions.ToList<string>();
                if (sReviewStatusDescriptions.Count > 0)
                {
                    ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, sReviewStatusDescriptions);
                    adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    m_spinDispositionAction.Adapter = adapter;
                    m_spinDispositionAction.SetSelection(((ArrayAdapter)m_spinDispositionAction.Adapter).GetPosition(m_sLastDisposition));
                }
                Common.setText(this, m_txtDispositionDescription, m_sLastDispositionComment);

                // An image view is hidden when there is no file name. When a name is given but the
                // file is missing, the view stays visible with no bitmap and no click handler.
                if (string.IsNullOrEmpty(m_oTransactionContainer.getImg1FileName()))
                {
                    Common.setVisible(this, m_img1, false);
                }
                else
                {
                    Common.setVisible(this, m_img1, true);

                    var imgFile1 = new Java.IO.File(m_oTransactionContainer.getImg1FileName());
                    if (imgFile1.Exists())
                    {
                        Bitmap myBitmap = BitmapFactory.DecodeFile(imgFile1.AbsolutePath);
                        Common.setBitmap(this, m_img1, myBitmap);
                        m_img1.Click += (a, b) =>
                        {
                            imgOnClick(m_oTransactionContainer.getImg1FileName(), m_oTransactionContainer.getImg1Label());
                        };
                    }
                }
                if (string.IsNullOrEmpty(m_oTransactionContainer.getImg2FileName()))
                {
                    Common.setVisible(this, m_img2, false);
                }
                else
                {
                    Common.setVisible(this, m_img2, true);

                    var imgFile2 = new Java.IO.File(m_oTransactionContainer.getImg2FileName());
                    if (imgFile2.Exists())
                    {
                        Bitmap myBitmap = BitmapFactory.DecodeFile(imgFile2.AbsolutePath);
                        Common.setBitmap(this, m_img2, myBitmap);
                        m_img2.Click += (a, b) =>
                        {
                            imgOnClick(m_oTransactionContainer.getImg2FileName(), m_oTransactionContainer.getImg2Label());
                        };
                    }
                }

                m_bImageDone = false;

                // Both scroll views forward their touches to OnTouchEvent, so swipes are detected
                // over scrolling content as well.
                m_svScrollViewTransactionLanding.SetOnTouchListener(this);
                m_svScrollView.SetOnTouchListener(this);

                Common.setText(this, m_txtName, "");
                // A transaction flagged as an error shows "Error" in the name field until a hit is
                // loaded.
                if (m_oTransactionContainer.getError())
                {
                    Common.setText(this, m_txtName, "Error");
                }
                Common.setText(this, m_txtDatePrinted, Common.getFormattedDateValue(m_oTransactionContainer.getDTCaptured(), m_oAppPreferences.getDisplayYear()));

                //Setup the AutoLogoff timer
                if (Common.m_iAutoLogoffMinutes > 0)
                { 
                    m_oTimerAutoLogoff = new System.Threading.Timer(TimerProcessAutoLogoff, null, 0, 10000);
                }

                // The search timer ticks every 2 seconds, starting at once, but it does nothing
                // until m_bTabsAndButtonsSetupDone is set.
                m_oTimerSearches = new System.Threading.Timer(TimerProcessSearches, null, 0, 2000);

                // The TabSelected handlers do nothing until setup is done, so any selection raised
                // while tabs were being added was ignored. This explicit selection runs after
                // setup and so goes through doTabSelect and opens the first tab with hits.
                if (m_oFirstHitScrollTab != null)
                {
                    m_oFirstHitScrollTab.Select();
                }
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return;
            }
        }
        /// <summary>
        /// Runs on a timer thread every 10 seconds. With a 15-minute limit and last activity at
        /// 10:00:00, at 10:15:10 the time 15 minutes earlier is 10:00:10, which is later than
        /// 10:00:00, so logoff starts. btnCancel_Click then runs on the UI thread and may show the
        /// save prompt or finish.
        /// </summary>
        private void TimerProcessAutoLogoff(object state)
        {
            // sDebug records how far the method got, so the error text says where it failed.
            string sDebug = "a";
            try
            {
                sDebug = "b";
                if (Common.m_iAutoLogoffMinutes > 0)
                {
                    if (DateTime.Now.AddMinutes(-1 * Common.m_iAutoLogoffMinutes) > m_dLastActivity)
                    {
                        m_bAutoLogoff = true;
                        RunOnUiThread(() => btnCancel_Click(null));
                    }
                }
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + sDebug + "): " + err.Message;
                return;
            }
        }
        /// <summary>
        /// Runs on a timer thread every 2 seconds. The flag only prevents overlapping ticks while a
        /// task is being created. Polls themselves do not overlap because a new
        /// AdditionalSearchTask starts only after the previous one has cleared its reference when
        /// it finished or was cancelled.
        /// </summary>
        private void TimerProcessSearches(object state)
        {
            string sDebug = "a";
            if (m_bTimerSearchesProcessing)
            {
                //if the previous processing hasn't completed yet then skip this execution
                return;
            }
            m_bTimerSearchesProcessing = true;
            try
            {
                sDebug = "c";
                // Polling waits for tab and button setup, because the task recolors
                // m_oAdditionalSearchButtons by index.
                if (m_bTabsAndButtonsSetupDone)
                {
                    if (m_oAdditionalSearchTask == null)
                    {
                        m_oAdditionalSearchTask = new AdditionalSearchTask(this);
                        m_oAdditionalSearchTask.Execute();
                    }
                }
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + sDebug + "): " + err.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                m_bTimerSearchesProcessing = false;
                return;
            }
            m_bTimerSearchesProcessing = false;
            return;
        }
        /// <summary>
        /// Handled stays false for other editor actions, so the default behaviour still applies to
        /// them.
        /// </summary>
        private void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            e.Handled = false;
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
            {
                // PerformClick runs the OK button's click handling, the same path as a tap.
                m_btnOK.PerformClick();
                e.Handled = true;
            }
        }
        //---------------------
        bool View.IOnTouchListener.OnTouch(View v, MotionEvent e)
        {
            return OnTouchEvent(e);
        }
        /// <summary>
        /// Detects horizontal swipes. For example: Down at x=100; a Move to x=130 with y changed by
        /// 10 counts as horizontal, because 30 &gt; 25 and 10 is not above 25. Up at x=400 gives
        /// 300 &gt; 250, left to right, so it shows the previous hit or the previous tab. The
        /// vertical test comes first, so a drag that moves over 25 px vertically first never
        /// navigates.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            int iSwipeMin = 250;
            int iSwipeDelta = 25;
            float fSwipe_X = 0;
            float fSwipe_Y = 0;
            try
            {
                // Any touch counts as activity for auto-logoff and hides the soft keyboard.
                m_dLastActivity = DateTime.Now;
                hideTheKeyboard(m_txtDispositionDescription);
                switch (e.ActionMasked)
                {

                    case MotionEventActions.Down:
                        {
                            m_fSwipe_X1 = e.GetX();
                            m_fSwipe_Y1 = e.GetY();
                            m_bSwipeDown = true;
                            m_bSwipeVerical = false;
                            m_bSwipeHorizontal = false;
                            break;
                        }
                    case MotionEventActions.Move:
                        {
                            m_fSwipe_X2 = e.GetX();
                            m_fSwipe_Y2 = e.GetY();

                            fSwipe_X = m_fSwipe_X2 - m_fSwipe_X1;
                            fSwipe_Y = m_fSwipe_Y2 - m_fSwipe_Y1;

                            // The direction is fixed by the first Move that passes 25 px and is
                            // not changed by later moves of the same gesture.
                            if (m_bSwipeDown && !m_bSwipeVerical && !m_bSwipeHorizontal)
                            {
                                if (Math.Abs(fSwipe_Y) > iSwipeDelta)
                                {
                                    //vertical (up/down)
                                    m_bSwipeVerical = true;
                                }
                                else if (Math.Abs(fSwipe_X) > iSwipeDelta)
                                {
                                    //horizontal (lf/rt)
                                    m_bSwipeHorizontal = true;
                                }
                            }
                            break;
                        }

                    case MotionEventActions.Up:
                        {
                            m_fSwipe_X2 = e.GetX();
                            m_fSwipe_Y2 = e.GetY();

                            fSwipe_X = m_fSwipe_X2 - m_fSwipe_X1;
                            m_bSwipeDown = false;

                            // Only gestures classified as horizontal and longer than 250 px
                            // navigate. Shorter or vertical ones fall through to the base
                            // handling.
                            if (m_bSwipeHorizontal && Math.Abs(fSwipe_X) > iSwipeMin)
                            {
                                //move left/right

                                if (m_fSwipe_X2 > m_fSwipe_X1)
                                {
                                    //left to right
                                    if (m_txtPrev.Enabled)
                                    {
                                        btnPrev_Click(null);
                                    }
                                    else
                                    {
                                        //go to tab to left
                                        for (int i = m_iSelectedScrollTabIndex - 1; i >= 0; --i)
                                        {
                                            m_oScrollTabs[i].Select();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    //right to left
                                    if (m_bTransactionScreenSelected)
                                    {
                                        //go to tab to right, skipping the transaction landing tab
                                        for (int i = m_iSelectedScrollTabIndex + 1; i < m_oScrollTabs.Count; i++)
                                        {
                                            if (!m_oScrollTabs[i].Tag.Equals("Transaction"))
                                            {
                                                m_oScrollTabs[i].Select();
                                                break;
                                            }
                                        }
                                    }
                                    else if (m_txtNext.Enabled)
                                    {
                                        btnNext_Click(null);
                                    }
                                    else
                                    {
                                        //go to tab to right, skipping the transaction landing tab
                                        for (int i = m_iSelectedScrollTabIndex + 1; i < m_oScrollTabs.Count; i++)
                                        {
                                            if (!m_oScrollTabs[i].Tag.Equals("Transaction"))
                                            {
                                                m_oScrollTabs[i].Select();
                                                break;
                                            }
                                        }
                                    }
                                }

                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                // The swipe logic only adds side effects; the base handler's result is still
                // returned.
                return base.OnTouchEvent(e);
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return base.OnTouchEvent(e);
            }
        }

        /// <summary>
        /// Opens DisplayImageActivity with the caption and the image bytes as Intent extras.
        /// Opening it counts as activity.
        /// </summary>
        private void imgOnClick(byte[] oData, string sText)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                Intent intent = new Intent(this, typeof(DisplayImageActivity));
                intent.PutExtra("Name", sText);
                intent.PutExtra("Image", oData);
                this.StartActivity(intent);
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (img.Click): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Loads the file through LoadAndResizeBitmap with 10000x10000 bounds, re-encodes it as PNG
        /// (the 100 quality value has no effect for PNG) and passes the bytes to the byte overload.
        /// </summary>
        private void imgOnClick(string sFileName, string sText)
        {
            try
            {


                Bitmap bm = Common.LoadAndResizeBitmap(sFileName, 10000, 10000);
                MemoryStream stream = new MemoryStream();
                bm.Compress(Bitmap.CompressFormat.Png, 100, stream);
                byte[] bArray = stream.ToArray();

                imgOnClick(bArray, sText);
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (img.Click): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Shows the given text in an alert. It is used to show the full hit name when the name
        /// field is tapped.
        /// </summary>
        private void txtOnClick(string sText)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                Common.makeAlert(this, Common.getAppName(this), sText);
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (txt.Click): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        private void txtNameClick(object sender, System.EventArgs e)
        {
            txtOnClick(m_sName);
        }
        /// <summary>
        /// Logs an "Image Zoom" entry labelled with the result type and m_iHitId, then shows the
        /// cached image. m_iHitId is the running number: with types A (2 hits) and B (3 hits), the
        /// first hit of B is logged as "B Hit #3".
        /// </summary>
        private void imgHitPhotoClick(object sender, System.EventArgs e)
        {
            m_dLastActivity = DateTime.Now;
            //Transaction Landing and Acknowledgement click logging goes here
            Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                                   "Submission",
                                                   m_sLogSource,
                                                   Common.m_sLogSessionKey,
                                                   m_oAppPreferences.getMachine(),
                                                   m_oAppPreferences.getDeviceId(),
                                                   Resources.GetString(Resource.String.AppInfo),
                                                   m_sUsername,
                                                   m_oTransactionContainer.getSearchKey(),
                                                   string.Empty,
                                                   0,
                                                   DateTime.Now,
                                                   "Image Zoom",
                                                   m_oTransactionContainer.getResultTypes()[m_iHitResultType] + " Hit #" + m_iHitId.ToString()),
                                    ref m_sLastError);
            //------------------
            imgOnClick(m_oImage, m_sName);
        }
        /// <summary>
        /// The hit number comes from the tag that setDataImageList put on the image cell. Hit n
        /// reads index n-1 of the image and caption arrays that DisplayHitTask filled. The log
        /// label uses the description of the sub-result tab that is currently selected.
        /// </summary>
        private void imgImageListPhotoClick(object sender, System.EventArgs e)
        {
            try
            {
                byte[] bData;
                int iNumHitWithinImageList = (int)((ImageView)sender).GetTag(Resource.String.ImageListHitId);
                m_dLastActivity = DateTime.Now;
                //Transaction Landing and Acknowledgement click logging goes here
                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                                       "Submission",
                                                       m_sLogSource,
                                                       Common.m_sLogSessionKey,
                                                       m_oAppPreferences.getMachine(),
                                                       m_oAppPreferences.getDeviceId(),
                                                       Resources.GetString(Resource.String.AppInfo),
                                                       m_sUsername,
                                                       m_oTransactionContainer.getSearchKey(),
                                                       string.Empty,
                                                       0,
                                                       DateTime.Now,
                                                       "Image Zoom",
                                                       m_oTransactionContainer.getSubResultTypesDescriptions()[m_iHitResultType] + " Hit #" + iNumHitWithinImageList.ToString()),
                                        ref m_sLastError);
                //------------------
                bData = m_oGridImages_Images[iNumHitWithinImageList - 1];
                imgOnClick(bData, m_sGridImages_Datas[iNumHitWithinImageList - 1]);
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        private void txtStatusMessageOnTouch(object sender, View.TouchEventArgs e)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                Common.makeToast(this, m_txtStatusMessage.Text, ToastLength.Short);
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Cancels any running fetch before moving, so a late result for the old hit cannot be
        /// drawn. setDisplayHitsButtons keeps Next disabled at the last hit of the current type,
        /// which keeps the increment in range.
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
                m_iHitId++;
                m_bImageDone = false;
                refreshHits();
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// The mirror of btnNext_Click. Prev is disabled at the first hit of the current type.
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
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// The Up button takes the same exit path as Back.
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
        //---------------------
        public override void OnBackPressed()
        {
            try
            {
                btnCancel_Click(null);
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Shows a progress dialog that cannot be cancelled, fetches the history, and opens
        /// HistoricalDispositionsActivity only when at least one row came back. The finally block
        /// dismisses the dialog on every path, including the early returns.
        /// </summary>
        private async Task btnHistoricalDispositions_Click()
        {
            try
            {
                ShowDispositionProgressDialog();
                // Reset so that a row count left over from an earlier fetch cannot make an empty
                // result look non-empty.
                m_iDispotisionNumRows = 0;
                if (await RetrieveHistoricalDispositionsAsync() != 0)
                {
                    //errors have been reported via LastError 
                    if (Common.isNetworkErrorMessage(m_sLastError))
                    {
                        m_sLastError = "Possible network error.  Details below:" + Environment.NewLine + Environment.NewLine + m_sLastError;
                    }
                    else
                    {
                        m_sLastError = "Error*: " + Environment.NewLine + m_sLastError;
                    }
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    return;
                }
                if (m_iDispotisionNumRows == 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), "No Dispositions found at server");
                    return;
                }
                Intent oIntent = new Intent(this, typeof(HistoricalDispositionsActivity));
                oIntent.PutExtra("URL", m_sURL);
                oIntent.PutExtra("Username", m_sUsername);
                oIntent.PutExtra("TransactionType", m_oTransactionContainer.getTransactionType());
                // ReferenceLoopHandling.Ignore makes Json.NET skip properties that would refer
                // back to an object already being serialized instead of throwing.
                oIntent.PutExtra("Transaction", JsonConvert.SerializeObject(m_oTransactionContainer.getTransaction(), new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
                oIntent.PutExtra("DateTimes", m_sDispositionDateTimes);
                oIntent.PutExtra("UserNames", m_sDispositionUserNames);
                oIntent.PutExtra("Dispositions", m_sDispositionDispositions);
                oIntent.PutExtra("Comments", m_sDispositionComments);
                oIntent.PutExtra("NumRows", m_iDispotisionNumRows);
                // Pushing the activity time two hours ahead keeps auto-logoff from firing while
                // the user is on the history screen.
                m_dLastActivity = DateTime.Now.AddHours(2.0);
                this.StartActivity(oIntent);
                return;
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, "Error", m_sLastError);
                return;
            }
            finally
            {
                m_oDispositionProgressDialog.Dismiss();
            }
        }
        /// <summary>
        /// A new dialog is created on every call and stored in the field, so the finally block of
        /// btnHistoricalDispositions_Click dismisses the one that was just shown.
        /// </summary>
        void ShowDispositionProgressDialog()
        {
            m_oDispositionProgressDialog = new ProgressDialog(this);
            m_oDispositionProgressDialog.SetMessage("Retrieving Dispositions from server ...");
            m_oDispositionProgressDialog.SetCancelable(false);
            m_oDispositionProgressDialog.Show();
        }
        /// <summary>
        /// Only the delay is awaited. After it, the ReviewStatusCommentList call of the service
        /// that matches the transaction type runs synchronously and fills the five disposition
        /// fields through ref parameters. Because &amp;&amp; short-circuits, only the service for
        /// the matching type is called. Returns 0 on success, or 1 with m_sLastError set.
        /// </summary>
        private async Task<int> RetrieveHistoricalDispositionsAsync()
        {
            try
            {
                //simulating network delay via added delay time -- 250ms should be OK
                await Task.Delay(250);
                if ((m_oTransactionContainer.Type == TransactionContainer.TransactionType.FP) &&
                       Common.g_oFPS.ReviewStatusCommentList(m_oTransactionContainer.getSearchKey(),
                                                             ref m_sDispositionDateTimes,
                                                             ref m_sDispositionUserNames,
                                                             ref m_sDispositionDispositions,
                                                             ref m_sDispositionComments,
                                                             ref m_iDispotisionNumRows) != 0)
                {
                    {
                        m_sLastError = Common.g_oFPS.LastError();
                        return 1;
                    }
                }
                if ((m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR) &&
                       Common.g_oFRSU.ReviewStatusCommentList(m_oTransactionContainer.getSearchKey(),
                                                             ref m_sDispositionDateTimes,
                                                             ref m_sDispositionUserNames,
                                                             ref m_sDispositionDispositions,
                                                             ref m_sDispositionComments,
                                                             ref m_iDispotisionNumRows) != 0)
                {
                    {
                        m_sLastError = Common.g_oFRSU.LastError();
                        return 1;
                    }
                }
                if ((m_oTransactionContainer.Type == TransactionContainer.TransactionType.Iris) &&
                       Common.g_oIRSU.ReviewStatusCommentList(m_oTransactionContainer.getSearchKey(),
                                                             ref m_sDispositionDateTimes,
                                                             ref m_sDispositionUserNames,
                                                             ref m_sDispositionDispositions,
                                                             ref m_sDispositionComments,
                                                             ref m_iDispotisionNumRows) != 0)
                {
                    {
                        m_sLastError = Common.g_oIRSU.LastError();
                        return 1;
                    }
                }

                return 0;
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
        }
        /// <summary>
        /// Saves and closes through doFinish(true). If validation fails, the alert shows the reason
        /// and the screen stays open.
        /// </summary>
        [Export("btnOK_Click")]
        public void btnOK_Click(View view)
        {
            try
            {
                if (doFinish(true) != 0)
                {
                    Common.makeAlert(this, "Error", m_sLastError);
                }
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }
        [Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            try
            {
                string sReviewStatusDescription = string.Empty;
                string sReviewComment = string.Empty;
                Boolean bReviewDifferent = false;

                // A spinner entry counts only if it matches one of the first
                // m_iNumReviewStatusValues descriptions exactly.
                if ((m_spinDispositionAction.SelectedItem != null) && (!string.IsNullOrWhiteSpace(m_spinDispositionAction.SelectedItem.ToString())))
                {
                    for (int i = 0; i < m_iNumReviewStatusValues; i++)
                    {
                        if (m_spinDispositionAction.SelectedItem.ToString() == m_sReviewStatusDescriptions[i])
                        {
                            sReviewStatusDescription = m_sReviewStatusDescriptions[i];
                            break;
                        }
                    }
                }
                if (!string.IsNullOrWhiteSpace(m_txtDispositionDescription.Text.ToString()))
                {
                    sReviewComment = m_txtDispositionDescription.Text.ToString();
                }
                // When both fields are blank the entry is not treated as a change, even if stored
                // values existed, so clearing both fields never triggers the prompt.
                if ((!string.IsNullOrWhiteSpace(sReviewStatusDescription)) || (!string.IsNullOrWhiteSpace(sReviewComment)))
                {
                    if ((!m_sLastDisposition.Equals(sReviewStatusDescription)) || (!m_sLastDispositionComment.Equals(sReviewComment)))
                    {
                        bReviewDifferent = true;
                    }
                }
                if (bReviewDifferent)
                {
                    Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                    builder.SetMessage("Save entered Disposition?");
                    builder.SetPositiveButton("Yes", (senderAlert, args) =>
                    {
                        m_btnOK.PerformClick();
                    });
                    builder.SetNegativeButton("No", (senderAlert, args) =>
                    {
                        if (doFinish(false) != 0)
                        {
                            Common.makeAlert(this, "Error", m_sLastError);
                            return;
                        }

                    });
                    builder.Show();
                }
                else
                {
                    if (doFinish(false) != 0)
                    {
                        Common.makeAlert(this, "Error", m_sLastError);
                    }
                }
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }
        /// <summary>
        /// With bSaveDisposition true it validates the entry and, if it changed, writes it into the
        /// container and marks it to be sent to the server. Then, whatever the flag, it serializes
        /// the transaction under the extra name for its type, adds AutoLogoff, sets Result.Ok and
        /// finishes. Returns 0, or 1 with m_sLastError set.
        /// </summary>
        private int doFinish(bool bSaveDisposition)
        {
            string sDebug = "a";
            string sReviewStatusDescription = string.Empty;
            int iReviewStatusVal = 0;
            string sReviewComment = string.Empty;
            try
            {
                Intent output = new Intent();

                if (bSaveDisposition)
                {
                    // The same lookup as btnCancel_Click, but this one also captures the numeric
                    // status value at the matching index.
                    if ((m_spinDispositionAction.SelectedItem != null) && (!string.IsNullOrWhiteSpace(m_spinDispositionAction.SelectedItem.ToString())))
                    {
                        for (int i = 0; i < m_iNumReviewStatusValues; i++)
                        {
                            if (m_spinDispositionAction.SelectedItem.ToString() == m_sReviewStatusDescriptions[i])
                            {
                                sReviewStatusDescription = m_sReviewStatusDescriptions[i];
                                iReviewStatusVal = m_iReviewStatusVals[i];
                                break;
                            }
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(m_txtDispositionDescription.Text.ToString()))
                    {
                        sReviewComment = m_txtDispositionDescription.Text.ToString();
                    }
                    // An action and a comment are both required once either is given. For example,
                    // action "X" with a blank comment returns 1 with the message below; both blank
                    // skips saving entirely.
                    if ((!string.IsNullOrWhiteSpace(sReviewStatusDescription)) || (!string.IsNullOrWhiteSpace(sReviewComment)))
                    {
                        if ((string.IsNullOrWhiteSpace(sReviewStatusDescription)) || (string.IsNullOrWhiteSpace(sReviewComment)))
                        {
                            m_sLastError = "Action and Comment are required to add a Disposition.";
                            return 1;
                        }
                        // Unchanged entries leave the container untouched, so
                        // setSendReviewToServer is set only when something new was entered.
                        if ((!m_sLastDisposition.Equals(sReviewStatusDescription)) || (!m_sLastDispositionComment.Equals(sReviewComment)))
                        {
                            m_oTransactionContainer.setReviewStatusVal(iReviewStatusVal);
                            m_oTransactionContainer.setDisposition(sReviewStatusDescription);
                            m_oTransactionContainer.setReviewComment(sReviewComment);
                            m_oTransactionContainer.setSendReviewToServer(true);
                        }
                    }
                }
                sDebug = "b";
                // Each type goes under the extra name that OnCreate read it from, so the caller
                // can read it back the same way.
                if (m_oTransactionContainer.Type == TransactionContainer.TransactionType.FP)
                {
                    sDebug = "ca";
                    output.PutExtra("Transaction", JsonConvert.SerializeObject(m_oTransactionContainer.getTransaction(), new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
                }
                if (m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR)
                {
                    sDebug = "cb";
                    output.PutExtra("TransactionFR", JsonConvert.SerializeObject(m_oTransactionContainer.getTransaction(), new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
                }
                if (m_oTransactionContainer.Type == TransactionContainer.TransactionType.Iris)
                {
                    sDebug = "cc";
                    output.PutExtra("TransactionIris", JsonConvert.SerializeObject(m_oTransactionContainer.getTransaction(), new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
                }
                sDebug = "d";
                output.PutExtra("AutoLogoff", m_bAutoLogoff);
                sDebug = "e";
                // Result.Ok is also returned when leaving without saving or on auto-logoff; the
                // caller reads the transaction and the AutoLogoff extra to tell these cases apart.
                SetResult(Result.Ok, output);
                Finish();
                return 0;
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + " - " + sDebug + "): " + err.Message;
                return 1;
            }
        }
        //-----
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
                if (m_oAdditionalSearchTask != null)
                {
                    m_oAdditionalSearchTask.Cancel(true);
                    m_oAdditionalSearchTask = null;
                }
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        /// <summary>
        /// Shows the current hit. It cancels any running fetch, resets the photo to a placeholder,
        /// clears the name, shows the progress bar, updates the navigation controls, clears the
        /// data container, and starts a DisplayHitTask for the current key, type and hit id.
        /// </summary>
        private void refreshHits()
        {
            try
            {
                //reset the activity timeout for this transaction
                m_dLastActivity = DateTime.Now;

                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }

                Common.setVisibleInvisible(this, m_imgHitPhoto, false);
                m_imgHitPhoto.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.ic_menu_gallery_h220));
                Common.setText(this, m_txtName, string.Empty);
                Common.setVisible(this, m_txtHitCount, false);
                Common.setVisible(this, m_pbProgressBar, true);
                setDisplayHitsButtons();
                // Error tabs and regular tabs start from an empty container. On image-list tabs it
                // is cleared only for hit 1, so hits 2 to n are appended to the same grid as
                // OnPostExecute loads them one after another.
                if (m_bErrorTabSelected)
                {
                    if (m_llDataControl.ChildCount > 0)
                    {
                        m_llDataControl.RemoveAllViews();
                    }
                }
                else
                {
                    if (m_bSubResultTypeImageListTypeSelected)
                    {
                        if ((m_iHitId == 1) && (m_llDataControl.ChildCount > 0))
                        {
                            m_llDataControl.RemoveAllViews();
                        }
                    }
                    else if (m_llDataControl.ChildCount > 0)
                    {
                        m_llDataControl.RemoveAllViews();
                    }
                }


                // The task receives the key, type and hit id as they are now. Later changes to
                // these fields do not change what it fetches, and OnPostExecute compares its own
                // hit id with m_iHitId.
                m_oDisplayHitTask = new DisplayHitTask(this, getCurrentCacheKey(), m_iHitResultType, m_iHitId);
                m_oDisplayHitTask.Execute();

            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeToast(this, m_sLastError, ToastLength.Short);
            }
        }
        /// <summary>
        /// The cache key is the search key (the sub-result's search key on additional tabs)
        /// followed by the hit id. For example, key "K" and hit 12 give "K12".
        /// </summary>
        private String getCurrentCacheKey()
        {
            return (m_bAdditionalTabSelected ? m_oTransactionContainer.getSubResultTypesSearchKeys()[m_iHitResultType] : m_oTransactionContainer.getSearchKey()) + m_iHitId.ToString();
        }
        /// <summary>
        /// Works out which running hit ids belong to the current result type. For example, with
        /// NumHits [2,3,0] and type 1: iStart=1+2=3 and iEnd=1+2+3=6, so the ids are 3 to 5. Next
        /// is enabled for ids below 5 and Prev for ids above 3, and id 4 is shown as "Hit 2 of 3".
        /// </summary>
        private void setDisplayHitsButtons()
        {
            string sResultType = string.Empty;
            int iNumHits = 0;
            int iStart = 0;
            int iEnd = 0;
            int iHits = 0;

            try
            {
                // Additional tabs show only the sub-result description. Next and Prev are disabled
                // and hidden there, because those hits load one after another into the grid.
                if (m_bAdditionalTabSelected)
                {
                    sResultType = m_oTransactionContainer.getSubResultTypesDescriptions()[m_iHitResultType];
                    iNumHits = m_oTransactionContainer.getSubResultTypesNumHits()[m_iHitResultType];
                    iStart = 1;
                    iEnd = iStart + iNumHits;
                    iHits = iNumHits;
                    Common.setText(this, m_txtHitCount, sResultType);
                    Common.setEnabled(this, m_txtNext, false);
                    Common.setVisibleInvisible(this, m_txtNext, false);
                    Common.setEnabled(this, m_txtPrev, false);
                    Common.setVisibleInvisible(this, m_txtPrev, false);
                }
                else
                {
                    sResultType = m_oTransactionContainer.getResultTypes()[m_iHitResultType];
                    iNumHits = m_oTransactionContainer.getNumHits()[m_iHitResultType];
                    iStart = 1;
                    iEnd = 1;
                    // Types before the current one move both bounds forward by their hit counts;
                    // the current type moves only iEnd, so iEnd-1 is its last running id.
                    for (int i = 0; i < m_oTransactionContainer.getResultTypes().Length; i++)
                    {
                        if (i < m_iHitResultType)
                        {
                            iStart += m_oTransactionContainer.getNumHits()[i];
                            iEnd += m_oTransactionContainer.getNumHits()[i];
                        }
                        else if (i == m_iHitResultType)
                        {
                            iEnd += m_oTransactionContainer.getNumHits()[i];
                        }
                    }
                    iHits = iEnd - iStart;
                    if (iHits > 0)
                    {
                        Common.setEnabled(this, m_txtNext, (m_iHitId < iEnd - 1));
                        Common.setVisibleInvisible(this, m_txtNext, m_txtNext.Enabled);
                        Common.setEnabled(this, m_txtPrev, m_iHitId > iStart);
                        Common.setVisibleInvisible(this, m_txtPrev, m_txtPrev.Enabled);
                        // A single hit shows just the type name, or "FR Candidate", with no "n of
                        // m".
                        if (iHits == 1)
                        {
                            if (m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR)
                            {
                                Common.setText(this, m_txtHitCount, "FR Candidate");
                            }
                            else
                            {
                                Common.setText(this, m_txtHitCount, sResultType);
                            }
                        }
                        else
                        {
                            if (m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR)
                            {
                                Common.setText(this, m_txtHitCount, sResultType + ": Candidate " + (m_iHitId - iStart + 1).ToString() + " of " + iNumHits.ToString());
                            }
                            else
                            {
                                Common.setText(this, m_txtHitCount, sResultType + ": Hit " + (m_iHitId - iStart + 1).ToString() + " of " + iNumHits.ToString());
                            }
                        }
                    }
                    else
                    {
                        // With no hits the text depends on the state: "Waiting for Response" while
                        // the response is incomplete, and "No Hit" once it is complete and the
                        // transaction's total hit count is zero.
                        if (!m_oTransactionContainer.getResponseComplete())
                        {
                            Common.setText(this, m_txtName, "Waiting for Response");
                            Common.setEnabled(this, m_txtNext, false);
                            Common.setEnabled(this, m_txtPrev, false);
                            Common.setText(this, m_txtHitCount, "Waiting for Response");
                        }
                        else
                        {
                            if (m_oTransactionContainer.getTotalHitCount() == 0)
                            {
                                Common.setText(this, m_txtName, "No Hit");
                                Common.setEnabled(this, m_txtNext, false);
                                Common.setEnabled(this, m_txtPrev, false);
                                Common.setText(this, m_txtHitCount, "No Hit");
                            }
                        }

                    }
                }
                // The photo/name area is shown only on regular tabs whose type is not a text-blob
                // type.
                Common.setVisible(this, m_llDisplayHitsTopLayout, ((!m_sResultTypes_TextBlobType.Contains(sResultType)) && (!m_bAdditionalTabSelected)));
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeToast(this, m_sLastError, ToastLength.Short);
            }
        }
        /// <summary>
        /// Draws the current hit from the cache. It loads the hit into the m_sData fields and hands
        /// image-list tabs to setDataImageList. Otherwise it sets the name field and the photo,
        /// rebuilds m_llDataControl with one group of views per data item, and returns 0, or 1 with
        /// m_sLastError set.
        /// </summary>
        private int setData()
        {
            string sResultType = string.Empty;
            string Delimiter = Environment.NewLine;

            string sData_Name = m_sName;
            string sDisplayDataName = "";
            string sDisplayDataValue = "";
            LinearLayout oOuterLayout;
            TextView oNewTextViewPrompt;
            TextView oNewTextViewValue;
            byte[] oImageByteArray = new byte[0];
            bool bCached = false;
            int iPadding = 0;
            int iRetrieveResult = 0;

            try
            {
                // The cache is read with the same key that refreshHits gave the task, so setData
                // shows what that task stored.
                iRetrieveResult = RetrieveCachedHit("setData", getCurrentCacheKey(), out bCached, out m_sDataPrompts, out m_sDataVals, out m_iNumDataItems, out m_oImage);
                if (iRetrieveResult != 0)
                {
                    m_sLastError = "Cache Retrieve Error: " + m_sLastError;
                    return iRetrieveResult;
                }
                if (!bCached)
                {
                    m_sLastError = "Cache Retrieve Error: Record info not found in local cache; please refresh.";
                    return iRetrieveResult;
                }
                if (m_bAdditionalTabSelected)
                {
                    if (m_bSubResultTypeImageListTypeSelected)
                    {
                        return setDataImageList();
                    }
                    else
                    {
                        m_sLastError = "Unhandled additional search tab selected: " + sResultType + Environment.NewLine + Environment.NewLine + "Check configuration.";
                        return 1;
                    }
                }
                sResultType = m_oTransactionContainer.getResultTypes()[m_iHitResultType];
                if (string.IsNullOrEmpty(sData_Name))
                {
                    sData_Name = "Unknown";
                }
                setDisplayHitsButtons();
                Common.setText(this, m_txtName, sData_Name);
                // The old handler is detached before anything may be attached, so only one name
                // handler exists at a time. An "Unknown" name gets none.
                if (m_bNameClickHandlerDone)
                {
                    m_txtName.Click -= txtNameClick;
                    m_bNameClickHandlerDone = false;
                }
                if (!sData_Name.Equals("Unknown"))
                {
                    m_txtName.Click += txtNameClick;
                    m_bNameClickHandlerDone = true;
                }

                if (m_bHitImageClickHandlerDone)
                {
                    m_imgHitPhoto.Click -= imgHitPhotoClick;
                    m_bHitImageClickHandlerDone = false;
                }
                m_imgHitPhoto.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.ic_menu_gallery_h220));
                // Images of two bytes or fewer are treated as absent and the placeholder stays.
                // Others are resized, re-encoded to PNG and decoded for display, while m_oImage
                // keeps the original bytes used for zooming.
                if ((m_oImage != null) && (m_oImage.Length > 2))
                {
                    Bitmap bm = Common.LoadAndResizeBitmap(m_oImage, 10000, 10000);
                    MemoryStream stream = new MemoryStream();
                    bm.Compress(Bitmap.CompressFormat.Png, 100, stream);
                    oImageByteArray = stream.ToArray();

                    Bitmap hitphoto = BitmapFactory.DecodeByteArray(oImageByteArray, 0, oImageByteArray.Length);
                    Common.setBitmap(this, m_imgHitPhoto, hitphoto);
                    
                    m_imgHitPhoto.SetScaleType(ImageView.ScaleType.FitCenter);
                    m_imgHitPhoto.Click += imgHitPhotoClick;
                    m_bHitImageClickHandlerDone = true;
                }
                Common.setVisibleInvisible(this, m_imgHitPhoto, true);


                if (m_llDataControl.ChildCount > 0)
                {
                    m_llDataControl.RemoveAllViews();
                }
                // Each item is drawn one of three ways: as a text-blob row for configured types,
                // as a tappable row for values containing line breaks, or as a bold prompt over an
                // indented value.
                for (int i = 0; i < m_iNumDataItems; i++)
                {
                    sDisplayDataName = m_sDataPrompts[i].Replace(":", "");
                    sDisplayDataValue = m_sDataVals[i];

                    if (m_sResultTypes_TextBlobType.Contains(sResultType))
                    {
                        // The heading is left out only for a single item whose prompt, with colons
                        // removed, equals the type name. For example, type "Notes" with one item
                        // "Notes:" shows just the value, without indent.
                        if ((m_iNumDataItems > 1) || (!sDisplayDataName.Equals(sResultType, StringComparison.InvariantCultureIgnoreCase)))
                        {
                            oNewTextViewPrompt = new TextView(this);
                            Common.setText(this, oNewTextViewPrompt, sDisplayDataName);
                            oNewTextViewPrompt.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                            oNewTextViewPrompt.SetPadding(0, 0, 0, 0);
                            oNewTextViewPrompt.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                            oNewTextViewPrompt.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
                            m_llDataControl.AddView(oNewTextViewPrompt);
                            iPadding = 20;
                        }
                        else
                        {
                            iPadding = 0;
                        }
                        oNewTextViewValue = new TextView(this);
                        Common.setText(this, oNewTextViewValue, sDisplayDataValue);
                        oNewTextViewValue.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                        oNewTextViewValue.SetPadding(iPadding, 0, 0, 10);
                        oNewTextViewValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                        m_llDataControl.AddView(oNewTextViewValue);
                    }
                    else if (sDisplayDataValue.Contains(Delimiter))
                    {
                        //multi-line values open in their own screen
                        oOuterLayout = new LinearLayout(this);
                        oOuterLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                        oOuterLayout.Orientation = Orientation.Horizontal;
                        // The title and text travel as view tags because sDisplayDataName and
                        // sDisplayDataValue are declared outside the loop; a lambda capturing them
                        // would see the last item's values.
                        oOuterLayout.SetTag(Resource.String.PopUpName, sDisplayDataName);
                        oOuterLayout.SetTag(Resource.String.PopUpText, sDisplayDataValue);
                        oOuterLayout.Clickable = true;
                        oOuterLayout.SetPadding(50, 30, 50, 40);
                        oOuterLayout.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorAppLightBlue));

                        oNewTextViewPrompt = new TextView(this);
                        Common.setText(this, oNewTextViewPrompt, sDisplayDataName);
                        oNewTextViewPrompt.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                        oNewTextViewPrompt.SetTextColor(Common.getColor(Resources, Resource.Color.colorFontBlue));
                        oNewTextViewPrompt.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);

                        oNewTextViewValue = new TextView(this);
                        Common.setText(this, oNewTextViewValue, ">");
                        oNewTextViewValue.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                        oNewTextViewValue.SetTextColor(Common.getColor(Resources, Resource.Color.colorFontBlue));
                        oNewTextViewValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                        oNewTextViewValue.Gravity = GravityFlags.Right;

                        oOuterLayout.Click += (sender, e) =>
                        {
                            LinearLayout oClickedLayout = sender as LinearLayout;
                            Intent intent = new Intent(this, typeof(TextBlobActivity));
                            intent.PutExtra("Title", (string)oClickedLayout.GetTag(Resource.String.PopUpName));
                            intent.PutExtra("TextBlob", (string)oClickedLayout.GetTag(Resource.String.PopUpText));
                            this.StartActivity(intent);
                        };

                        oOuterLayout.AddView(oNewTextViewPrompt);
                        oOuterLayout.AddView(oNewTextViewValue);
                        m_llDataControl.AddView(oOuterLayout);
                    }
                    else
                    {
                        //Add name/value to display
                        if (((m_oTransactionContainer.Type != TransactionContainer.TransactionType.FR) && ((sDisplayDataName.Equals("Name", StringComparison.InvariantCultureIgnoreCase)) || (sDisplayDataName.Equals("Name:", StringComparison.InvariantCultureIgnoreCase)))) == false)
                        {
                            oNewTextViewPrompt = new TextView(this);
                            Common.setText(this, oNewTextViewPrompt, sDisplayDataName);
                            oNewTextViewPrompt.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                            oNewTextViewPrompt.SetPadding(0, 0, 0, 0);
                            oNewTextViewPrompt.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                            oNewTextViewPrompt.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
                            m_llDataControl.AddView(oNewTextViewPrompt);

                            oNewTextViewValue = new TextView(this);
                            Common.setText(this, oNewTextViewValue, sDisplayDataValue);
                            oNewTextViewValue.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                            oNewTextViewValue.SetPadding(20, 0, 0, 5);
                            oNewTextViewValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                            oNewTextViewValue.Clickable = true;
                            m_llDataControl.AddView(oNewTextViewValue);

                            //Setup Colors of ResultData
                            if (m_sResultTypesColoredPrompts.Contains(sDisplayDataName.Replace(":", ""), StringComparer.InvariantCultureIgnoreCase))
                            {
                                if (m_sResultTypesColoredHitValues.Contains(sDisplayDataValue, StringComparer.InvariantCultureIgnoreCase))
                                {
                                    oNewTextViewValue.SetBackgroundColor(Common.getColor(Resources, Resource.Color.control_hit));
                                }

                                if (m_sResultTypesColoredNoHitValues.Contains(sDisplayDataValue, StringComparer.InvariantCultureIgnoreCase))
                                {
                                    oNewTextViewValue.SetBackgroundColor(Common.getColor(Resources, Resource.Color.control_nohit));
                                }

                                if (m_sResultTypesColoredPossibleHitValues.Contains(sDisplayDataValue, StringComparer.InvariantCultureIgnoreCase))
                                {
                                    oNewTextViewValue.SetBackgroundColor(Common.getColor(Resources, Resource.Color.control_possiblehit));
                                }

                                if (sDisplayDataValue.Equals("TIMEOUT", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    oNewTextViewValue.SetBackgroundColor(Common.getColor(Resources, Resource.Color.control_possiblehit));
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Adds the current hit's image to a grid. If the hit has no group-number pair nothing is
        /// drawn and 0 is returned. A new group starts a dark-blue block with the hit's other pairs
        /// as text above a three-column grid; a hit in the same group as the last one reuses that
        /// grid.
        /// </summary>
        private int setDataImageList()
        {
            string Delimiter = Environment.NewLine;

            string sDisplayDataName = "";
            string sDisplayDataValue = "";

            int iOuterLayoutCounter = -1;
            LinearLayout oOuterLayout;
            GridLayout oGrid;
            LinearLayout.LayoutParams oLayoutParams;
            TextView oNewTextViewValue;
            ImageView oNewCellImage;
            LinearLayout.LayoutParams oNewCellLayoutParams;
            Boolean bPhotoGot = false;
            byte[] oImageByteArray = new byte[0];

            try
            {
                iOuterLayoutCounter = -1;
                // If several items carry the group key, the last one wins.
                for (int i = 0; i < m_iNumDataItems; i++)
                {
                    sDisplayDataName = m_sDataPrompts[i];
                    sDisplayDataValue = m_sDataVals[i];
                    if (sDisplayDataName.Equals(RECORDGROUPNUMKEYTEXT))
                    {
                        // int.Parse throws on a non-numeric value; the catch below turns that into
                        // a return of 1.
                        iOuterLayoutCounter = int.Parse(sDisplayDataValue);
                    }
                }
                if (iOuterLayoutCounter < 0)
                {
                    return 0;
                }
                // A new block is started unless the previous hit was in the same non-zero group.
                // For example, hits 1 and 2 in group 5 share a block and hit 3 in group 6 starts a
                // new one. Hits in group 0 always get their own block, because a group of 0 never
                // matches the reuse test.
                if ((m_iRecordGroupNum_LastHit > 0) && (m_iRecordGroupNum_LastHit == iOuterLayoutCounter))
                {
                    oGrid = m_oGridImages_LastHit;
                }
                else
                {
                    //start a new Grid
                    oOuterLayout = new LinearLayout(this);
                    oLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                    oLayoutParams.SetMargins(0, 0, 0, 25);
                    oOuterLayout.LayoutParameters = oLayoutParams;
                    oOuterLayout.Orientation = Orientation.Vertical;
                    oOuterLayout.SetPadding(0, 0, 0, 0);
                    oOuterLayout.SetBackgroundColor(Common.getColor(Resources, Resource.Color.tblRow_darkBlue));
                    LinearLayout oInnerLayout = new LinearLayout(this);
                    oLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                    oLayoutParams.SetMargins(0, 0, 0, 0);
                    oInnerLayout.LayoutParameters = oLayoutParams;
                    oInnerLayout.Orientation = Orientation.Vertical;
                    oInnerLayout.SetPadding(0, 0, 0, 0);
                    oOuterLayout.AddView(oInnerLayout);

                    for (int i = 0; i < m_iNumDataItems; i++)
                    {
                        sDisplayDataName = m_sDataPrompts[i];
                        sDisplayDataValue = m_sDataVals[i];
                        if (!sDisplayDataName.Equals(RECORDGROUPNUMKEYTEXT))
                        {
                            oNewTextViewValue = new TextView(this);
                            Common.setText(this, oNewTextViewValue, sDisplayDataName + " " + sDisplayDataValue);
                            oNewTextViewValue.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                            oNewTextViewValue.SetPadding(0, 0, 0, 0);
                            oNewTextViewValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                            oInnerLayout.AddView(oNewTextViewValue);
                        }
                    }
                    oGrid = new GridLayout(this);
                    oLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                    oLayoutParams.SetMargins(10, 0, 0, 5);
                    oGrid.LayoutParameters = oLayoutParams;
                    oGrid.UseDefaultMargins = true;
                    oGrid.ColumnCount = 3;
                    oGrid.RowCount = 1;
                    oGrid.SetPadding(0, 0, 0, 0);

                    oOuterLayout.AddView(oGrid);

                     m_oGridImages_LastHit = oGrid;
                    
                    m_llDataControl.AddView(oOuterLayout);
                }
                m_iRecordGroupNum_LastHit = iOuterLayoutCounter;
                //Add this hit's photo to the grid
                oNewCellImage = new ImageView(this);
                // Every cell is 330x400 px. The tag holds the hit id so imgImageListPhotoClick can
                // find the image and caption for that cell.
                oNewCellLayoutParams = new LinearLayout.LayoutParams(330, 400);
                oNewCellLayoutParams.SetMargins(0, 0, 0, 0);
                oNewCellImage.LayoutParameters = oNewCellLayoutParams;
                oNewCellImage.SetPadding(0, 0, 0, 20);
                oNewCellImage.SetScaleType(ImageView.ScaleType.FitCenter);
                oNewCellImage.SetTag(Resource.String.ImageListHitId, m_iHitId);
                if ((m_oImage != null) && (m_oImage.Length > 2))
                {
                    bPhotoGot = true;

                    Bitmap bm = Common.LoadAndResizeBitmap(m_oImage, 10000, 10000);
                    MemoryStream stream = new MemoryStream();
                    bm.Compress(Bitmap.CompressFormat.Png, 100, stream);
                    oImageByteArray = stream.ToArray();
                    // m_oImage is replaced by the PNG bytes. The zoom path uses
                    // m_oGridImages_Images, which holds the bytes as DisplayHitTask received them.
                    m_oImage = oImageByteArray;

                    Bitmap hitphoto = BitmapFactory.DecodeByteArray(m_oImage, 0, m_oImage.Length);
                    Common.setBitmap(this, oNewCellImage, hitphoto);

                    oNewCellImage.SetScaleType(ImageView.ScaleType.FitCenter);
                    oNewCellImage.Click += imgImageListPhotoClick;
                }
                if (!bPhotoGot)
                {
                    oNewCellImage.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.ic_menu_gallery_h220));
                }
                // A row is added whenever the child count is a non-zero multiple of three. For
                // example: 3 children give RowCount 2 before the fourth image, and 6 give 3 before
                // the seventh.
                if (oGrid.ChildCount >= oGrid.ColumnCount)
                {
                    if (oGrid.ChildCount % oGrid.ColumnCount == 0)
                    {
                        oGrid.RowCount += 1;
                    }
                }

                oGrid.AddView(oNewCellImage);
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Shows m_sLastError under an "ERROR" heading with the result type as the label, and hides
        /// the photo/name area. The views are appended, relying on refreshHits having cleared the
        /// container for error tabs.
        /// </summary>
        private void setError()
        {
            try
            {
                Common.setVisible(this, m_llDisplayHitsTopLayout, false);
                Common.setText(this, m_txtHitCount, m_sErrorTabResultType);

                var oNewTextViewPrompt = new TextView(this);
                Common.setText(this, oNewTextViewPrompt, "ERROR");
                oNewTextViewPrompt.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                oNewTextViewPrompt.SetPadding(0, 0, 0, 0);
                oNewTextViewPrompt.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                oNewTextViewPrompt.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
                m_llDataControl.AddView(oNewTextViewPrompt);

                var oNewTextViewValue = new TextView(this);
                Common.setText(this, oNewTextViewValue, m_sLastError);
                oNewTextViewValue.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                oNewTextViewValue.SetPadding(20, 0, 0, 10);
                oNewTextViewValue.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                m_llDataControl.AddView(oNewTextViewValue);
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeToast(this, m_sLastError, ToastLength.Short);
            }
        }

        //---------------------
        private int ClearCache()
        {
            try
            {
                m_sCacheKeys.Clear();
                m_sCacheDataPrompts.Clear();
                m_sCacheDataVals.Clear();
                m_iCacheNumDataItems.Clear();
                m_oCacheImages.Clear();
                return 0;
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
        }
        /// <summary>
        /// Replacing an existing key removes it from all five collections first, because
        /// Dictionary.Add throws on a duplicate key. The replaced key then moves to the end of the
        /// key list.
        /// </summary>
        private int CacheHit(string sKey, string[] sDataPrompts, string[] sDataVals, int iNumDataItems, byte[] oImage)
        {
            try
            {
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
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
        }
        /// <summary>
        /// The outputs are preset so that a miss returns bCached false with null arrays, a zero
        /// count and a zero return code. Membership is decided by the key list; a key found in the
        /// list is then read from each dictionary with TryGetValue.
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
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
        }

        //---------------------
        private int doScreenSetup()
        {
            try
            {
                int iRetVal = 0;
                m_dLastActivity = DateTime.Now;
                if (!m_bTabsAndButtonsSetupDone)
                {
                    ActionBar.NavigationMode = ActionBarNavigationMode.Tabs;
                    iRetVal = doTabsAndButtonsSetup();
                    if (iRetVal != 0)
                    {
                        return iRetVal;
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
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
        }
        /// <summary>
        /// Tags are "Transaction", the result type index as a string, or "Additional" plus the
        /// sub-result index; doTabSelect parses them back. The first tab added becomes the selected
        /// tab at index 0. Only tabs with iNumHits &gt; 0 can become the first hit tab, and callers
        /// pass -1 for Transaction and additional tabs.
        /// </summary>
        private int addTab(String sTag, string sText, int iNumHits)
        {
            try
            {
                ActionBar.Tab oNewTab = ActionBar.NewTab();
                oNewTab.SetTag(sTag);
                oNewTab.SetText(sText);
                oNewTab.TabSelected += (sender, args) =>
                {
                    // Selections raised while the tabs are being built are ignored; after setup
                    // every selection goes through doTabSelect.
                    if (m_bTabsAndButtonsSetupDone)
                    {
                        hideTheKeyboard(m_txtDispositionDescription);
                        if (doTabSelect(((ActionBar.Tab)sender).Tag.ToString()) != 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                        }
                    }
                };
                ActionBar.AddTab(oNewTab);
                m_oScrollTabs.Add(oNewTab);
                if ((iNumHits > 0) && (m_oFirstHitScrollTab == null))
                {
                    m_oFirstHitScrollTab = oNewTab;
                }
                if (m_oSelectedScrollTab == null)
                {
                    m_oSelectedScrollTab = oNewTab;
                    m_iSelectedScrollTabIndex = 0;
                }
                return 0;
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
        }
        /// <summary>
        /// Hides the soft keyboard using the given view's window token. Failures are reported in a
        /// toast, so a missing keyboard never interrupts navigation.
        /// </summary>
        private void hideTheKeyboard(View oView)
        {
            try
            {
                var oIM = (Android.Views.InputMethods.InputMethodManager)GetSystemService(Context.InputMethodService);
                oIM.HideSoftInputFromWindow(oView.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeToastSelvidor(this, m_sLastError, ToastLength.Short);
            }
        }
        /// <summary>
        /// Adds button iNumSubResultType, tagged with its sub-result value, coloured by its current
        /// state and separated from the one before by a 25x25 space. The click lambda captures the
        /// method parameter, so each button keeps its own index. A tab is also added when the
        /// sub-search already finished with hits.
        /// </summary>
        private int addAdditionalSearchButton(int iNumSubResultType)
        {
            try
            {
                Button oButton = null;
                int iRetVal = 0;
                oButton = new Button(this);
                oButton.Tag = m_oTransactionContainer.getSubResultTypesVals()[iNumSubResultType].ToString();
                Common.setText(this, oButton, m_oTransactionContainer.getSubResultTypesDescriptions()[iNumSubResultType]);
                setAdditionalButtonColor(oButton, iNumSubResultType);
                oButton.SetPadding(20, 20, 20, 20);
                oButton.Gravity = GravityFlags.Center;
                oButton.SetLines(1);
                FrameLayout.LayoutParams layoutParams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                oButton.LayoutParameters = layoutParams;
                oButton.Click += (sender, e) =>
                {
                    // Clicks are ignored while the buttons are being rebuilt.
                    if (m_bTabsAndButtonsSetupDone)
                    {
                        if (doAdditionalButtonClick(iNumSubResultType) != 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                        }
                    }
                };
                if (m_oAdditionalSearchButtons.Count > 0)
                {
                    Space oSpace = new Space(this);
                    FrameLayout.LayoutParams oParams = new FrameLayout.LayoutParams(25, 25);
                    oSpace.LayoutParameters = oParams;
                    m_oLayoutAdditionalSearchesButtons.AddView(oSpace);
                }
                m_oLayoutAdditionalSearchesButtons.AddView(oButton);
                m_oAdditionalSearchButtons.Add(oButton);

                if ((m_oTransactionContainer.getSubResultTypesSuccess()[iNumSubResultType]) &&
                    (m_oTransactionContainer.getSubResultTypesSearched()[iNumSubResultType]) &&
                    (!m_oTransactionContainer.getSubResultTypesPending()[iNumSubResultType]) &&
                    (m_oTransactionContainer.getSubResultTypesNumHits()[iNumSubResultType] > 0))
                {
                    //add tab to scroll as results are here
                    iRetVal = addTab("Additional" + iNumSubResultType.ToString(), m_oTransactionContainer.getSubResultTypesDescriptions()[iNumSubResultType], -1);
                    if (iRetVal != 0)
                    {
                        return iRetVal;
                    }
                }

                return 0;
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
        }
        /// <summary>
        /// Colours the button by state, and later matches overwrite earlier ones. The default is
        /// the active colour. Queued turns it dark blue. A successful, searched, finished search
        /// turns it to the hits colour or the no-hits colour depending on its hit count. An
        /// unsuccessful search also gets the hits colour.
        /// </summary>
        private void setAdditionalButtonColor(Button oButton, int iNumSubResultType)
        {
            try
            {
                oButton.SetBackgroundColor(Common.getColor(Resources, Resource.Color.control_active));
                oButton.SetTextColor(Common.getColor(Resources, Resource.Color.colorFontBlue));
                if (m_oTransactionContainer.getSubResultTypesQueuedToSearch()[iNumSubResultType])
                {

                    oButton.SetBackgroundColor(Common.getColor(Resources, Resource.Color.tblRow_darkBlue));
                    oButton.SetTextColor(Common.getColor(Resources, Resource.Color.colorWhite));

                }
                if (m_oTransactionContainer.getSubResultTypesSuccess()[iNumSubResultType])
                {
                    if ((m_oTransactionContainer.getSubResultTypesSearched()[iNumSubResultType]) && (!m_oTransactionContainer.getSubResultTypesPending()[iNumSubResultType]) && (m_oTransactionContainer.getSubResultTypesNumHits()[iNumSubResultType] > 0))
                    {
                        oButton.SetBackgroundColor(Common.getColor(Resources, Resource.Color.control_active_hitsfound));
                        oButton.SetTextColor(Common.getColor(Resources, Resource.Color.colorWhite));
                    }
                    else if ((m_oTransactionContainer.getSubResultTypesSearched()[iNumSubResultType]) && (!m_oTransactionContainer.getSubResultTypesPending()[iNumSubResultType]) && (m_oTransactionContainer.getSubResultTypesNumHits()[iNumSubResultType] == 0))
                    {
                        oButton.SetBackgroundColor(Common.getColor(Resources, Resource.Color.control_active_nohits));
                        oButton.SetTextColor(Common.getColor(Resources, Resource.Color.colorWhite));
                    }
                }
                else
                {
                    oButton.SetBackgroundColor(Common.getColor(Resources, Resource.Color.control_active_hitsfound));
                    oButton.SetTextColor(Common.getColor(Resources, Resource.Color.colorWhite));
                }
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                Common.makeToast(this, m_sLastError, ToastLength.Short);
            }
        }
        /// <summary>
        /// Rebuilds every tab and additional-search button from the container's current state.
        /// Everything is removed first, so calling it again from doDisplaySubRecord does not
        /// duplicate anything. The Transaction tab always comes first, followed by one tab per
        /// result type that has hits or a real error.
        /// </summary>
        private int doTabsAndButtonsSetup()
        {
            string sDebug = "a";
            try
            {
                string sResultType = string.Empty;
                int iNumHits = 0;
                Boolean bResultTypeError = false;
                Boolean bAnySearchHits = false;
                int iRetVal = 0;

                sDebug = "b";
                ActionBar.RemoveAllTabs();
                m_oScrollTabs.Clear();
                m_oLayoutAdditionalSearchesButtons.RemoveAllViews();
                m_oAdditionalSearchButtons.Clear();

                sDebug = "c";
                iRetVal = addTab("Transaction", "Transaction", -1);
                if (iRetVal != 0)
                {
                    return iRetVal;
                }

                sDebug = "d";
                for (int i = 0; i < m_oTransactionContainer.getResultTypes().Length; i++)
                {
                    sDebug = "e" + i.ToString();
                    sResultType = m_oTransactionContainer.getResultTypes()[i];
                    iNumHits = m_oTransactionContainer.getNumHits()[i];
                    bResultTypeError = !m_oTransactionContainer.getResultTypeSuccess()[i];
                    sDebug = "f" + i.ToString();
                    // An error text equal to "NO " + type + " SEARCH" is not treated as an error.
                    // For type "X" with error "NO X SEARCH" and no hits, no tab is added.
                    if ((bResultTypeError) && (m_oTransactionContainer.getResultTypeErrorStr()[i] == "NO " + sResultType + " SEARCH"))
                    {
                        bResultTypeError = false;
                    }
                    sDebug = "g" + i.ToString();
                    if ((iNumHits > 0) | bResultTypeError)
                    {
                        sDebug = "h" + i.ToString();
                        bAnySearchHits = bAnySearchHits | (iNumHits > 0);
                        sDebug = "i" + i.ToString();
                        iRetVal = addTab(i.ToString(), sResultType, iNumHits);
                        if (iRetVal != 0)
                        {
                            return iRetVal;
                        }
                    }
                }

                sDebug = "j";
                // The additional-search area is shown only when some regular type has hits and the
                // transaction defines sub-result types; the buttons are built either way.
                Common.setVisible(this, m_oLayoutAdditionalSearches, bAnySearchHits && (m_oTransactionContainer.getNumSubResultTypes() > 0));

                sDebug = "k";
                for (int i = 0; i < m_oTransactionContainer.getNumSubResultTypes(); i++)
                {
                    sDebug = "l" + i.ToString();
                    iRetVal = addAdditionalSearchButton(i);
                    if (iRetVal != 0)
                    {
                        return iRetVal;
                    }
                }

                sDebug = "m";
                //Only setup the Tabs/Buttons once
                m_bTabsAndButtonsSetupDone = true;

                return 0;
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + " - " + sDebug + "): " + err.Message;
                return 1;
            }
        }
        /// <summary>
        /// Switches to the tab with the given tag. It cancels the current fetch, sets the selection
        /// flags, finds the tab's index, logs a "Viewed Tab" entry, keeps the action bar in step,
        /// and then prepares the landing screen, an error tab or the first hit before calling
        /// doScreenSetup. Returns 0, or 1 with m_sLastError set.
        /// </summary>
        private int doTabSelect(string sTag)
        {
            string sDebug = "a";
            try
            {
                ActionBar.Tab oCurrSelectedTab = null;

                string sResultType = string.Empty;
                int iNumHits = 0;
                Boolean bResultTypeError = false;
                int iRetVal = 0;
                m_dLastActivity = DateTime.Now;
                sDebug = "b";
                //Scrolling/Click Operation - Cancel the last search
                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }
                // Regular tags are plain digits, so only additional tabs contain "Additional".
                m_bTransactionScreenSelected = sTag.Equals("Transaction");
                m_bAdditionalTabSelected = sTag.Contains("Additional");
                m_bSubResultTypeImageListTypeSelected = false;
                m_bErrorTabSelected = false;
                sDebug = "c";
                if (m_oSelectedScrollTab != null)
                {
                    oCurrSelectedTab = m_oSelectedScrollTab;
                }

                sDebug = "d";
                for (int i = 0; i < m_oScrollTabs.Count; i++)
                {
                    if (m_oScrollTabs[i].Tag.ToString().Equals(sTag))
                    {
                        sDebug = "e";
                        m_oSelectedScrollTab = m_oScrollTabs[i];
                        m_iSelectedScrollTabIndex = i;
                        break;
                    }
                }

                sDebug = "f";
                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                                       "Submission",
                                                       m_sLogSource,
                                                       Common.m_sLogSessionKey,
                                                       m_oAppPreferences.getMachine(),
                                                       m_oAppPreferences.getDeviceId(),
                                                       Resources.GetString(Resource.String.AppInfo),
                                                       m_sUsername,
                                                       m_oTransactionContainer.getSearchKey(),
                                                       string.Empty,
                                                       0,
                                                       DateTime.Now,
                                                       "Viewed Tab",
                                                       m_oSelectedScrollTab.Text),
                                       ref m_sLastError);

                sDebug = "f2";
                // When the call came from a swipe or a button, the action bar is brought in step.
                // SelectTab raises that tab's TabSelected handler, which calls doTabSelect again
                // with the same tag, and in that nested call the tags already match.
                if (!ActionBar.SelectedTab.Tag.ToString().Equals(m_oSelectedScrollTab.Tag.ToString()))
                {
                    ActionBar.SelectTab(m_oSelectedScrollTab);
                }
                sDebug = "g";
                if (m_bTransactionScreenSelected)
                {
                    sDebug = "h";
                    // Going back to the landing screen resets both ids to zero.
                    m_iHitId = 0;
                    m_iHitResultType = 0;
                    iRetVal = doScreenSetup();
                    if (iRetVal != 0)
                    {
                        return iRetVal;
                    }
                    sDebug = "i";
                }
                else
                {
                    sDebug = "j";
                    if (m_bAdditionalTabSelected)
                    {
                        sDebug = "k: " + m_oSelectedScrollTab.Tag.ToString();
                        // The index is parsed from the tag. For example, "Additional2" gives
                        // sub-result 2.
                        m_iHitResultType = int.Parse(m_oSelectedScrollTab.Tag.ToString().Replace("Additional", ""));
                        sResultType = m_oTransactionContainer.getSubResultTypesDescriptions()[m_iHitResultType];
                        iNumHits = m_oTransactionContainer.getSubResultTypesNumHits()[m_iHitResultType];
                        bResultTypeError = !m_oTransactionContainer.getSubResultTypesSuccess()[m_iHitResultType];
                        m_sErrorTabResultType = sResultType;
                        m_sErrorTabMessage = m_oTransactionContainer.getSubResultTypesErrorStr()[m_iHitResultType];
                        sDebug = "l";
                        // The value is wrapped in Java.Lang.Integer so that Contains compares it
                        // with the list's Java integer elements.
                        m_bSubResultTypeImageListTypeSelected = m_iSubResultTypesVals_ImageListType.Contains(new Java.Lang.Integer(m_oTransactionContainer.getSubResultTypesVals()[m_iHitResultType]));
                        if (!m_bSubResultTypeImageListTypeSelected)
                        {
                            m_sLastError = "Unhandled additional search tab selected: " + sResultType + Environment.NewLine + Environment.NewLine + "Check configuration.";
                            return 1;
                        }
                        else
                        {
                            // Fresh arrays sized to the hit count. DisplayHitTask writes hit n at
                            // index n-1 as each fetch finishes.
                            m_oGridImages_Images = new byte[iNumHits][];
                            m_sGridImages_Datas = new string[iNumHits];
                        }
                    }
                    else
                    {
                        sDebug = "m";
                        m_iHitResultType = int.Parse(m_oSelectedScrollTab.Tag.ToString());
                        sResultType = m_oTransactionContainer.getResultTypes()[m_iHitResultType];
                        iNumHits = m_oTransactionContainer.getNumHits()[m_iHitResultType];
                        bResultTypeError = !m_oTransactionContainer.getResultTypeSuccess()[m_iHitResultType];
                        m_sErrorTabResultType = sResultType;
                        m_sErrorTabMessage = m_oTransactionContainer.getResultTypeErrorStr()[m_iHitResultType];
                        sDebug = "n";
                    }

                    if (bResultTypeError)
                    {
                        m_bErrorTabSelected = true;
                        iRetVal = doScreenSetup();
                        if (iRetVal != 0)
                        {
                            return iRetVal;
                        }
                    }
                    else
                    {
                        if (iNumHits == 0)
                        {
                            sDebug = "o";
                            // A type with no hits only shows an alert and re-selects the previous
                            // tab. With no previous tab it returns 0 and the screen does not
                            // change.
                            Common.makeAlert(this, Common.getAppName(this), "No " + sResultType + " hits");
                            if (oCurrSelectedTab != null)
                            {
                                oCurrSelectedTab.Select();
                                return 0;
                            }
                        }
                        else
                        {
                            sDebug = "p";
                            if (m_bAdditionalTabSelected)
                            {
                                sDebug = "q";
                                m_iHitId = 1;
                                m_iRecordGroupNum_LastHit = 0;
                            }
                            else
                            {
                                sDebug = "r";
                                // The first running id of the selected type. For example, with
                                // NumHits [2,3] selecting tab "1" gives 1+2=3.
                                m_iHitId = 1;
                                for (int i = 0; i < m_oTransactionContainer.getResultTypes().Length; i++)
                                {
                                    if (i < m_iHitResultType)
                                    {
                                        sDebug = "s";
                                        m_iHitId += m_oTransactionContainer.getNumHits()[i];
                                    }
                                }
                            }
                            sDebug = "t";
                            //Ensure the view LL controls are reset
                            iRetVal = doScreenSetup();
                            if (iRetVal != 0)
                            {
                                return iRetVal;
                            }
                            sDebug = "u";
                        }
                    }
                }
                return 0;
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + sDebug + "): " + err.Message;
                return 1;
            }
        }
        /// <summary>
        /// Logs the click and then acts on the sub-search state. In-flight or queued searches show
        /// a pending message. A finished search shows "No hit", its error text, or its results
        /// through doDisplaySubRecord. A search not yet queued is marked as queued, and
        /// AdditionalSearchTask submits it on a later tick.
        /// </summary>
        private int doAdditionalButtonClick(int iNumSubResultType)
        {
            try
            {
                int iRetVal = 0;
                m_dLastActivity = DateTime.Now;
                //Transaction Landing and Acknowledgement click logging goes here
                Common.LogInfoToSendInsert(new LogInfo(UUID.RandomUUID().ToString(),
                                                       "Submission",
                                                       m_sLogSource,
                                                       Common.m_sLogSessionKey,
                                                       m_oAppPreferences.getMachine(),
                                                       m_oAppPreferences.getDeviceId(),
                                                       Resources.GetString(Resource.String.AppInfo),
                                                       m_sUsername,
                                                       m_oTransactionContainer.getSearchKey(),
                                                       string.Empty,
                                                       0,
                                                       DateTime.Now,
                                                       "Additional Button Clicked",
                                                       m_oAdditionalSearchButtons[iNumSubResultType].Text),
                                        ref m_sLastError);


                // The first branch catches searches that have been submitted and are still waiting
                // for a response, before the finished-search branch below can match.
                if ((m_oTransactionContainer.getSubResultTypesQueuedToSearch()[iNumSubResultType]) &&
                    (m_oTransactionContainer.getSubResultTypesSearched()[iNumSubResultType]) &&
                    (m_oTransactionContainer.getSubResultTypesPending()[iNumSubResultType]))
                {
                    Common.makeAlert(this, m_oTransactionContainer.getSubResultTypesDescriptions()[iNumSubResultType], "Response is pending");
                    return 0;
                }
                else if ((m_oTransactionContainer.getSubResultTypesQueuedToSearch()[iNumSubResultType]) &&
                        (!m_oTransactionContainer.getSubResultTypesSearched()[iNumSubResultType]))
                {
                    Common.makeAlert(this, m_oTransactionContainer.getSubResultTypesDescriptions()[iNumSubResultType], "Search is queued; response is pending");
                    return 0;
                }
                else if ((m_oTransactionContainer.getSubResultTypesQueuedToSearch()[iNumSubResultType]) &&
                        (m_oTransactionContainer.getSubResultTypesSearched()[iNumSubResultType]) &&
                        (!m_oTransactionContainer.getSubResultTypesPending()[iNumSubResultType]))
                {
                    if (m_oTransactionContainer.getSubResultTypesSuccess()[iNumSubResultType])
                    {
                        if (m_oTransactionContainer.getSubResultTypesNumHits()[iNumSubResultType] == 0)
                        {
                            Common.makeAlert(this, m_oTransactionContainer.getSubResultTypesDescriptions()[iNumSubResultType], "No hit");
                            return 0;
                        }
                        else
                        {
                            iRetVal = doDisplaySubRecord(iNumSubResultType);
                            if (iRetVal != 0)
                            {
                                return iRetVal;
                            }
                            return 0;
                        }
                    }
                    else
                    {
                        Common.makeAlert(this, m_oTransactionContainer.getSubResultTypesDescriptions()[iNumSubResultType], m_oTransactionContainer.getSubResultTypesErrorStr()[iNumSubResultType]);
                        return 0;
                    }
                }
                else if (!m_oTransactionContainer.getSubResultTypesQueuedToSearch()[iNumSubResultType])
                {
                    // Only the queued flag changes here. The actual request is sent by the next
                    // AdditionalSearchTask run, and the new colour shows that state at once.
                    m_oTransactionContainer.setSubResultTypeQueuedToSearch(iNumSubResultType, true);
                    setAdditionalButtonColor(m_oAdditionalSearchButtons[iNumSubResultType], iNumSubResultType);
                    Common.makeAlert(this, m_oTransactionContainer.getSubResultTypesDescriptions()[iNumSubResultType], "Search submitted");
                    return 0;
                }
                else
                {
                    Common.makeAlert(this, m_oTransactionContainer.getSubResultTypesDescriptions()[iNumSubResultType], "Unhandled condition");
                }
                return 0;
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
        }
        /// <summary>
        /// Opens the tab "Additional" + index. A tab only exists if results were already present
        /// when the tabs were last built, so when it is missing everything is rebuilt and searched
        /// again. If it still cannot be found, 0 is returned and nothing changes.
        /// </summary>
        private int doDisplaySubRecord(int iNumSubResultType)
        {
            try
            {
                string tag = "Additional" + iNumSubResultType.ToString();
                Boolean bTabFound = false;
                int iRetVal = 0;
                // Pushes the activity time two hours ahead, which postpones auto-logoff.
                m_dLastActivity = DateTime.Now.AddHours(2);
                //Scrolling/Click Operation - Cancel the last search
                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }
                for (int i = 0; i < m_oScrollTabs.Count; i++)
                {
                    if (m_oScrollTabs[i].Tag.ToString().Equals(tag))
                    {
                        bTabFound = true;
                        break;
                    }
                }
                if (!bTabFound)
                {
                    iRetVal = doTabsAndButtonsSetup();
                    if (iRetVal != 0)
                    {
                        return iRetVal;
                    }
                    for (int i = 0; i < m_oScrollTabs.Count; i++)
                    {
                        if (m_oScrollTabs[i].Tag.ToString().Equals(tag))
                        {
                            bTabFound = true;
                            break;
                        }
                    }
                }
                if (bTabFound)
                {
                    iRetVal = doTabSelect(tag);
                    if (iRetVal != 0)
                    {
                        return 1;
                    }
                }
            }
            catch (System.Exception err)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                return 1;
            }
            return 0;
        }

        //---
        public class DisplayHitTask : Android.OS.AsyncTask<string, int, int>
        {
            private TransactionLandingActivity m_oActivity;

            private string l_sCacheKey = string.Empty;
            private int l_iHitResultType;
            private int l_iHitId;

            /// <summary>
            /// Working buffers filled either from the cache or by the search service before the
            /// data is cached.
            /// </summary>
            private string[] sLocalDataPrompts;
            private string[] sLocalDataVals;
            private int iLocalNumDataItems;
            private byte[] oLocalImage;

            public DisplayHitTask(TransactionLandingActivity oActivity, string sCacheKey, int iHitResultType, int iHitId)
            {
                m_oActivity = oActivity;
                l_sCacheKey = sCacheKey;
                l_iHitResultType = iHitResultType;
                l_iHitId = iHitId;
            }
            /// <summary>
            /// Error tabs fetch nothing, and an empty search key skips the fetch; both return 0. On
            /// failure a likely network cause is prefixed to the error text before returning 1.
            /// </summary>
            protected override int RunInBackground(params string[] @params)
            {
                try
                {
                    // Cleared at the start so an earlier hit's name is not shown if this fetch
                    // produces none.
                    m_oActivity.m_sName = string.Empty;
                    if (IsCancelled)
                    {
                        return 0;
                    }
                    if (!m_oActivity.m_bErrorTabSelected)
                    {
                        if (m_oActivity.m_bAdditionalTabSelected)
                        {
                            if (!string.IsNullOrEmpty(m_oActivity.m_oTransactionContainer.getSubResultTypesSearchKeys()[l_iHitResultType]))
                            {
                                if (doRetrieve() != 0)
                                {
                                    if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                    {
                                        m_oActivity.m_sLastError = "Possible network error.  Details below:" + Environment.NewLine + Environment.NewLine + m_oActivity.m_sLastError;
                                    }
                                    return 1;
                                }
                                return 0;
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(m_oActivity.m_oTransactionContainer.getSearchKey()))
                            {
                                if (doRetrieve() != 0)
                                {
                                    if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                    {
                                        m_oActivity.m_sLastError = "Possible network error.  Details below:" + Environment.NewLine + Environment.NewLine + m_oActivity.m_sLastError;
                                    }
                                    return 1;
                                }
                                return 0;
                            }
                        }
                    }
                    return 0;
                }
                catch (System.Exception err)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                    return 1;
                }
            }
            /// <summary>
            /// Fetches the hit into the cache, in one of two ways. Image-list tabs fetch the
            /// sub-result record. Regular tabs first refresh the hit counts while results are
            /// pending, and fetch the hit's data and image only when the counts are stable. Each
            /// stage checks IsCancelled so navigation can stop it early.
            /// </summary>
            private int doRetrieve()
            {
                string sDebug = "a";
                int iUnknownDialogResult = 0;
                // One-element defaults cover FR, whose SearchResults fills only element 0 through
                // a ref to that element. The multi-result calls receive the whole arrays by ref.
                string[] sRecIdList = new string[] { "" };
                bool[] bSearchComplete = new bool[] { true };
                int[] iNumHits = new int[1];
                bool[] bSearchOK = new bool[] { true };
                string[] sErrorInfo = new string[] { "" };

                string sMosaicDBImageType = string.Empty;
                Boolean bCached = false;
                int iOldNumHits = 0;
                int iOldTotalHits = 0;
                int iNewTotalHits = 0;
                int iUnknownStart = 0;
                int[] iUnknownHits = new int[1];
                int iUnknownHitsTotal = 0;
                int iLocalRetVal = 0;

                sDebug = "b";
                try
                {
                    sDebug = "c";
                    if (IsCancelled)
                    {
                        return 0;
                    }
                    if (m_oActivity.m_bSubResultTypeImageListTypeSelected)
                    {
                        sDebug = "d";
                        oLocalImage = null;
                        // A sub-result with no hits fails here, before the cache or the service is
                        // consulted.
                        if (m_oActivity.m_oTransactionContainer.getSubResultTypesNumHits()[l_iHitResultType] == 0)
                        {
                            m_oActivity.m_sLastError = "No Hit";
                            return 1;
                        }
                        sDebug = "e";
                        iLocalRetVal = m_oActivity.RetrieveCachedHit("doRetrieve(ImageList)", l_sCacheKey, out bCached, out sLocalDataPrompts, out sLocalDataVals, out iLocalNumDataItems, out oLocalImage);
                        if (iLocalRetVal != 0)
                        {
                            m_oActivity.m_sLastError = "Cache Retrieve Error: " + m_oActivity.m_sLastError;
                            return iLocalRetVal;
                        }
                        if (IsCancelled)
                        {
                            return 0;
                        }
                        sDebug = "f";
                        if (!bCached)
                        {
                            if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FP)
                            {
                                iLocalRetVal = Common.g_oFPS.SearchSubResultReturn(m_oActivity.m_oTransactionContainer.getSubResultTypesSearchKeys()[l_iHitResultType],
                                                                                   l_iHitId,
                                                                                   ref oLocalImage,
                                                                                   ref sLocalDataPrompts,
                                                                                   ref sLocalDataVals,
                                                                                   ref iLocalNumDataItems);
                                if (iLocalRetVal != 0)
                                {
                                    m_oActivity.m_sLastError = "Additional Search Result Data Return Error: " + Common.g_oFPS.LastError();
                                    return iLocalRetVal;
                                }
                            }
                            // FR transactions have no sub-result retrieval, so this path fails and
                            // the toast explains why.
                            if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR)
                            {
                                m_oActivity.m_sLastError = "Unhandled search type for FR: SubResultTypeImageListTypeSelected";
                                Common.makeToast(m_oActivity, m_oActivity.m_sLastError, ToastLength.Short);
                                return 1;
                            }
                            if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.Iris)
                            {
                                iLocalRetVal = Common.g_oIRSU.SearchSubResultReturn(m_oActivity.m_oTransactionContainer.getSubResultTypesSearchKeys()[l_iHitResultType],
                                                                                   l_iHitId,
                                                                                   ref oLocalImage,
                                                                                   ref sLocalDataPrompts,
                                                                                   ref sLocalDataVals,
                                                                                   ref iLocalNumDataItems);
                                if (iLocalRetVal != 0)
                                {
                                    m_oActivity.m_sLastError = "Additional Search Result Data Return Error: " + Common.g_oIRSU.LastError();
                                    return iLocalRetVal;
                                }
                            }
                            if (IsCancelled)
                            {
                                return 0;
                            }
                            iLocalRetVal = m_oActivity.CacheHit(l_sCacheKey,
                                                                sLocalDataPrompts,
                                                                sLocalDataVals,
                                                                iLocalNumDataItems,
                                                                oLocalImage);
                            if (iLocalRetVal != 0)
                            {
                                m_oActivity.m_sLastError = "Cache Error: " + m_oActivity.m_sLastError;
                                return iLocalRetVal;
                            }
                        }
                        if (IsCancelled)
                        {
                            return 0;
                        }
                        sDebug = "g";
                        // Caption for zoom: the first pair, or the second one when the first is
                        // the group-number pair; empty when there is no usable pair.
                        m_oActivity.m_sGridImages_Datas[l_iHitId - 1] = "";
                        if (iLocalNumDataItems > 0)
                        {
                            if (sLocalDataPrompts[0].Equals(RECORDGROUPNUMKEYTEXT))
                            {
                                if (iLocalNumDataItems > 1)
                                {
                                    m_oActivity.m_sGridImages_Datas[l_iHitId - 1] = sLocalDataPrompts[1] + " " + sLocalDataVals[1];
                                }
                            }
                            else
                            {
                                m_oActivity.m_sGridImages_Datas[l_iHitId - 1] = sLocalDataPrompts[0] + " " + sLocalDataVals[0];
                            }
                        }
                        m_oActivity.m_oGridImages_Images[l_iHitId - 1] = oLocalImage;
                    }
                    else
                    {
                        if (IsCancelled)
                        {
                            return 0;
                        }
                        sDebug = "h";
                        // The total before polling. It is compared after the poll to detect hits
                        // that arrived while the user was viewing.
                        iOldTotalHits = m_oActivity.m_oTransactionContainer.getNumHits().Sum();
                        bool bAnyPending = m_oActivity.m_oTransactionContainer.areAnyPending();
                        // Results are polled on the first run and again whenever any result type
                        // is still pending. Otherwise the stored counts are used as they are.
                        if (m_oActivity.m_bFirst || bAnyPending)
                        {
                            if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FP)
                            {
                                iLocalRetVal = Common.g_oFPS.SearchResultsMulti(m_oActivity.m_oTransactionContainer.getSearchKey(),
                                                                        ref iUnknownStart,
                                                                        ref sRecIdList,
                                                                        ref bSearchComplete,
                                                                        ref iNumHits,
                                                                        ref bSearchOK,
                                                                        ref sErrorInfo);
                                if (iLocalRetVal != 0)
                                {
                                    m_oActivity.m_sLastError = "Search Results Error: " + Common.g_oFPS.LastError();
                                    return iLocalRetVal;
                                }
                            }
                            if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR)
                            {
                                //FR single search return
                                sDebug = "i2";
                                iLocalRetVal = Common.g_oFRSU.SearchResults(m_oActivity.m_oTransactionContainer.getSearchKey(),
                                                                        ref bSearchComplete[0],
                                                                        ref iNumHits[0]);
                                if (iLocalRetVal != 0)
                                {
                                    m_oActivity.m_sLastError = "Search Results Error: " + Common.g_oFRSU.LastError();
                                    return iLocalRetVal;
                                }
                            }
                            if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.Iris)
                            {
                                iLocalRetVal = Common.g_oIRSU.SearchResultsMulti(m_oActivity.m_oTransactionContainer.getSearchKey(),
                                                                        ref iUnknownStart,
                                                                        ref sRecIdList,
                                                                        ref bSearchComplete,
                                                                        ref iNumHits,
                                                                        ref bSearchOK,
                                                                        ref sErrorInfo);
                                if (iLocalRetVal != 0)
                                {
                                    m_oActivity.m_sLastError = "Search Results Error: " + Common.g_oIRSU.LastError();
                                    return iLocalRetVal;
                                }
                            }
                            sDebug = "k1a";
                            // The poll's arrays replace the container's pending flags, hit counts,
                            // success flags and error texts together.
                            m_oActivity.m_oTransactionContainer.setPending(bSearchComplete);
                            m_oActivity.m_oTransactionContainer.setNumHits(iNumHits);
                            m_oActivity.m_oTransactionContainer.setResultTypeSuccess(bSearchOK);
                            m_oActivity.m_oTransactionContainer.setResultTypeErrorStr(sErrorInfo);
                            sDebug = "k1ab";
                        }
                        iNewTotalHits = m_oActivity.m_oTransactionContainer.getNumHits().Sum();
                        // On the first run nothing is on screen yet, so a changed total needs no
                        // reset.
                        if (m_oActivity.m_bFirst)
                        {
                            m_oActivity.m_bFirst = false;
                        }
                        else
                        {
                            sDebug = "k2a";
                            // When pending results change the total, cached running ids may refer
                            // to other hits. The cache is cleared, the hit id goes back to the
                            // first hit of this type, and the screen is set up again. For example,
                            // if new counts are [3,3] and this is type 1, the hit id becomes 4.
                            if ((bAnyPending) && (iOldTotalHits != iNewTotalHits))
                            {
                                sDebug = "k2d";
                                iLocalRetVal = m_oActivity.ClearCache();

                                sDebug = "k2g";
                                int iNewHitId = 1;
                                for (int i = 0; i < m_oActivity.m_oTransactionContainer.getResultTypes().Length; i++)
                                {
                                    if (i < l_iHitResultType)
                                    {
                                        sDebug = "k2gg";
                                        iNewHitId += m_oActivity.m_oTransactionContainer.getNumHits()[i];
                                    }
                                }
                                sDebug = "k2h";
                                m_oActivity.m_iHitId = iNewHitId;
                                //REFRESHES ALL RESULT DATA IN THE TAB HEADERS AND RESULTS, AND ESSENTIAL RESETS ALL/RE-DOES ALL TAB SELECTION UI OPERATIONS OVER AGAIN (unneeded host search calls aren't made)
                                iLocalRetVal = m_oActivity.doScreenSetup();
                                if (iLocalRetVal != 0)
                                {
                                    return iLocalRetVal;
                                }
                                sDebug = "k2i";
                                return 0;
                            }
                        }
                        if (m_oActivity.m_oTransactionContainer.getTotalHitCount() == 0)
                        {
                            m_oActivity.m_sName = "No Hit";
                        }
                        else
                        {
                            if (IsCancelled)
                            {
                                return 0;
                            }
                            sDebug = "l";
                            iLocalRetVal = m_oActivity.RetrieveCachedHit("doRetrieve(regular)", l_sCacheKey, out bCached, out sLocalDataPrompts, out sLocalDataVals, out iLocalNumDataItems, out oLocalImage);
                            if (iLocalRetVal != 0)
                            {
                                m_oActivity.m_sLastError = "Cache Retrieve Error: " + m_oActivity.m_sLastError;
                                return iLocalRetVal;
                            }
                            if (IsCancelled)
                            {
                                return 0;
                            }
                            if (!bCached)
                            {
                                sDebug = "m";
                                // FP returns the data without an image; FR and Iris return the
                                // image together with the data and so mark the image as done.
                                if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FP)
                                {
                                    iLocalRetVal = Common.g_oFPS.SearchResultDataReturn(m_oActivity.m_oTransactionContainer.getSearchKey(),
                                                                                l_iHitId,
                                                                                ref sLocalDataPrompts,
                                                                                ref sLocalDataVals,
                                                                                ref iLocalNumDataItems);
                                    if (iLocalRetVal != 0)
                                    {
                                        m_oActivity.m_sLastError = "Search Result Data Return Error (" + l_iHitId.ToString() + "): " + Common.g_oFPS.LastError();
                                        return iLocalRetVal;
                                    }
                                }
                                if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR)
                                {
                                    //FR single search return
                                    sDebug = "m2";
                                    iLocalRetVal = Common.g_oFRSU.SearchResultReturn(m_oActivity.m_oTransactionContainer.getSearchKey(),
                                                                                l_iHitId,
                                                                                ref oLocalImage,
                                                                                ref sMosaicDBImageType,
                                                                                ref sLocalDataPrompts,
                                                                                ref sLocalDataVals,
                                                                                ref iLocalNumDataItems);
                                    if (iLocalRetVal != 0)
                                    {
                                        m_oActivity.m_sLastError = "Search Result Return Error (" + l_iHitId.ToString() + "): " + Common.g_oFRSU.LastError();
                                        return iLocalRetVal;
                                    }
                                    m_oActivity.m_bImageDone = true;
                                }
                                if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.Iris)
                                {
                                    iLocalRetVal = Common.g_oIRSU.SearchResultReturn(m_oActivity.m_oTransactionContainer.getSearchKey(),
                                                                                l_iHitId,
                                                                                ref oLocalImage,
                                                                                ref sMosaicDBImageType,
                                                                                ref sLocalDataPrompts,
                                                                                ref sLocalDataVals,
                                                                                ref iLocalNumDataItems);
                                    if (iLocalRetVal != 0)
                                    {
                                        m_oActivity.m_sLastError = "Search Result Return Error (" + l_iHitId.ToString() + "): " + Common.g_oIRSU.LastError();
                                        return iLocalRetVal;
                                    }
                                    m_oActivity.m_bImageDone = true;
                                }
                                if (IsCancelled)
                                {
                                    return 0;
                                }
                                sDebug = "n";
                                // The FP thumbnail is requested only when m_bImageDone is still
                                // false.
                                if (!m_oActivity.m_bImageDone)
                                {
                                    if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FP)
                                    {
                                        iLocalRetVal = Common.g_oFPS.SearchResultThumbnailReturn(m_oActivity.m_oTransactionContainer.getSearchKey(), l_iHitId, ref oLocalImage);
                                        if (iLocalRetVal != 0)
                                        {
                                            m_oActivity.m_sLastError = "Search Result Image Return Error: " + Common.g_oFPS.LastError();
                                            return iLocalRetVal;
                                        }
                                    }
                                    m_oActivity.m_bImageDone = true;
                                }
                                if (IsCancelled)
                                {
                                    return 0;
                                }
                                sDebug = "o";
                                // While results are still pending, the counts are polled again
                                // into iUnknownHits. If that total differs from the stored total,
                                // the cache is cleared and doRetrieve starts over; the recursive
                                // call polls again and stores the new counts.
                                if ((bAnyPending) && (iNewTotalHits > 0))
                                {
                                    if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FP)
                                    {
                                        iLocalRetVal = Common.g_oFPS.SearchResultsMulti(m_oActivity.m_oTransactionContainer.getSearchKey(),
                                                                                ref iUnknownStart,
                                                                                ref sRecIdList,
                                                                                ref bSearchComplete,
                                                                                ref iUnknownHits,
                                                                                ref bSearchOK,
                                                                                ref sErrorInfo);
                                        if (iLocalRetVal != 0)
                                        {
                                            m_oActivity.m_sLastError = "Search Results Error: " + Common.g_oFPS.LastError();
                                            return iLocalRetVal;
                                        }
                                    }
                                    if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR)
                                    {
                                        //FR single search return
                                        sDebug = "i2";
                                        iLocalRetVal = Common.g_oFRSU.SearchResults(m_oActivity.m_oTransactionContainer.getSearchKey(),
                                                                                ref bSearchComplete[0],
                                                                                ref iUnknownHits[0]);
                                        if (iLocalRetVal != 0)
                                        {
                                            m_oActivity.m_sLastError = "Search Results Error: " + Common.g_oFRSU.LastError();
                                            return iLocalRetVal;
                                        }
                                    }
                                    if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.Iris)
                                    {
                                        iLocalRetVal = Common.g_oIRSU.SearchResultsMulti(m_oActivity.m_oTransactionContainer.getSearchKey(),
                                                                                ref iUnknownStart,
                                                                                ref sRecIdList,
                                                                                ref bSearchComplete,
                                                                                ref iUnknownHits,
                                                                                ref bSearchOK,
                                                                                ref sErrorInfo);
                                        if (iLocalRetVal != 0)
                                        {
                                            m_oActivity.m_sLastError = "Search Results Error: " + Common.g_oIRSU.LastError();
                                            return iLocalRetVal;
                                        }
                                    }
                                    iUnknownHitsTotal = iUnknownHits.Sum();
                                    if (iNewTotalHits != iUnknownHitsTotal)
                                    {
                                        sDebug = "k2d2";
                                        iLocalRetVal = m_oActivity.ClearCache();
                                        iLocalRetVal = doRetrieve();
                                        return iLocalRetVal;
                                    }
                                }
                                // Cached under the key captured when the task was created, which
                                // is also the key setData looks up.
                                iLocalRetVal = m_oActivity.CacheHit(l_sCacheKey, sLocalDataPrompts, sLocalDataVals, iLocalNumDataItems, oLocalImage);
                                if (iLocalRetVal != 0)
                                {
                                    m_oActivity.m_sLastError = "Cache Error: " + m_oActivity.m_sLastError;
                                    return iLocalRetVal;
                                }
                            }
                            sDebug = "p";
                            // The display name comes from the fetched prompts and values and is
                            // read by setData.
                            m_oActivity.m_sName = Common.getNameValue(sLocalDataPrompts, sLocalDataVals, iLocalNumDataItems);
                        }
                    }
                }
                catch (System.Exception err)
                {
                    m_oActivity.m_sLastError = "Error (doRetrieve - " + sDebug + "): " + err.Message;
                    return 1;
                }
                return 0;
            }
            /// <summary>
            /// Runs on the UI thread. A cancelled task draws nothing. The progress bar stays
            /// visible on image-list tabs while more images follow. On success the hit is drawn; on
            /// failure setError shows m_sLastError, or the tab's own message on error tabs.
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
                        if (m_oActivity.m_bSubResultTypeImageListTypeSelected)
                        {
                            Common.setVisible(m_oActivity, m_oActivity.m_txtHitCount, true);
                        }
                        else
                        {
                            Common.setVisible(m_oActivity, m_oActivity.m_pbProgressBar, false);
                            Common.setVisible(m_oActivity, m_oActivity.m_txtHitCount, true);
                        }
                    }
                    if ((result == 0) && (!m_oActivity.m_bErrorTabSelected))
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
                        // Image-list tabs load all hits one after another. With 5 hits, finishing
                        // hit 1 moves m_iHitId to 2 and starts a new fetch, and so on until hit 5,
                        // which hides the progress bar. If the user has moved on since this task
                        // started, its hit id no longer matches m_iHitId and no further fetch is
                        // started.
                        if (m_oActivity.m_bSubResultTypeImageListTypeSelected)
                        {
                            //Auto Scroll next hit if the end of the screen is hit and there are more
                            if (l_iHitId < m_oActivity.m_oTransactionContainer.getSubResultTypesNumHits()[l_iHitResultType])
                            {
                                if (l_iHitId == m_oActivity.m_iHitId)
                                {
                                    m_oActivity.m_iHitId++;
                                    m_oActivity.refreshHits();
                                }
                            }
                            else
                            {
                                Common.setVisible(m_oActivity, m_oActivity.m_pbProgressBar, false);
                            }
                        }
                    }
                    else
                    {
                        if (m_oActivity.m_bErrorTabSelected)
                        {
                            m_oActivity.m_sLastError = m_oActivity.m_sErrorTabMessage;
                        }
                        m_oActivity.setError();
                    }
                    // refreshHits may already have replaced the reference with a newer task; only
                    // this task's own reference is cleared, so the newer task can still be
                    // cancelled.
                    if (m_oActivity.m_oDisplayHitTask == this)
                        m_oActivity.m_oDisplayHitTask = null;
                }
                catch (System.Exception err)
                {
                    // When an error occurs here, the reference is cleared whichever task it points
                    // to.
                    m_oActivity.m_oDisplayHitTask = null;
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                    Common.makeToastSelvidor(m_oActivity, m_oActivity.m_sLastError, ToastLength.Short);
                }
            }
            /// <summary>
            /// Clears the reference, unless a newer task already replaced it, so later navigation
            /// does not cancel a task that is already cancelled.
            /// </summary>
            protected override void OnCancelled()
            {
                if (m_oActivity.m_oDisplayHitTask == this)
                    m_oActivity.m_oDisplayHitTask = null;
            }
        }
        /// <summary>
        /// Handles the sub-searches on each timer tick: it polls responses of submitted searches,
        /// then submits newly queued ones, then recolours the buttons. Container state changes
        /// directly; failures set m_bError so OnPostExecute can show the message in the status
        /// line.
        /// </summary>
        public class AdditionalSearchTask : Android.OS.AsyncTask<string, int, int>
        {
            private TransactionLandingActivity m_oActivity;

            public AdditionalSearchTask(TransactionLandingActivity oActivity)
            {
                m_oActivity = oActivity;
            }
            protected override int RunInBackground(params string[] @params)
            {
                try
                {
                    m_oActivity.m_bError = false;
                    if (PollForResultsAdditional() != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }
                    if (PollForSubmissionsAdditional() != 0)
                    {
                        m_oActivity.m_bError = true;
                        return 1;
                    }
                    // The buttons are recoloured on the UI thread. Button i matches sub-result
                    // type i because of the order in which the buttons were created.
                    m_oActivity.RunOnUiThread(() =>
                    {
                        for (int i = 0; i < m_oActivity.m_oTransactionContainer.getNumSubResultTypes(); i++)
                        {
                            m_oActivity.setAdditionalButtonColor(m_oActivity.m_oAdditionalSearchButtons[i], i);
                        }
                    });
                    return 0;
                }
                catch (System.Exception err)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                    m_oActivity.m_bError = true;
                    return 1;
                }
            }
            /// <summary>
            /// Polls each sub-search that has been submitted and is still pending. A failure marks
            /// the whole container as errored with the message but does not stop the loop over the
            /// others.
            /// </summary>
            private int PollForResultsAdditional()
            {
                try
                {
                    for (int i = 0; i < m_oActivity.m_oTransactionContainer.getNumSubResultTypes(); i++)
                    {
                        //Check for Results Pending
                        if ((m_oActivity.m_oTransactionContainer.getSubResultTypesSearched()[i]) && (m_oActivity.m_oTransactionContainer.getSubResultTypesPending()[i]))
                        {
                            if (DoOneResponseAdditional(m_oActivity.m_oTransactionContainer, i) != 0)
                            {
                                m_oActivity.m_oTransactionContainer.setErrorMsg(m_oActivity.m_sLastError);
                                m_oActivity.m_oTransactionContainer.setError(true);
                            }
                        }
                    }
                }
                catch (System.Exception err)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                    return 1;
                }
                return 0;
            }
            /// <summary>
            /// Asks the service for the pending flag and hit count of one sub-search. A network
            /// error returns 0 and leaves the state unchanged, so the search stays pending and is
            /// polled again on the next tick. Any other error finishes it with zero hits, success
            /// false and the error text. FR is not supported and returns 1.
            /// </summary>
            private int DoOneResponseAdditional(TransactionContainer oTransaction, int iNumSubResultType)
            {
                Boolean bPending = false;
                int iNumHits = 0;
                try
                {
                    if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FP)
                    {
                        if (Common.g_oFPS.SearchSubResults(oTransaction.getSubResultTypesSearchKeys()[iNumSubResultType], ref bPending, ref iNumHits) != 0)
                        {
                            //see if the lower-level functions have already determined that the errors are network errors
                            if (Common.isNetworkErrorMessage(Common.g_oFPS.LastError()))
                            {
                                //network errors will be handled by a transaction's retry timer -- no need to flood the user with error messages 
                                return 0;
                            }
                            //--------- NON-NETWORK CONNECTION ERRORS
                            m_oActivity.m_sLastError = Common.g_oFPS.LastError();
                            oTransaction.setSubResultTypePending(iNumSubResultType, false);
                            oTransaction.setSubResultTypeNumHits(iNumSubResultType, 0);
                            oTransaction.setSubResultTypeSuccess(iNumSubResultType, false);
                            oTransaction.setSubResultTypeErrorStr(iNumSubResultType, m_oActivity.m_sLastError);
                            return 0;
                        }
                    }
                    if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR)
                    {
                        m_oActivity.m_sLastError = "Unhandled search type for FR: Additional";
                        Common.makeToast(m_oActivity, m_oActivity.m_sLastError, ToastLength.Short);
                        return 1;
                    }
                    if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.Iris)
                    {
                        if (Common.g_oIRSU.SearchSubResults(oTransaction.getSubResultTypesSearchKeys()[iNumSubResultType], ref bPending, ref iNumHits) != 0)
                        {
                            //see if the lower-level functions have already determined that the errors are network errors
                            if (Common.isNetworkErrorMessage(Common.g_oIRSU.LastError()))
                            {
                                //network errors will be handled by a transaction's retry timer -- no need to flood the user with error messages 
                                return 0;
                            }
                            //--------- NON-NETWORK CONNECTION ERRORS
                            m_oActivity.m_sLastError = Common.g_oIRSU.LastError();
                            oTransaction.setSubResultTypePending(iNumSubResultType, false);
                            oTransaction.setSubResultTypeNumHits(iNumSubResultType, 0);
                            oTransaction.setSubResultTypeSuccess(iNumSubResultType, false);
                            oTransaction.setSubResultTypeErrorStr(iNumSubResultType, m_oActivity.m_sLastError);
                            return 0;
                        }
                    }

                    // A successful poll stores the latest pending flag and count. When pending
                    // turns false, the button colour and the tab-opening logic treat the search as
                    // finished.
                    oTransaction.setSubResultTypePending(iNumSubResultType, bPending);
                    oTransaction.setSubResultTypeNumHits(iNumSubResultType, iNumHits);
                    oTransaction.setSubResultTypeSuccess(iNumSubResultType, true);
                }
                catch (System.Exception err)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                    return 1;
                }
                return 0;
            }
            /// <summary>
            /// Submits every search that is queued but not yet sent. After a successful submission
            /// it is marked as searched and pending, so the next results poll picks it up. A failed
            /// submission stays queued and unsent, so each later tick tries again.
            /// </summary>
            private int PollForSubmissionsAdditional()
            {
                try
                {
                    for (int i = 0; i < m_oActivity.m_oTransactionContainer.getNumSubResultTypes(); i++)
                    {
                        //Check for New Submissions to be made
                        if ((m_oActivity.m_oTransactionContainer.getSubResultTypesQueuedToSearch()[i]) && (!m_oActivity.m_oTransactionContainer.getSubResultTypesSearched()[i]))
                        {
                            if (DoOneSubmissionAdditional(m_oActivity.m_oTransactionContainer, i) == 0)
                            {
                                m_oActivity.m_oTransactionContainer.setSubResultTypeSearched(i, true);
                                m_oActivity.m_oTransactionContainer.setSubResultTypePending(i, true);
                            }
                            else
                            {
                                m_oActivity.m_oTransactionContainer.setErrorMsg(m_oActivity.m_sLastError);
                                m_oActivity.m_oTransactionContainer.setError(true);
                            }
                        }
                    }
                }
                catch (System.Exception err)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                    return 1;
                }
                return 0;
            }
            /// <summary>
            /// Starts a sub-search from the parent search key and the sub-result value. The service
            /// returns the new sub-search key by ref, and that key is stored for later polls and
            /// for fetching hits. FR is not supported and returns 1.
            /// </summary>
            private int DoOneSubmissionAdditional(TransactionContainer oTransaction, int iNumSubResultType)
            {
                string sSearchKey = "";
                int iRetVal = 0;
                try
                {
                    if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FP)
                    {
                        iRetVal = Common.g_oFPS.SearchSub(oTransaction.getSearchKey(),
                                                       oTransaction.getSubResultTypesVals()[iNumSubResultType],
                                                       ref sSearchKey);
                        if (iRetVal != 0)
                        {
                            m_oActivity.m_sLastError = "Additional Search Error: " + Common.g_oFPS.LastError();
                            return iRetVal;
                        }
                    }
                    if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.FR)
                    {
                        m_oActivity.m_sLastError = "Unhandled search type for FR: Additional";
                        Common.makeToast(m_oActivity, m_oActivity.m_sLastError, ToastLength.Short);
                        return 1;
                    }
                    if (m_oActivity.m_oTransactionContainer.Type == TransactionContainer.TransactionType.Iris)
                    {
                        iRetVal = Common.g_oIRSU.SearchSub(oTransaction.getSearchKey(),
                                                       oTransaction.getSubResultTypesVals()[iNumSubResultType],
                                                       ref sSearchKey);
                        if (iRetVal != 0)
                        {
                            m_oActivity.m_sLastError = "Additional Search Error: " + Common.g_oIRSU.LastError();
                            return iRetVal;
                        }
                    }
                    oTransaction.setSubResultTypeSearchKey(iNumSubResultType, sSearchKey);
                }
                catch (System.Exception err)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                    return 1;
                }
                return 0;
            }
            protected override void OnPostExecute(int result)
            {
                try
                {
                    // Clearing the reference first lets the next timer tick start a new poll even
                    // if displaying the error fails.
                    m_oActivity.m_oAdditionalSearchTask = null;
                    if (m_oActivity.m_bError)
                    {
                        Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
                        m_oActivity.m_bError = false;
                    }
                }
                catch (System.Exception err)
                {
                    m_oActivity.m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + err.Message;
                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
                    m_oActivity.m_bError = false;
                }
            }
            /// <summary>
            /// A cancelled task also clears its reference so the timer is not blocked from starting
            /// new polls.
            /// </summary>
            protected override void OnCancelled()
            {
                m_oActivity.m_oAdditionalSearchTask = null;
            }
        }
    }
}
