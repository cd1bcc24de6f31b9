using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Reflection;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Java.Lang;
using Newtonsoft.Json;
using Java.IO;
using Android.Text.Method;
using IRSU;

namespace MobileID
{
    /// <summary>
    /// Locks the screen to landscape and declares keyboard-hidden and orientation changes as
    /// handled by the activity, so such changes do not recreate it and lose the cache, tabs and
    /// running tasks held in its fields.
    /// </summary>
    [Activity(Label = "TransactionLandingIrisActivity", ParentActivity = typeof(MainActivity), Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape, ConfigurationChanges = (Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation))]
    public class TransactionLandingIrisActivity : Activity, Android.Views.View.IOnTouchListener
    {
        /// <summary>
        /// Base URL of the IRIS service; every clsIRSU client in both background tasks is built
        /// from it.
        /// </summary>
        private string m_sIrisURL = "";
        private string m_sUsername = "";
        /// <summary>
        /// Used here only for the display-year option when formatting the captured date.
        /// </summary>
        private AppPreferences m_oAppPreferences = null;
        /// <summary>
        /// The transaction being shown, deserialised from the Intent in OnCreate. The UI thread and
        /// both background tasks read and update its per-result-type and per-sub-result-type
        /// arrays, and btnCancel_Click serialises it back to the caller.
        /// </summary>
        private TransactionIris m_oTransactionIris = null;

        private string[] m_sResultTypesColored = null;
        /// <summary>
        /// Colour rules for data rows in setData: a row is coloured only when its prompt, without
        /// colons, is in the prompts list, and the colour depends on which of the hit, no-hit or
        /// possible-hit value lists holds its value.
        /// </summary>
        private string[] m_sResultTypesColoredPrompts = null;
        private string[] m_sResultTypesColoredHitValues = null;
        private string[] m_sResultTypesColoredNoHitValues = null;
        private string[] m_sResultTypesColoredPossibleHitValues = null;

        /// <summary>
        /// Result type names whose hits are rendered as free text blocks in setData and whose name
        /// and photo header setDisplayHitsButtons hides.
        /// </summary>
        private IList<string> m_sResultTypes_TextBlobType = new List<string>();

        /// <summary>
        /// Parallel arrays: m_iReviewStatusVals[i] is the status value for the description
        /// m_sReviewStatusDescriptions[i]. m_iNumReviewStatusValues bounds the loops in OnCreate
        /// and btnCancel_Click that match one against the other.
        /// </summary>
        private int[] m_iReviewStatusVals = null;
        private string[] m_sReviewStatusDescriptions = null;
        private int m_iNumReviewStatusValues = 0;

        /// <summary>
        /// Sub-result type values that are shown as a thumbnail grid; doTabSelect accepts an
        /// additional tab only when its value is in this list.
        /// </summary>
        private IList<Integer> m_iSubResultTypesVals_ImageListType = new List<Integer>();

        /// <summary>
        /// In-memory hit cache held as five stores keyed by the same cache key, the search key
        /// followed by the hit number. m_sCacheKeys decides membership and the four dictionaries
        /// hold the data; CacheHit and RetrieveCachedHit keep all five in step.
        /// </summary>
        private IList<string> m_sCacheKeys = new List<string>();
        private Dictionary<string, string[]> m_sCacheDataPrompts = new Dictionary<string, string[]>();
        private Dictionary<string, string[]> m_sCacheDataVals = new Dictionary<string, string[]>();
        private Dictionary<string, int> m_iCacheNumDataItems = new Dictionary<string, int>();
        private Dictionary<string, byte[]> m_oCacheImages = new Dictionary<string, byte[]>();

        /// <summary>
        /// Prompt that marks the record group number in a sub-result hit's data; it is left out of
        /// captions and titles and used to group thumbnails.
        /// </summary>
        private const string RECORDGROUPNUMKEYTEXT = "RecordGroupNum";
        /// <summary>
        /// Record group of the thumbnail placed most recently, with m_oGridImages_LastHit as its
        /// grid. Consecutive hits of the same group share one grid; doTabSelect resets the group to
        /// 0 so the first hit of a tab always builds a new block.
        /// </summary>
        private int m_iRecordGroupNum_LastHit = 0;
        private GridLayout m_oGridImages_LastHit = null;
        /// <summary>
        /// Per-thumbnail original image bytes and caption, indexed by hit number minus one.
        /// doTabSelect sizes them to the tab's hit count, DisplayHitTask fills them and
        /// imgPhotoClick reads them.
        /// </summary>
        private byte[][] m_oGridImages_Images = null;
        private string[] m_sGridImages_Datas = null;

        /// <summary>
        /// Last error text, shared by the UI thread and both background tasks; callers prefix it as
        /// the error moves up, and setError, the alerts and the status line display it.
        /// </summary>
        private string m_sLastError = "";
        /// <summary>
        /// Set by AdditionalSearchTask when a run fails, so its OnPostExecute shows m_sLastError in
        /// the status line and then clears the flag.
        /// </summary>
        private bool m_bError = false;

        /// <summary>
        /// Fetches and displays one hit. RunInBackground decides from the selected tab whether
        /// anything must be fetched and calls doRetrieve on a worker thread, which fills the cache
        /// and shared activity fields; OnPostExecute then renders on the UI thread from the cache
        /// through setData, or shows setError. On thumbnail tabs each finished task starts the next
        /// hit through refreshHits, so hits load one after another. A result of 0 means success or
        /// cancellation, 1 an error whose text is in m_sLastError.
        /// </summary>
        public class DisplayHitTask : Android.OS.AsyncTask<string, int, int>
        {
            private TransactionLandingIrisActivity m_oActivity = null;
            /// <summary>
            /// Arguments captured at creation, so a task keeps fetching the hit it was started for
            /// even after the activity moves to another hit or tab; the tab-kind flags, by
            /// contrast, are read live from the activity.
            /// </summary>
            private string l_sCacheKey = string.Empty;
            private int l_iHitResultType = -1;
            private int l_iHitId = -1;
            /// <summary>
            /// Hold the one hit's data as returned by the cache or by clsIRSU, before it is cached
            /// and copied into activity fields.
            /// </summary>
            private string sLocalScore = null;
            private string[] sLocalDataPrompts = null;
            private string[] sLocalDataVals = null;
            private int iLocalNumDataItems = -1;
            private byte[] oLocalImage = null;

            public DisplayHitTask(TransactionLandingIrisActivity oActivity, string sCacheKey, int iHitResultType, int iHitId)
            {
                m_oActivity = oActivity;
                l_sCacheKey = sCacheKey;
                l_iHitResultType = iHitResultType;
                l_iHitId = iHitId;
            }

            /// <summary>
            /// Runs on a worker thread. Error tabs need no fetch, so they fall through to return 0
            /// and OnPostExecute shows the stored error message; a missing search key also skips
            /// the fetch. IsCancelled is checked between steps so a cancelled task stops before
            /// touching shared state again.
            /// </summary>
            protected override int RunInBackground(params string[] @params)
            {
                try
                {
                    // Clear out properties
                    m_oActivity.m_sName = string.Empty;

                    if (IsCancelled)
                    {
                        return 0;
                    }

                    if (!m_oActivity.m_bErrorTabSelected)
                    {
                        if (m_oActivity.m_bAdditionalTabSelected)
                        {
                            // An additional search is fetched only once it has its own search key,
                            // which DoOneSubmissionAdditional stores when the search is submitted.
                            if (!string.IsNullOrEmpty(m_oActivity.m_oTransactionIris.getSubResultTypesSearchKeys()[l_iHitResultType]))
                            {
                                // doRetrieve reports failure with a non-zero code and the message
                                // already in m_sLastError; this branch only adds a network-error
                                // header before OnPostExecute shows the text through setError.
                                if (doRetrieve() != 0)
                                {
                                    if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                    {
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
                        else
                        {
                            // Regular type
                            if (!string.IsNullOrEmpty(m_oActivity.m_oTransactionIris.getSearchKey()))
                            {
                                // Regular tabs fetch only once the transaction has a main search
                                // key.
                                if (doRetrieve() != 0)
                                {
                                    // Show error to user
                                    if (Common.isNetworkErrorMessage(m_oActivity.m_sLastError))
                                    {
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
                    }

                    return 0;
                }
                catch (System.Exception ex)
                {
                    // Any exception ends the task with result 1; the method name taken by
                    // reflection shows in the message where it came from.
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }
            }

            /// <summary>
            /// Fetches one hit into the cache. For thumbnail tabs it reads from the cache or from
            /// SearchSubResultReturn and records the caption and image in the grid arrays at index
            /// hit id minus one. For regular tabs it first refreshes the transaction's
            /// per-result-type status once per activity with SearchResultsMulti, then reads the hit
            /// from the cache or from SearchResultReturn and derives the display name. Returns 0 on
            /// success or cancellation and the failing call's code otherwise, with the message in
            /// m_sLastError.
            /// </summary>
            private int doRetrieve()
            {
                clsIRSU oIRSU = null;
                int iNumAllHits = 0;
                string[] sResultTypes = new string[] { };
                bool[] bResultTypesPending = new bool[] { };
                int[] iResultTypesTotalHits = new int[] { };
                bool[] bResultTypesSuccess = new bool[] { };
                string[] sResultTypesErrorStr = new string[] { };

                bool bCached = false;
                int iRetVal = 0;

                try
                {
                    // A new client for each call, built from the service URL; the second argument
                    // is 0 in every construction in this file.
                    oIRSU = new clsIRSU(m_oActivity.m_sIrisURL, 0);

                    if (IsCancelled)
                    {
                        return 0;
                    }

                    if (m_oActivity.m_bSubResultTypeImageListTypeSelected)
                    {
                        oLocalImage = null;

                        // With no hit to fetch for this sub-result type, the NoHit status text is
                        // returned as an error, which OnPostExecute shows through setError.
                        if (m_oActivity.m_oTransactionIris.getSubResultTypesNumHits()[l_iHitResultType] == 0)
                        {
                            m_oActivity.m_sLastError = m_oActivity.m_oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.NoHit);
                            return 1;
                        }
                        else
                        {
                            // A cache hit skips the server call; RetrieveCachedHit itself returns
                            // non-zero only when an exception occurs.
                            iRetVal = m_oActivity.RetrieveCachedHit("doRetrieve(ImageList)", l_sCacheKey, out bCached, out sLocalDataPrompts, out sLocalDataVals, out iLocalNumDataItems, out oLocalImage);
                            if (iRetVal != 0)
                            {
                                m_oActivity.m_sLastError = "Cache Retrieve Error: " + m_oActivity.m_sLastError;
                                return iRetVal;
                            }

                            if (IsCancelled)
                            {
                                return 0;
                            }

                            if (!bCached)
                            {
                                // The sub-result search key stored at submission plus the 1-based
                                // hit id select the record; image, prompts, values and item count
                                // come back by ref.
                                iRetVal = oIRSU.SearchSubResultReturn(m_oActivity.m_oTransactionIris.getSubResultTypesSearchKeys()[l_iHitResultType], l_iHitId, ref oLocalImage, ref sLocalDataPrompts, ref sLocalDataVals, ref iLocalNumDataItems);
                                if (iRetVal != 0)
                                {
                                    m_oActivity.m_sLastError = "Additional Search Result Data Return Error: " + oIRSU.LastError();
                                    return iRetVal;
                                }

                                if (IsCancelled)
                                {
                                    return 0;
                                }

                                // Cached before the grid arrays are filled, because setData reads
                                // only from the cache when OnPostExecute renders this hit.
                                iRetVal = m_oActivity.CacheHit(l_sCacheKey, sLocalDataPrompts, sLocalDataVals, iLocalNumDataItems, oLocalImage);
                                if (iRetVal != 0)
                                {
                                    m_oActivity.m_sLastError = "Cache Error: " + m_oActivity.m_sLastError;
                                    return iRetVal;
                                }
                            }

                            if (IsCancelled)
                            {
                                return 0;
                            }

                            // Caption used as the title when the thumbnail is opened: the first
                            // prompt and value pair, skipping the record group marker. With
                            // prompts ["RecordGroupNum","Type:"] and values ["7","B"] the caption
                            // is "Type: B"; with only the marker it stays empty.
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

                            // The original, unresized bytes are kept here for the full-size view
                            // that imgPhotoClick opens.
                            m_oActivity.m_oGridImages_Images[l_iHitId - 1] = oLocalImage;
                        }
                    }
                    else
                    {
                        if (IsCancelled)
                        {
                            return 0;
                        }

                        // Get all search results
                        if (m_oActivity.m_bFirst)
                        {
                            // Runs only while m_bFirst is set, which is cleared after a successful
                            // call, so the per-result-type pending flags, hit counts, success
                            // flags and error texts are refreshed from the server once per
                            // activity and later hits use the stored values. A failure leaves
                            // m_bFirst set, so the next fetch tries again.
                            if (oIRSU.SearchResultsMulti(m_oActivity.m_oTransactionIris.getSearchKey(), ref iNumAllHits, ref sResultTypes, ref bResultTypesPending, ref iResultTypesTotalHits, ref bResultTypesSuccess, ref sResultTypesErrorStr) != 0)
                            {
                                m_oActivity.m_sLastError = "Search Results Error: " + oIRSU.LastError();
                                return 1;
                            }
                            // These setters replace the transaction's per-result-type arrays,
                            // which setDisplayHitsButtons, doTabsAndButtonsSetup and doTabSelect
                            // read.
                            m_oActivity.m_oTransactionIris.setPending(bResultTypesPending);
                            m_oActivity.m_oTransactionIris.setNumHits(iResultTypesTotalHits);
                            m_oActivity.m_oTransactionIris.setResultTypeSuccess(bResultTypesSuccess);
                            m_oActivity.m_oTransactionIris.setResultTypeErrorStr(sResultTypesErrorStr);
                            m_oActivity.m_bFirst = false;
                        }

                        // With no hits in any result type, the name becomes the NoHit status text
                        // and no hit is fetched.
                        if (m_oActivity.m_oTransactionIris.getTotalHitCount() == 0)
                        {
                            m_oActivity.m_sName = m_oActivity.m_oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.NoHit);
                        }
                        else
                        {
                            if (IsCancelled)
                            {
                                return 0;
                            }

                            iRetVal = m_oActivity.RetrieveCachedHit("doRetrieve(regular)", l_sCacheKey, out bCached, out sLocalDataPrompts, out sLocalDataVals, out iLocalNumDataItems, out oLocalImage);
                            if (iRetVal != 0)
                            {
                                m_oActivity.m_sLastError = "Cache Retrieve Error: " + m_oActivity.m_sLastError;
                                return iRetVal;
                            }

                            if (IsCancelled)
                            {
                                return 0;
                            }

                            if (!bCached)
                            {
                                // The id passed is the transaction-wide hit number that
                                // doTabSelect computes, counting the hits of all earlier result
                                // types, not a position within this tab.
                                iRetVal = oIRSU.SearchResultReturn(m_oActivity.m_oTransactionIris.getSearchKey(), l_iHitId, ref oLocalImage, ref sLocalScore, ref sLocalDataPrompts, ref sLocalDataVals, ref iLocalNumDataItems);
                                if (iRetVal != 0)
                                {
                                    m_oActivity.m_sLastError = "Search Result Return Error: " + oIRSU.LastError();
                                    return iRetVal;
                                }

                                m_oActivity.m_bImageDone = true;

                                if (IsCancelled)
                                {
                                    return 0;
                                }

                                iRetVal = m_oActivity.CacheHit(l_sCacheKey, sLocalDataPrompts, sLocalDataVals, iLocalNumDataItems, oLocalImage);
                                if (iRetVal != 0)
                                {
                                    m_oActivity.m_sLastError = "Cache Error: " + m_oActivity.m_sLastError;
                                    return iRetVal;
                                }
                            }

                            // Display name taken from the hit's prompts and values by
                            // Common.getNameValue; setData shows it, using "Unknown" when it is
                            // empty.
                            m_oActivity.m_sName = Common.getNameValue(sLocalDataPrompts, sLocalDataVals, iLocalNumDataItems);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (doRetrieve): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Runs on the UI thread. Hides the spinner and shows the title again, except on
            /// thumbnail tabs, where the spinner stays up while more thumbnails are chained. On
            /// success it renders the hit from the cache; on failure, or for an error tab, it shows
            /// the error in the data area.
            /// </summary>
            protected override void OnPostExecute(int result)
            {
                try
                {
                    // If task was cancelled, we leave as we didn't set anything before
                    if (IsCancelled)
                    {
                        return;
                    }

                    if (m_oActivity.m_bErrorTabSelected)
                    {
                        Common.setVisible(m_oActivity, m_oActivity.m_pbProgressBar, false);
                        Common.setVisible(m_oActivity, m_oActivity.m_txtHitCount, true);
                    }
                    else if (m_oActivity.m_bSubResultTypeImageListTypeSelected)
                    {
                        Common.setVisible(m_oActivity, m_oActivity.m_txtHitCount, true);
                    }
                    else
                    {
                        Common.setVisible(m_oActivity, m_oActivity.m_pbProgressBar, false);
                        Common.setVisible(m_oActivity, m_oActivity.m_txtHitCount, true);
                    }

                    // Switch tag type
                    if (result == 0 && !m_oActivity.m_bErrorTabSelected)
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

                        // Chains the next thumbnail, only when this task's hit is the one the
                        // activity is on and more hits remain. With 3 hits, hit 1 finishing moves
                        // the activity to hit 2, hit 2 moves it to 3, and hit 3 is not below 3, so
                        // the spinner is hidden and the chain stops.
                        if (m_oActivity.m_bSubResultTypeImageListTypeSelected)
                        {
                            if (l_iHitId < m_oActivity.m_oTransactionIris.getSubResultTypesNumHits()[l_iHitResultType])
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
                            // Error tabs show the message that doTabSelect stored for the result
                            // type instead of a fetch error.
                            m_oActivity.m_sLastError = m_oActivity.m_sErrorTabMessage;
                        }

                        m_oActivity.setError();
                    }

                    // Clearing the field lets refreshHits and the tab handlers know no fetch is in
                    // flight. When refreshHits chained a new task above, that new task's field is
                    // left in place.
                    if (m_oActivity.m_oDisplayHitTask == this)
                    {
                        m_oActivity.m_oDisplayHitTask = null;
                    }
                }
                catch (System.Exception ex)
                {
                    // The task field is cleared on failure as well, so nothing treats this task as
                    // still running.
                    m_oActivity.m_oDisplayHitTask = null;
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    Common.makeToastWally(m_oActivity, m_oActivity.m_sLastError, ToastLength.Short);
                }
            }

            /// <summary>
            /// Runs on the UI thread in place of OnPostExecute once the task is cancelled; the
            /// field is cleared only if a newer task has not already replaced it.
            /// </summary>
            protected override void OnCancelled()
            {
                if (m_oActivity.m_oDisplayHitTask == this)
                {
                    m_oActivity.m_oDisplayHitTask = null;
                }
            }
        }

        /// <summary>
        /// Action bar tabs in the order added. Their tags are "Transaction", a regular result type
        /// index as text, or "Additional" followed by a sub-result type index.
        /// m_iSelectedScrollTabIndex is the position of m_oSelectedScrollTab in this list and
        /// drives swipe navigation.
        /// </summary>
        private IList<Android.App.ActionBar.Tab> m_oScrollTabs = new List<Android.App.ActionBar.Tab>();
        /// <summary>
        /// First regular tab with hits, selected at the end of OnCreate.
        /// </summary>
        private Android.App.ActionBar.Tab m_oFirstHitScrollTab = null;
        private Android.App.ActionBar.Tab m_oSelectedScrollTab = null;
        private int m_iSelectedScrollTabIndex = -1;

        private LinearLayout m_oLayoutTransactionLanding = null;
        private LinearLayout m_oLayoutDisplayHits = null;

        private ScrollView m_svScrollViewTransactionLanding = null;
        private ImageView m_imgIrisRight = null;
        private ImageView m_imgIrisLeft = null;
        private TextView m_txtTransactionLandingDatePrintedPrompt = null;
        private EditText m_txtTransactionLandingDatePrinted = null;
        private TextView m_txtTransactionLandingTCNPrompt = null;
        private TextView m_txtTransactionLandingTCN = null;

        private Spinner m_spinDispositionAction = null;
        private EditText m_txtDispositionDescription = null;

        private LinearLayout m_oLayoutAdditionalSearches = null;
        private LinearLayout m_oLayoutAdditionalSearchesButtons = null;
        private IList<Button> m_oAdditionalSearchButtons = new List<Button>();

        private TextView m_txtStatusMessage = null;

        /// <summary>
        /// Title and message for the error view, set by doTabSelect from the selected result type
        /// so OnPostExecute can show them when the tab is an error tab.
        /// </summary>
        private string m_sErrorTabResultType = string.Empty;
        private string m_sErrorTabMessage = string.Empty;

        private LinearLayout m_llDisplayHitsTopLayout = null;
        private ImageView m_imgHitPhoto = null;
        private LinearLayout m_llNameDatePrinted = null;
        private LinearLayout m_llName = null;
        private TextView m_txtNamePrompt = null;
        private TextView m_txtName = null;
        private LinearLayout m_llDatePrinted = null;
        private TextView m_txtDatePrintedPrompt = null;
        private TextView m_txtDatePrinted = null;
        private ScrollView m_svScrollView = null;
        private LinearLayout m_llDataControl = null;
        private LinearLayout m_llHitControl = null;
        private ProgressBar m_pbProgressBar = null;
        private TextView m_txtPrev = null;
        private TextView m_txtNext = null;
        private TextView m_txtHitCount = null;
        /// <summary>
        /// Which kind of tab is showing: set in doTabSelect and read by refreshHits, DisplayHitTask
        /// and setData to choose between regular hits, thumbnail grids and the error view.
        /// </summary>
        private bool m_bAdditionalTabSelected = false;
        private bool m_bSubResultTypeImageListTypeSelected = false;
        /// <summary>
        /// Index of the selected result type, into the regular arrays or the sub-result arrays
        /// depending on m_bAdditionalTabSelected.
        /// </summary>
        private int m_iHitResultType = -1;
        /// <summary>
        /// Current hit number, 1-based. On regular tabs it counts across all result types, so the
        /// hits of a type start at 1 plus the hit counts of all earlier types; on additional tabs
        /// it starts at 1. It is 0 on the Transaction tab.
        /// </summary>
        private int m_iHitId = -1;
        private bool m_bErrorTabSelected = false;

        private bool m_bImageDone = false;
        /// <summary>
        /// Track whether a click handler is attached to the hit photo and to the name, so setData
        /// detaches it before attaching again and repeated renders do not stack handlers.
        /// </summary>
        private bool m_bHitImageClickHandlerDone = false;
        private bool m_bNameClickHandlerDone = false;
        private bool m_bTabsAndButtonsSetupDone = false;
        private bool m_bTransactionScreenSelected = false;
        /// <summary>
        /// Display name of the current hit, written by DisplayHitTask on the worker thread and read
        /// by setData and the name click handler.
        /// </summary>
        private string m_sName = string.Empty;
        /// <summary>
        /// The current hit's data as setData reads it from the cache; on thumbnail tabs
        /// setDataImageList replaces the image with its resized PNG.
        /// </summary>
        private string[] m_sDataPrompts = new string[] { };
        private string[] m_sDataVals = new string[] { };
        private int m_iNumDataItems = 0;
        private byte[] m_oImage = null;

        /// <summary>
        /// True until the first successful SearchResultsMulti in doRetrieve.
        /// </summary>
        private bool m_bFirst = true;
        /// <summary>
        /// The one running hit task. refreshHits, the navigation handlers, doTabSelect and
        /// OnDestroy cancel it before replacing it, and the task clears the field when it finishes.
        /// </summary>
        private DisplayHitTask m_oDisplayHitTask = null;

        /// <summary>
        /// Keeps additional searches moving, started by the two-second timer when none is running.
        /// It first polls searches already submitted and still pending, then submits searches the
        /// user queued, then recolours every button on the UI thread from the updated state. A
        /// failing search is recorded in the transaction's error fields and does not fail the run;
        /// a result of 1 means an exception, with m_bError set for OnPostExecute.
        /// </summary>
        public class AdditionalSearchTask : Android.OS.AsyncTask<string, int, int>
        {
            private TransactionLandingIrisActivity m_oActivity = null;

            public AdditionalSearchTask(TransactionLandingIrisActivity oActivity)
            {
                m_oActivity = oActivity;
            }

            protected override int RunInBackground(params string[] @params)
            {
                try
                {
                    // Cleared at the start so only a failure in this run is shown afterwards.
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

                    // This recolours the buttons on the UI thread.
                    m_oActivity.RunOnUiThread(() =>
                    {
                        // doTabsAndButtonsSetup adds the buttons in sub-result type order, so
                        // m_oAdditionalSearchButtons[i] is the button for type i.
                        for (int i = 0; i < m_oActivity.m_oTransactionIris.getNumSubResultTypes(); i++)
                        {
                            m_oActivity.setAdditionalButtonColor(m_oActivity.m_oAdditionalSearchButtons[i], i);
                        }
                    });

                    return 0;
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    m_oActivity.m_bError = true;
                    return 1;
                }
            }

            /// <summary>
            /// Asks the server about each search that was submitted and is still pending. A failing
            /// call sets the transaction-wide error flag and message, and the loop goes on with the
            /// next type.
            /// </summary>
            private int PollForResultsAdditional()
            {
                try
                {
                    for (int i = 0; i < m_oActivity.m_oTransactionIris.getNumSubResultTypes(); i++)
                    {
                        if (m_oActivity.m_oTransactionIris.getSubResultTypesSearched()[i] && m_oActivity.m_oTransactionIris.getSubResultTypesPending()[i])
                        {
                            if (DoOneResponseAdditional(m_oActivity.m_oTransactionIris, i) != 0)
                            {
                                m_oActivity.m_oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                m_oActivity.m_oTransactionIris.setError(true);
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Polls one submitted search. A network-looking error returns 0 without changing
            /// anything, so the search stays pending and is asked again on the next run. Any other
            /// server error settles the search as failed with 0 hits and the error text, also
            /// returning 0. On success bSearchValid is stored as the pending flag, so the search
            /// stays pending while the server returns true there, and the hit count is stored with
            /// it.
            /// </summary>
            private int DoOneResponseAdditional(TransactionIris oTransactionIris, int iNumSubResultType)
            {
                clsIRSU oIRSU = null;
                bool bSearchValid = false;
                int iNumHits = 0;

                try
                {
                    oIRSU = new clsIRSU(m_oActivity.m_sIrisURL, 0);
                    if (oIRSU.SearchSubResults(oTransactionIris.getSubResultTypesSearchKeys()[iNumSubResultType], ref bSearchValid, ref iNumHits) != 0)
                    {
                        if (Common.isNetworkErrorMessage(oIRSU.LastError()))
                        {
                            return 0;
                        }

                        m_oActivity.m_sLastError = oIRSU.LastError();
                        oTransactionIris.setSubResultTypePending(iNumSubResultType, false);
                        oTransactionIris.setSubResultTypeNumHits(iNumSubResultType, 0);
                        oTransactionIris.setSubResultTypeSuccess(iNumSubResultType, false);
                        oTransactionIris.setSubResultTypeErrorStr(iNumSubResultType, m_oActivity.m_sLastError);
                        return 0;
                    }

                    oTransactionIris.setSubResultTypePending(iNumSubResultType, bSearchValid);
                    oTransactionIris.setSubResultTypeNumHits(iNumSubResultType, iNumHits);
                    oTransactionIris.setSubResultTypeSuccess(iNumSubResultType, true);
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Submits each search the user queued that has not been submitted yet. On success it
            /// is marked searched and pending, so the next run's result poll picks it up; on
            /// failure it stays queued and unsearched, so it is submitted again on the next run,
            /// and the transaction's error fields hold the message.
            /// </summary>
            private int PollForSubmissionsAdditional()
            {
                try
                {
                    for (int i = 0; i < m_oActivity.m_oTransactionIris.getNumSubResultTypes(); i++)
                    {
                        if (m_oActivity.m_oTransactionIris.getSubResultTypesQueuedToSearch()[i] && !m_oActivity.m_oTransactionIris.getSubResultTypesSearched()[i])
                        {
                            // Poll server to search one record group
                            if (DoOneSubmissionAdditional(m_oActivity.m_oTransactionIris, i) == 0)
                            {
                                m_oActivity.m_oTransactionIris.setSubResultTypeSearched(i, true);
                                m_oActivity.m_oTransactionIris.setSubResultTypePending(i, true);
                            }
                            else
                            {
                                m_oActivity.m_oTransactionIris.setErrorMsg(m_oActivity.m_sLastError);
                                m_oActivity.m_oTransactionIris.setError(true);
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Starts one additional search from the transaction's main search key and the
            /// sub-result type's value. The server returns a new search key, stored on the
            /// transaction and used afterwards for polling, for fetching hits and in cache keys.
            /// </summary>
            private int DoOneSubmissionAdditional(TransactionIris oTransactionIris, int iNumSubResultType)
            {
                clsIRSU oIRSU = null;
                int iRetVal = 0;
                string sSearchKey = "";
                try
                {
                    oIRSU = new clsIRSU(m_oActivity.m_sIrisURL, 0);
                    iRetVal = oIRSU.SearchSub(oTransactionIris.getSearchKey(), oTransactionIris.getSubResultTypesVals()[iNumSubResultType], ref sSearchKey);
                    if (iRetVal != 0)
                    {
                        m_oActivity.m_sLastError = "Additional Search Error: " + oIRSU.LastError();
                        return iRetVal;
                    }

                    oTransactionIris.setSubResultTypeSearchKey(iNumSubResultType, sSearchKey);
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    return 1;
                }

                return 0;
            }

            /// <summary>
            /// Runs on the UI thread. Clearing the field lets the next timer tick start a fresh
            /// run; a failure goes to the status line, whose full text a touch shows in a toast.
            /// </summary>
            protected override void OnPostExecute(int result)
            {
                try
                {
                    m_oActivity.m_oAdditionalSearchTask = null;

                    if (m_oActivity.m_bError)
                    {
                        Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
                        m_oActivity.m_bError = false;
                    }
                }
                catch (System.Exception ex)
                {
                    m_oActivity.m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                    Common.setText(m_oActivity, m_oActivity.m_txtStatusMessage, m_oActivity.m_sLastError);
                    m_oActivity.m_bError = false;
                }
            }

            /// <summary>
            /// Clears the field so the timer can start a new run.
            /// </summary>
            protected override void OnCancelled()
            {
                m_oActivity.m_oAdditionalSearchTask = null;
            }
        }

        /// <summary>
        /// Running additional-search task, or null; TimerProcessSearches starts one only when this
        /// is null.
        /// </summary>
        private AdditionalSearchTask m_oAdditionalSearchTask = null;

        /// <summary>
        /// Swipe state across touch events: the start point from Down, the end point from Move or
        /// Up, and whether the gesture has been classed as vertical or horizontal.
        /// </summary>
        private bool m_bSwipeDown = false;
        private bool m_bSwipeVerical = false;
        private bool m_bSwipeHorizontal = false;
        private float m_fSwipe_X1 = 0;
        private float m_fSwipe_Y1 = 0;
        private float m_fSwipe_X2 = 0;
        private float m_fSwipe_Y2 = 0;

        /// <summary>
        /// Time of the last user action. Touch, tab and button handlers update it, and
        /// TimerProcessAutoLogoff compares it with the configured idle minutes.
        /// </summary>
        private DateTime m_dLastActivity = System.DateTime.Now;
        private System.Threading.Timer m_oTimerAutoLogoff = null;
        private System.Threading.Timer m_oTimerSearches = null;
        /// <summary>
        /// Guards TimerProcessSearches against overlapping timer callbacks.
        /// </summary>
        private bool m_bTimerSearchesProcessing = false;
        /// <summary>
        /// Set just before auto-logoff closes the screen and returned to the caller as the
        /// "AutoLogoff" extra.
        /// </summary>
        private bool m_bAutoLogoff = false;

        /// <summary>
        /// Builds the screen from the Intent and layout, then builds the tabs and buttons and
        /// starts the timers. The order matters: doScreenSetup needs m_oTransactionIris and the
        /// views, the tabs must exist before the first hit tab is selected, and
        /// m_bTabsAndButtonsSetupDone becomes true only after setup, so tab events raised while
        /// tabs are added are ignored. If setup fails an alert is shown and the rest is skipped.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                ActionBar.Title = Common.getAppName(this);
                ActionBar.SetDisplayHomeAsUpEnabled(true);

                // Create your application here
                SetContentView(Resource.Layout.activity_transactionlanding_iris);

                m_imgIrisRight = FindViewById<ImageView>(Resource.Id.imgTransactionLandingIrisRight);
                m_imgIrisLeft = FindViewById<ImageView>(Resource.Id.imgTransactionLandingIrisLeft);
                m_imgIrisRight.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.dinfoicon));
                m_imgIrisLeft.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.dinfoicon));

                m_oAppPreferences = new AppPreferences(this);
                m_sIrisURL = Intent.GetStringExtra("URL");
                m_sUsername = Intent.GetStringExtra("Username");
                // The transaction arrives as JSON and btnCancel_Click sends it back as JSON.
                m_oTransactionIris = JsonConvert.DeserializeObject<TransactionIris>(Intent.GetStringExtra("TransactionIris"));
                Bundle extras = Intent.Extras;
                m_sResultTypesColored = extras.GetStringArray("ResultTypesColored");
                m_sResultTypesColoredPrompts = extras.GetStringArray("ResultTypesColoredPrompts");
                m_sResultTypesColoredHitValues = extras.GetStringArray("ResultTypesColoredHitValues");
                m_sResultTypesColoredNoHitValues = extras.GetStringArray("ResultTypesColoredNoHitValues");
                m_sResultTypesColoredPossibleHitValues = extras.GetStringArray("ResultTypesColoredPossibleHitValues");
                m_iReviewStatusVals = Intent.GetIntArrayExtra("ReviewStatusVals");
                m_sReviewStatusDescriptions = Intent.GetStringArrayExtra("ReviewStatusDescriptions");
                m_iNumReviewStatusValues = Intent.GetIntExtra("NumReviewStatusValues", 0);
                m_sResultTypes_TextBlobType = Intent.GetStringArrayListExtra("ResultTypes_TextBlobType");
                m_iSubResultTypesVals_ImageListType = Intent.GetIntegerArrayListExtra("SubResultTypesVals_ImageListType");

                m_oLayoutTransactionLanding = FindViewById<LinearLayout>(Resource.Id.layoutTransactionLanding);
                m_oLayoutDisplayHits = FindViewById<LinearLayout>(Resource.Id.layoutDisplayHits);

                m_svScrollViewTransactionLanding = FindViewById<ScrollView>(Resource.Id.svTransactionLandingScrollView);
                m_txtTransactionLandingDatePrintedPrompt = FindViewById<TextView>(Resource.Id.txtTransactionLandingDatePrintedPrompt);
                m_txtTransactionLandingDatePrinted = FindViewById<EditText>(Resource.Id.txtTransactionLandingDatePrinted);

                m_txtTransactionLandingTCNPrompt = FindViewById<TextView>(Resource.Id.txtTransactionLandingTCNPrompt);
                m_txtTransactionLandingTCN = FindViewById<TextView>(Resource.Id.txtTransactionLandingTCN);

                m_spinDispositionAction = FindViewById<Spinner>(Resource.Id.spinDispositionAction);
                m_txtDispositionDescription = FindViewById<EditText>(Resource.Id.txtDispositionDescription);

                m_oLayoutAdditionalSearches = FindViewById<LinearLayout>(Resource.Id.layoutAdditionalSearches);
                m_oLayoutAdditionalSearchesButtons = FindViewById<LinearLayout>(Resource.Id.layoutAdditionalSearchesButtons);

                m_llDisplayHitsTopLayout = FindViewById<LinearLayout>(Resource.Id.layoutDisplayHitsTop);
                m_imgHitPhoto = FindViewById<ImageView>(Resource.Id.imgHitPhoto);
                m_llNameDatePrinted = FindViewById<LinearLayout>(Resource.Id.layoutNameDatePrinted);
                m_llName = FindViewById<LinearLayout>(Resource.Id.layoutName);
                m_txtNamePrompt = FindViewById<TextView>(Resource.Id.txtNamePrompt);
                m_txtName = FindViewById<TextView>(Resource.Id.txtName);
                m_llDatePrinted = FindViewById<LinearLayout>(Resource.Id.layoutDatePrinted);
                m_txtDatePrintedPrompt = FindViewById<TextView>(Resource.Id.txtDatePrintedPrompt);
                m_txtDatePrinted = FindViewById<TextView>(Resource.Id.txtDatePrinted);
                m_pbProgressBar = FindViewById<ProgressBar>(Resource.Id.pbSearchHits);
                m_svScrollView = FindViewById<ScrollView>(Resource.Id.svMainScrollView);
                m_llDataControl = FindViewById<LinearLayout>(Resource.Id.llMain);
                m_llHitControl = FindViewById<LinearLayout>(Resource.Id.hitControl);
                m_txtPrev = FindViewById<TextView>(Resource.Id.txtPrev);
                m_txtHitCount = FindViewById<TextView>(Resource.Id.txtHitCount);
                m_txtNext = FindViewById<TextView>(Resource.Id.txtNext);

                m_txtStatusMessage = FindViewById<TextView>(Resource.Id.txtStatusMessage);
                m_txtStatusMessage.Touch += new EventHandler<Android.Views.View.TouchEventArgs>(txtStatusMessageOnTouch);

                // Opens on the Transaction tab, so doScreenSetup shows the landing layout and
                // starts no hit fetch.
                m_bTransactionScreenSelected = true;
                m_bErrorTabSelected = false;
                if (doScreenSetup() != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    return;
                }

                // The captured date is formatted with the year display preference and shown on
                // both the landing and the hit screens.
                Common.setText(this, m_txtTransactionLandingDatePrinted, Common.getFormattedDateValue(m_oTransactionIris.getDTCaptured(), m_oAppPreferences.getDisplayYear()));
                Common.setText(this, m_txtTransactionLandingTCN, "");
                if (m_oTransactionIris.getNumTCNs() > 0)
                {
                    // Only the first TCN and its label are shown.
                    m_txtTransactionLandingTCNPrompt.SetText(m_oTransactionIris.getTCNLabels()[0], TextView.BufferType.Normal);
                    m_txtTransactionLandingTCN.SetText(m_oTransactionIris.getTCNs()[0], TextView.BufferType.Normal);
                }

                // Disposition pulldown list code
                List<string> lstActions = m_sReviewStatusDescriptions.ToList();
                // The spinner lists every description; the loop then selects the one whose value
                // equals the transaction's current review status. btnCancel_Click compares the
                // spinner's selection with the stored status when the screen closes.
                if (lstActions.Count > 0)
                {
                    ArrayAdapter<string> adapterActionSpinner = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, lstActions);
                    adapterActionSpinner.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    m_spinDispositionAction.Adapter = adapterActionSpinner;

                    for (int i = 0; i < m_iNumReviewStatusValues; i++)
                    {
                        if (m_oTransactionIris.getReviewStatusVal() == m_iReviewStatusVals[i])
                        {
                            m_spinDispositionAction.SetSelection(((ArrayAdapter<string>)m_spinDispositionAction.Adapter).GetPosition(m_sReviewStatusDescriptions[i]));
                        }
                    }
                }
                // A non-empty stored comment is preloaded; btnCancel_Click treats any difference
                // from it as a change.
                if (!string.IsNullOrEmpty(m_oTransactionIris.getReviewComment()))
                {
                    Common.setText(this, m_txtDispositionDescription, m_oTransactionIris.getReviewComment());
                }

                // Right Iris Image
                if (!string.IsNullOrEmpty(m_oTransactionIris.getIrisRightFileName()))
                {
                    // Decoded only when the file exists; otherwise the info icon set above stays
                    // and no click handler is attached.
                    Java.IO.File oPhysicalFile = new Java.IO.File(m_oTransactionIris.getIrisRightFileName());
                    if (oPhysicalFile.Exists())
                    {
                        Android.Graphics.Bitmap bitmap = BitmapFactory.DecodeFile(oPhysicalFile.AbsolutePath);
                        Common.setBitmap(this, m_imgIrisRight, bitmap);

                        // Clicking rereads the file from disk and opens it full size.
                        m_imgIrisRight.Click += new EventHandler((object a, EventArgs b) =>
                        {
                            imgOnClick(m_oTransactionIris.getIrisRightFileName(), "Right Eye");
                        });
                    }
                }
                // Left Iris Image
                if (!string.IsNullOrEmpty(m_oTransactionIris.getIrisLeftFileName()))
                {
                    Java.IO.File oPhysicalFile = new Java.IO.File(m_oTransactionIris.getIrisLeftFileName());
                    if (oPhysicalFile.Exists())
                    {
                        Android.Graphics.Bitmap bitmap = BitmapFactory.DecodeFile(oPhysicalFile.AbsolutePath);
                        Common.setBitmap(this, m_imgIrisLeft, bitmap);

                        m_imgIrisLeft.Click += new EventHandler((object a, EventArgs b) =>
                        {
                            imgOnClick(m_oTransactionIris.getIrisLeftFileName(), "Left Eye");
                        });
                    }
                }

                m_bImageDone = false;

                // Both scroll views forward their touches to OnTouch, which runs the swipe
                // detection.
                m_svScrollViewTransactionLanding.SetOnTouchListener(this);
                m_svScrollView.SetOnTouchListener(this);

                Common.setText(this, m_txtName, "");
                // The hit-display name starts as "Error" when the transaction itself carries the
                // error flag.
                if (m_oTransactionIris.getError())
                {
                    Common.setText(this, m_txtName, "Error");
                }
                Common.setText(this, m_txtDatePrinted, Common.getFormattedDateValue(m_oTransactionIris.getDTCaptured(), m_oAppPreferences.getDisplayYear()));

                if (Common.m_iAutoLogoffMinutes > 0)
                {
                    // Checks idle time every 10 seconds, the first check right away; the timer
                    // exists only when auto-logoff is configured.
                    m_oTimerAutoLogoff = new System.Threading.Timer(new TimerCallback(TimerProcessAutoLogoff), null, 0, 10000);
                }
                // Runs every 2 seconds from the start; TimerProcessSearches does nothing until the
                // tabs and buttons are set up.
                m_oTimerSearches = new System.Threading.Timer(new TimerCallback(TimerProcessSearches), null, 0, 2000);

                // Selecting the tab raises TabSelected, which now runs doTabSelect because setup
                // is done, so the screen opens on the first result type with hits; with none it
                // stays on the Transaction tab.
                if (m_oFirstHitScrollTab != null)
                {
                    // Select first hit tab (if there was one)
                    m_oFirstHitScrollTab.Select();
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Timer callback. With N minutes configured it closes the screen once the last activity is
        /// more than N minutes old: with 5 minutes and last activity at 10:00:00, the check at
        /// 10:05:10 compares 10:00:10 with 10:00:00 and logs off. m_bAutoLogoff is set first so
        /// btnCancel_Click reports it.
        /// </summary>
        private void TimerProcessAutoLogoff(object state)
        {
            // sLoc marks how far the method got and is included in the error text.
            string sLoc = "a";
            try
            {
                sLoc = "b";

                if (Common.m_iAutoLogoffMinutes > 0)
                {
                    if (System.DateTime.Now.AddMinutes(-Common.m_iAutoLogoffMinutes) > m_dLastActivity)
                    {
                        m_bAutoLogoff = true;
                        btnCancel_Click(null);
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + sLoc + "): " + ex.Message;
            }
        }

        /// <summary>
        /// Timer callback; it returns at once if an earlier callback is still running. The task
        /// starts only after tabs and buttons exist, because it indexes m_oAdditionalSearchButtons,
        /// and only when none is running.
        /// </summary>
        private void TimerProcessSearches(object state)
        {
            string sLoc = "a";

            if (m_bTimerSearchesProcessing)
            {
                return;
            }
            m_bTimerSearchesProcessing = true;

            try
            {
                sLoc = "c";
                if (m_bTabsAndButtonsSetupDone)
                {
                    if (m_oAdditionalSearchTask == null)
                    {
                        m_oAdditionalSearchTask = new AdditionalSearchTask(this);
                        m_oAdditionalSearchTask.Execute();
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + sLoc + "): " + ex.Message;
                Common.setText(this, m_txtStatusMessage, m_sLastError);
                m_bTimerSearchesProcessing = false;
                return;
            }

            m_bTimerSearchesProcessing = false;
        }

        /// <summary>
        /// Routes touches from both scroll views into the same swipe handling as the activity's own
        /// touches.
        /// </summary>
        bool Android.Views.View.IOnTouchListener.OnTouch(View v, MotionEvent e)
        {
            return OnTouchEvent(e);
        }

        /// <summary>
        /// Every touch counts as activity and hides the keyboard. A gesture is classed on the first
        /// Move that goes more than 25 px from the start: vertical if the Y change exceeds 25,
        /// which is checked first so a diagonal counts as vertical, otherwise horizontal. On Up a
        /// horizontal gesture longer than 250 px navigates: the finger moving right goes back,
        /// moving left goes forward. Vertical gestures are left to scrolling.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            int SWIPE_DISTANCE_MIN = 250;
            int SWIPE_SIZE_MIN = 25;
            float fSwipe_DeltaX = 0;
            float fSwipe_DeltaY = 0;
            try
            {
                m_dLastActivity = System.DateTime.Now;

                hideTheKeyboard(m_txtDispositionDescription);

                switch (e.ActionMasked)
                {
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
                        fSwipe_DeltaX = m_fSwipe_X2 - m_fSwipe_X1;
                        fSwipe_DeltaY = m_fSwipe_Y2 - m_fSwipe_Y1;
                        if (m_bSwipeDown && !m_bSwipeVerical && !m_bSwipeHorizontal)
                        {
                            if (System.Math.Abs(fSwipe_DeltaY) > SWIPE_SIZE_MIN)
                            {
                                m_bSwipeVerical = true;
                            }
                            else if (System.Math.Abs(fSwipe_DeltaX) > SWIPE_SIZE_MIN)
                            {
                                m_bSwipeHorizontal = true;
                            }
                        }
                        break;
                    case MotionEventActions.Up:
                        m_fSwipe_X2 = e.GetX();
                        m_fSwipe_Y2 = e.GetY();
                        fSwipe_DeltaX = m_fSwipe_X2 - m_fSwipe_X1;
                        m_bSwipeDown = false;
                        if (m_bSwipeHorizontal)
                        {
                            if (System.Math.Abs(fSwipe_DeltaX) > SWIPE_DISTANCE_MIN)
                            {
                                // For example, a Down at x 600 and an Up at x 900 give a change of
                                // 300, over 250 and rightward, so this branch runs.
                                if (m_fSwipe_X2 > m_fSwipe_X1)
                                {
                                    // Left swipe
                                    if (m_txtPrev.Enabled)
                                    {
                                        btnPrev_Click(null);
                                    }
                                    else
                                    {
                                        // Without a previous hit, moves to the tab just before the
                                        // current one; the loop body breaks on its first pass, so
                                        // at most one tab is selected and nothing happens on the
                                        // first tab.
                                        for (int i = m_iSelectedScrollTabIndex - 1; i >= 0; i--)
                                        {
                                            m_oScrollTabs[i].Select();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Right swipe
                                    if (m_bTransactionScreenSelected)
                                    {
                                        // On the Transaction tab a leftward swipe jumps to the
                                        // next tab that is not "Transaction"; selecting it runs
                                        // doTabSelect through the TabSelected event.
                                        for (int i = m_iSelectedScrollTabIndex + 1; i < m_oScrollTabs.Count; i++)
                                        {
                                            if (!m_oScrollTabs[i].Tag.Equals((Java.Lang.Object)"Transaction"))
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
                                        // At the last hit of a tab the swipe moves on to the next
                                        // tab instead.
                                        for (int i = m_iSelectedScrollTabIndex + 1; i < m_oScrollTabs.Count; i++)
                                        {
                                            if (!m_oScrollTabs[i].Tag.Equals((Java.Lang.Object)"Transaction"))
                                            {
                                                m_oScrollTabs[i].Select();
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }

                // The base result is also what the scroll views receive as the OnTouch return
                // value.
                return base.OnTouchEvent(e);
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                return base.OnTouchEvent(e);
            }
        }

        /// <summary>
        /// Opens the full-screen image viewer with the given bytes and title.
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
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (img.Click): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Loads the file into memory first; a read failure shows an alert and nothing opens.
        /// </summary>
        private void imgOnClick(string sFileName, string sText)
        {
            try
            {
                byte[] oData = new byte[0] { };

                if (Common.readFile(sFileName, ref oData, ref m_sLastError) != 0)
                {
                    Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                    return;
                }

                imgOnClick(oData, sText);
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (img.Click): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        private void txtOnClick(string sText)
        {
            try
            {
                m_dLastActivity = System.DateTime.Now;

                Common.makeAlert(this, Common.getAppName(this), sText);
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (txt.Click): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        private void txtNameClick(object sender, EventArgs e)
        {
            txtOnClick(m_sName);
        }

        /// <summary>
        /// Opens the current hit's image bytes as setData read them from the cache, titled with the
        /// hit name.
        /// </summary>
        private void imgHitPhotoClick(object sender, EventArgs e)
        {
            m_dLastActivity = System.DateTime.Now;

            imgOnClick(m_oImage, m_sName);
        }

        /// <summary>
        /// Each thumbnail carries its hit number in the photoID tag, so hit n opens
        /// m_oGridImages_Images[n-1] with the caption m_sGridImages_Datas[n-1], both filled by
        /// DisplayHitTask.
        /// </summary>
        private void imgPhotoClick(object sender, EventArgs e)
        {
            try
            {
                m_dLastActivity = System.DateTime.Now;

                byte[] oData = m_oGridImages_Images[(int)((ImageView)sender).GetTag(Resource.Id.photoID) - 1];
                imgOnClick(oData, m_sGridImages_Datas[(int)((ImageView)sender).GetTag(Resource.Id.photoID) - 1]);
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// Touching the status line repeats its text in a toast.
        /// </summary>
        private void txtStatusMessageOnTouch(object sender, Android.Views.View.TouchEventArgs e)
        {
            try
            {
                m_dLastActivity = System.DateTime.Now;

                Common.makeToast(this, m_txtStatusMessage.Text, ToastLength.Short);
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Export makes the method reachable from an android:onClick attribute in the layout.
        /// </summary>
        [Java.Interop.Export("btnNext_Click")]
        public void btnNext_Click(View view)
        {
            try
            {
                // The fetch for the old hit is cancelled before the id moves on. The arrows are
                // enabled only within the current tab's range (see setDisplayHitsButtons), so the
                // id is not range-checked here.
                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }

                ++m_iHitId;
                m_bImageDone = false;
                refreshHits();
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
            }
        }

        [Java.Interop.Export("btnPrev_Click")]
        public void btnPrev_Click(View view)
        {
            try
            {
                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }

                // Same as btnNext_Click, one hit back.
                --m_iHitId;
                m_bImageDone = false;
                refreshHits();
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// The action bar's Up arrow leaves through the same path as Back, so disposition changes
        /// are returned either way.
        /// </summary>
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                btnCancel_Click(null);
                return true;
            }
            else
            {
                return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            try
            {
                btnCancel_Click(null);
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Single exit path for Back, Up and auto-logoff: folds any disposition change into the
        /// transaction, marks it for sending to the server, and returns it as JSON together with
        /// the auto-logoff flag as an OK result.
        /// </summary>
        [Java.Interop.Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            try
            {
                Intent intent = new Intent();

                // Check for disposition update
                if (m_spinDispositionAction.SelectedItem != null)
                {
                    // The chosen description is mapped back to its status value by position in the
                    // parallel arrays; only a changed value sets the send flag.
                    for (int i = 0; i < m_iNumReviewStatusValues; i++)
                    {
                        if (m_spinDispositionAction.SelectedItem.ToString() == m_sReviewStatusDescriptions[i])
                        {
                            if (m_oTransactionIris.getReviewStatusVal() != m_iReviewStatusVals[i])
                            {
                                m_oTransactionIris.setReviewStatusVal(m_iReviewStatusVals[i]);
                                m_oTransactionIris.setSendReviewToServer(true);
                            }
                            break;
                        }
                    }
                }
                // A null incoming review comment is compared as an empty one.
                if (!(m_oTransactionIris.getReviewComment() ?? string.Empty).Equals(m_txtDispositionDescription.Text.ToString()))
                {
                    m_oTransactionIris.setReviewComment(m_txtDispositionDescription.Text.ToString());
                    m_oTransactionIris.setSendReviewToServer(true);
                }

                // ReferenceLoopHandling.Ignore makes the serialiser skip self-references instead
                // of throwing on them.
                intent.PutExtra("TransactionIris", JsonConvert.SerializeObject(m_oTransactionIris, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
                intent.PutExtra("AutoLogoff", m_bAutoLogoff);

                SetResult(Result.Ok, intent);
                Finish();
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// Stops both timers and cancels both tasks so no callback or task keeps running for a
        /// destroyed activity.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            try
            {
                if (m_oTimerAutoLogoff != null)
                {
                    m_oTimerAutoLogoff.Dispose();
                    m_oTimerAutoLogoff = null;
                }

                if (m_oTimerSearches != null)
                {
                    m_oTimerSearches.Dispose();
                    m_oTimerSearches = null;
                }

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
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        /// <summary>
        /// Resets the hit display to a placeholder with the spinner showing, updates the
        /// navigation, and starts a DisplayHitTask for the current tab and hit; its OnPostExecute
        /// shows the result later. Any running task is cancelled first.
        /// </summary>
        private void refreshHits()
        {
            try
            {
                m_dLastActivity = System.DateTime.Now;

                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }

                Common.setVisibleInvisible(this, m_imgHitPhoto, false);
                m_imgHitPhoto.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.personko));
                Common.setText(this, m_txtName, string.Empty);
                Common.setVisible(this, m_txtHitCount, false);
                Common.setVisible(this, m_pbProgressBar, true);

                setDisplayHitsButtons();

                if (m_bErrorTabSelected)
                {
                    if (m_llDataControl.ChildCount > 0)
                    {
                        m_llDataControl.RemoveAllViews();
                    }
                }
                else if (m_bSubResultTypeImageListTypeSelected)
                {
                    // On thumbnail tabs the data area is cleared only for the first hit, so later
                    // thumbnails are added to the record blocks already built instead of replacing
                    // them.
                    if (m_iHitId == 1)
                    {
                        if (m_llDataControl.ChildCount > 0)
                        {
                            m_llDataControl.RemoveAllViews();
                        }
                    }
                }
                else
                {
                    if (m_llDataControl.ChildCount > 0)
                    {
                        m_llDataControl.RemoveAllViews();
                    }
                }

                // The cache key and ids are taken now, so the task fetches exactly this hit.
                m_oDisplayHitTask = new DisplayHitTask(this, getCurrentCacheKey(), m_iHitResultType, m_iHitId);
                m_oDisplayHitTask.Execute();
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// The key is the search key followed by the hit number: search key "K" and hit 12 give
        /// "K12". Additional tabs use the sub-result search key, so their hits are cached apart
        /// from the regular ones.
        /// </summary>
        private string getCurrentCacheKey()
        {
            return (m_bAdditionalTabSelected ? m_oTransactionIris.getSubResultTypesSearchKeys()[m_iHitResultType] : m_oTransactionIris.getSearchKey()) + m_iHitId.ToString();
        }

        /// <summary>
        /// Sets the title, the hit counter and the previous and next arrows for the current tab and
        /// hit, and shows the name and photo header only for regular result types that are not text
        /// blobs.
        /// </summary>
        private void setDisplayHitsButtons()
        {
            string sTitle = string.Empty;
            int iTitleHits = 0;
            int iTitleDatasetFirstHit = 0;
            int iTitleDatasetLastHit = 0;
            int iTitleDatasetNumHits = 0;
            int iResultTypeCtr = 0;

            try
            {
                // Additional tabs show only the type's description and never the arrows; their
                // thumbnails load in one chain instead.
                if (m_bAdditionalTabSelected)
                {
                    sTitle = m_oTransactionIris.getSubResultTypesDescriptions()[m_iHitResultType];
                    iTitleHits = m_oTransactionIris.getSubResultTypesNumHits()[m_iHitResultType];
                    iTitleDatasetFirstHit = 1;
                    iTitleDatasetLastHit = iTitleDatasetFirstHit + iTitleHits;
                    iTitleDatasetNumHits = iTitleHits;

                    Common.setText(this, m_txtHitCount, sTitle);
                    Common.setEnabled(this, m_txtNext, false);
                    Common.setVisibleInvisible(this, m_txtNext, false);
                    Common.setEnabled(this, m_txtPrev, false);
                    Common.setVisibleInvisible(this, m_txtPrev, false);
                }
                else
                {
                    sTitle = m_oTransactionIris.getResultTypes()[m_iHitResultType];
                    iTitleHits = m_oTransactionIris.getNumHits()[m_iHitResultType];
                    iTitleDatasetFirstHit = 1;
                    iTitleDatasetLastHit = 1;
                    // Regular hit ids run across all result types, so this type's range comes from
                    // adding the hit counts before it. With counts [2,3,1] and type 1: first = 1+2
                    // = 3, last = 1+2+3 = 6, one past the end, and the count is 3. Hit 4 shows
                    // "Hit 2 of 3", next is enabled below 5 and previous above 3.
                    for (int i = 0; i < m_oTransactionIris.getResultTypes().Length; i++)
                    {
                        if (i < m_iHitResultType)
                        {
                            iTitleDatasetFirstHit += m_oTransactionIris.getNumHits()[i];
                            iTitleDatasetLastHit += m_oTransactionIris.getNumHits()[i];
                        }
                        else if (i == m_iHitResultType)
                        {
                            iTitleDatasetLastHit += m_oTransactionIris.getNumHits()[i];
                        }
                    }
                    iTitleDatasetNumHits = iTitleDatasetLastHit - iTitleDatasetFirstHit;

                    if (iTitleDatasetNumHits > 0)
                    {
                        Common.setEnabled(this, m_txtNext, (m_iHitId < iTitleDatasetLastHit - 1));
                        Common.setVisibleInvisible(this, m_txtNext, m_txtNext.Enabled);
                        Common.setEnabled(this, m_txtPrev, (m_iHitId > iTitleDatasetFirstHit));
                        Common.setVisibleInvisible(this, m_txtPrev, m_txtPrev.Enabled);

                        if (iTitleDatasetNumHits == 1)
                        {
                            Common.setText(this, m_txtHitCount, sTitle);
                        }
                        else
                        {
                            Common.setText(this, m_txtHitCount, sTitle + ": Hit " + (m_iHitId - iTitleDatasetFirstHit + 1).ToString() + " of " + iTitleHits.ToString());
                        }
                    }
                    else
                    {
                        // With no hits in this type, the text depends on whether the transaction's
                        // response is complete.
                        if (!m_oTransactionIris.getResponseComplete())
                        {
                            Common.setText(this, m_txtName, m_oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.WaitingForResponse));
                            Common.setEnabled(this, m_txtNext, false);
                            Common.setEnabled(this, m_txtPrev, false);
                            Common.setText(this, m_txtHitCount, m_oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.WaitingForResponse));
                        }
                        else
                        {
                            if (m_oTransactionIris.getTotalHitCount() == 0)
                            {
                                Common.setText(this, m_txtName, m_oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.NoHit));
                                Common.setEnabled(this, m_txtNext, false);
                                Common.setEnabled(this, m_txtPrev, false);
                                Common.setText(this, m_txtHitCount, m_oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.NoHit));
                            }
                        }
                    }
                }

                // Text-blob types and additional tabs hide the name, date and photo header.
                Common.setVisible(this, m_llDisplayHitsTopLayout, (!m_sResultTypes_TextBlobType.Contains(sTitle) && !m_bAdditionalTabSelected));
                Common.setVisible(this, m_llNameDatePrinted, (!m_sResultTypes_TextBlobType.Contains(sTitle) && !m_bAdditionalTabSelected));
                Common.setVisible(this, m_llName, (!m_sResultTypes_TextBlobType.Contains(sTitle) && !m_bAdditionalTabSelected));
                Common.setVisible(this, m_llDatePrinted, (!m_sResultTypes_TextBlobType.Contains(sTitle) && !m_bAdditionalTabSelected));
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// Renders the current hit from the cache into the data area, reading the entry
        /// DisplayHitTask cached. Additional tabs hand off to setDataImageList. Regular tabs show
        /// the name, the photo and one entry per data item, chosen by result type and value: a text
        /// block, a row that opens a multi-line value on its own screen, or a prompt and value with
        /// optional colouring. Returns 0 or 1, with m_sLastError set on failure.
        /// </summary>
        private int setData()
        {
            string sResultType = string.Empty;
            string sNL1 = System.Environment.NewLine;
            string sHitName = m_sName;
            string sCurrentPrompt = "";
            string sCurrentVal = "";
            TextView txt = null;
            LinearLayout llButtonLayout = null;
            TextView txtButton = null;

            byte[] oImage = new byte[0] { };
            int iIndent = 0;
            bool bCached = false;
            int iRetVal = 0;

            try
            {
                // See if we have already displayed this hit
                iRetVal = RetrieveCachedHit("setData", getCurrentCacheKey(), out bCached, out m_sDataPrompts, out m_sDataVals, out m_iNumDataItems, out m_oImage);
                // The cache output goes straight into the m_sDataPrompts, m_sDataVals,
                // m_iNumDataItems and m_oImage fields, which the photo click handler and
                // setDataImageList use.
                if (iRetVal != 0)
                {
                    m_sLastError = "Cache Retrieve Error: " + m_sLastError;
                    return iRetVal;
                }
                // A miss ends the render with the message set; the hit has to be fetched again.
                if (!bCached)
                {
                    m_sLastError = "Cache Retrieve Error: Record info not found in local cache; please refresh.";
                    return iRetVal;
                }

                // Insert hit data into fields for display
                if (m_bAdditionalTabSelected)
                {
                    if (m_bSubResultTypeImageListTypeSelected)
                    {
                        return setDataImageList();
                    }
                    else
                    {
                        m_sLastError = "Unhandled additional search tab selected: " + sResultType + System.Environment.NewLine + System.Environment.NewLine + "Check configuration.";
                        return 1;
                    }
                }
                else
                {
                    // Regular tabs

                    sResultType = m_oTransactionIris.getResultTypes()[m_iHitResultType];

                    if (string.IsNullOrEmpty(sHitName))
                    {
                        sHitName = "Unknown";
                    }

                    setDisplayHitsButtons();

                    Common.setText(this, m_txtName, sHitName);
                    // Any name handler from an earlier hit is removed; a new one is attached only
                    // when a name is known.
                    if (m_bNameClickHandlerDone)
                    {
                        m_txtName.Click -= txtNameClick;
                        m_bNameClickHandlerDone = false;
                    }
                    if (!sHitName.Equals("Unknown"))
                    {
                        m_txtName.Click += new EventHandler(txtNameClick);
                        m_bNameClickHandlerDone = true;
                    }

                    if (m_bHitImageClickHandlerDone)
                    {
                        m_imgHitPhoto.Click -= imgHitPhotoClick;
                        m_bHitImageClickHandlerDone = false;
                    }
                    m_imgHitPhoto.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.personko));
                    // Images of 2 bytes or fewer count as missing and leave the placeholder.
                    // Otherwise the image goes through LoadAndResizeBitmap with 10000 limits, is
                    // re-encoded as PNG and decoded again for the view; the click handler still
                    // opens the bytes held in m_oImage.
                    if (m_oImage != null)
                    {
                        if (m_oImage.Length > 2)
                        {
                            // Reduce memory usage before displaying
                            Android.Graphics.Bitmap oSmallBitmap = Common.LoadAndResizeBitmap(m_oImage, 10000, 10000);
                            MemoryStream stream = new MemoryStream();
                            oSmallBitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, stream);
                            oImage = stream.ToArray();

                            Android.Graphics.Bitmap bitmap = BitmapFactory.DecodeByteArray(oImage, 0, oImage.Length);
                            Common.setBitmap(this, m_imgHitPhoto, bitmap);
                            m_imgHitPhoto.SetScaleType(ImageView.ScaleType.FitCenter);
                            m_imgHitPhoto.Click += new EventHandler(imgHitPhotoClick);
                            m_bHitImageClickHandlerDone = true;
                        }
                    }

                    Common.setVisibleInvisible(this, m_imgHitPhoto, true);

                    // Removes any earlier rows before adding one entry per data item.
                    if (m_llDataControl.ChildCount > 0)
                    {
                        m_llDataControl.RemoveAllViews();
                    }

                    for (int i = 0; i < m_iNumDataItems; i++)
                    {
                        // Colons are stripped from prompts before they are shown or compared.
                        sCurrentPrompt = m_sDataPrompts[i].Replace(":", "");
                        sCurrentVal = m_sDataVals[i];

                        // Text blob types: a bold prompt header is added unless the hit has a
                        // single item whose prompt equals the result type name, ignoring case, in
                        // which case the value appears alone without indent. With one item "Notes"
                        // in type "NOTES" only the value appears; with two items each gets a
                        // header and a value indented 20.
                        if (m_sResultTypes_TextBlobType.Contains(sResultType))
                        {
                            if (m_iNumDataItems > 1 || !sCurrentPrompt.Equals(sResultType, System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                txt = new TextView(this);
                                Common.setText(this, txt, sCurrentPrompt);
                                txt.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                                txt.SetPadding(0, 0, 0, 0);
                                txt.TextSize = 20;
                                txt.SetTypeface(null, TypefaceStyle.Bold);
                                m_llDataControl.AddView(txt);

                                iIndent = 20;
                            }
                            else
                            {
                                iIndent = 0;
                            }

                            txt = new TextView(this);
                            Common.setText(this, txt, sCurrentVal);
                            txt.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                            txt.SetPadding(iIndent, 0, 0, 10);
                            txt.TextSize = 16;
                            m_llDataControl.AddView(txt);

                        }
                        else if (sCurrentVal.Contains(sNL1))
                        {
                            // Values containing a line break become a tappable row showing the
                            // prompt and a ">" marker; its tags carry the prompt and the full
                            // value to TextBlobActivity.
                            llButtonLayout = new LinearLayout(this);
                            llButtonLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                            llButtonLayout.Orientation = Orientation.Horizontal;
                            llButtonLayout.SetTag(Resource.Id.buttonPrompt, sCurrentPrompt);
                            llButtonLayout.SetTag(Resource.Id.buttonVal, sCurrentVal);
                            llButtonLayout.Clickable = true;
                            llButtonLayout.SetPadding(50, 30, 50, 40);
                            llButtonLayout.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorListViewBackground));
                            txt = new TextView(this);
                            Common.setText(this, txt, sCurrentPrompt);
                            txt.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
                            txt.SetTextColor(Common.getColor(Resources, Resource.Color.colorListViewText));
                            txt.TextSize = 20;
                            TextView txtImage = new TextView(this);
                            Common.setText(this, txtImage, ">");
                            txtImage.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                            txtImage.SetTextColor(Common.getColor(Resources, Resource.Color.colorListViewText));
                            txtImage.TextSize = 20;
                            txtImage.Gravity = GravityFlags.Right;
                            // The handler reads prompt and value back from the tapped view's tags,
                            // so each row opens its own text.
                            llButtonLayout.Click += new EventHandler((sender, e) =>
                            {
                                LinearLayout oSelectedView = sender as LinearLayout;
                                Intent intent = new Intent(this, typeof(TextBlobActivity));
                                intent.PutExtra("Title", (string)oSelectedView.GetTag(Resource.Id.buttonPrompt));
                                intent.PutExtra("TextBlob", (string)oSelectedView.GetTag(Resource.Id.buttonVal));
                                StartActivity(intent);
                            });

                            llButtonLayout.AddView(txt);
                            llButtonLayout.AddView(txtImage);

                            m_llDataControl.AddView(llButtonLayout);
                        }
                        else
                        {
                            // Name rows are skipped because the name is shown in the header
                            // already.
                            if (!sCurrentPrompt.Equals("Name", System.StringComparison.InvariantCultureIgnoreCase) && !sCurrentPrompt.Equals("Name:", System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                txt = new TextView(this);
                                Common.setText(this, txt, sCurrentPrompt);
                                txt.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                                txt.SetPadding(0, 0, 0, 0);
                                txt.TextSize = 20;
                                txt.SetTypeface(null, TypefaceStyle.Bold);
                                m_llDataControl.AddView(txt);
                                txt = new TextView(this);
                                Common.setText(this, txt, sCurrentVal);
                                txt.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                                txt.SetPadding(20, 0, 0, 5);
                                txt.TextSize = 16;
                                txt.Clickable = true;

                                m_llDataControl.AddView(txt);

                                // The value lists are checked in turn and each match replaces the
                                // colour set before it, so a value found in several lists ends
                                // with the last one's colour; a value of TIMEOUT gets the
                                // possible-hit colour.
                                if (m_sResultTypesColoredPrompts.Contains(sCurrentPrompt.Replace(":", ""), System.StringComparer.InvariantCultureIgnoreCase))
                                {
                                    if (m_sResultTypesColoredHitValues.Contains(sCurrentVal, System.StringComparer.InvariantCultureIgnoreCase))
                                    {
                                        txt.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorNameValueBackgroundHit));
                                    }
                                    if (m_sResultTypesColoredNoHitValues.Contains(sCurrentVal, System.StringComparer.InvariantCultureIgnoreCase))
                                    {
                                        txt.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorNameValueBackgroundNoHit));
                                    }
                                    if (m_sResultTypesColoredPossibleHitValues.Contains(sCurrentVal, System.StringComparer.InvariantCultureIgnoreCase))
                                    {
                                        txt.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorNameValueBackgroundPossibleHit));
                                    }
                                    if (sCurrentVal.Equals("TIMEOUT", System.StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        txt.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorNameValueBackgroundPossibleHit));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Adds one thumbnail for the current additional-search hit. Hits carry a record group
        /// number, and thumbnails of consecutive hits in the same group go into one block, with the
        /// group's data as title lines over a three-column grid. A hit without a group number adds
        /// nothing. Returns 0 or 1, with m_sLastError set on failure.
        /// </summary>
        private int setDataImageList()
        {
            string sNL1 = System.Environment.NewLine;
            string sCurrentPrompt = "";
            string sCurrentVal = "";
            int iRecordGroupNum = -1;

            try
            {
                // Find record group number
                iRecordGroupNum = -1;
                // If several items carry the group marker the last one wins; a value that is not
                // an integer throws and ends in the catch with result 1.
                for (int i = 0; i < m_iNumDataItems; i++)
                {
                    sCurrentPrompt = m_sDataPrompts[i];
                    sCurrentVal = m_sDataVals[i];

                    if (sCurrentPrompt.Equals(RECORDGROUPNUMKEYTEXT))
                    {
                        iRecordGroupNum = Int32.Parse(sCurrentVal);
                    }
                }
                if (iRecordGroupNum < 0)
                {
                    // No record group data to display here; skip
                    return 0;
                }

                // Format data to display
                GridLayout oPhotosLayout = null;
                // Only the previous hit's group is remembered, so hits share a block only while
                // their group repeats in a row: groups 3, 3, 4, 3 build three blocks. After
                // doTabSelect m_iRecordGroupNum_LastHit is 0, so the first hit always builds a
                // block.
                if (m_iRecordGroupNum_LastHit > 0 && m_iRecordGroupNum_LastHit == iRecordGroupNum)
                {
                    // Same record as last hit so don't need to re-create any layout data
                    // but the thumbnail line for this record is still needed
                    oPhotosLayout = m_oGridImages_LastHit;
                }
                else
                {
                    // Need to create record layout
                    // Record layout
                    LinearLayout oRecordLayout = new LinearLayout(this);
                    LinearLayout.LayoutParams oRLLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    oRLLayoutParams.SetMargins(0, 0, 0, 25);
                    oRecordLayout.LayoutParameters = oRLLayoutParams;
                    oRecordLayout.Orientation = Orientation.Vertical;
                    oRecordLayout.SetPadding(0, 0, 0, 0);
                    oRecordLayout.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorMugshotHitsBackground));

                    // Title layout
                    LinearLayout oTitleLayout = new LinearLayout(this);
                    LinearLayout.LayoutParams oTLLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    oTLLayoutParams.SetMargins(0, 0, 0, 0);
                    oTitleLayout.LayoutParameters = oTLLayoutParams;
                    oTitleLayout.Orientation = Orientation.Vertical;
                    oTitleLayout.SetPadding(0, 0, 0, 0);
                    oRecordLayout.AddView(oTitleLayout);

                    // Populate record layout
                    for (int i = 0; i < m_iNumDataItems; i++)
                    {
                        // The title shows every data item except the group marker as "prompt
                        // value".
                        sCurrentPrompt = m_sDataPrompts[i];
                        sCurrentVal = m_sDataVals[i];

                        if (!sCurrentPrompt.Equals(RECORDGROUPNUMKEYTEXT))
                        {
                            TextView txt = new TextView(this);
                            Common.setText(this, txt, sCurrentPrompt + " " + sCurrentVal);
                            txt.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                            txt.SetPadding(0, 0, 0, 0);
                            txt.TextSize = 16;
                            oTitleLayout.AddView(txt);
                        }
                    }

                    // Thumbnails layout
                    oPhotosLayout = new GridLayout(this);
                    LinearLayout.LayoutParams oPLLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                    oPLLayoutParams.SetMargins(10, 0, 0, 5);
                    oPhotosLayout.LayoutParameters = oPLLayoutParams;
                    oPhotosLayout.UseDefaultMargins = true;
                    oPhotosLayout.ColumnCount = 3;
                    oPhotosLayout.RowCount = 1;
                    oPhotosLayout.SetPadding(0, 0, 0, 0);
                    oRecordLayout.AddView(oPhotosLayout);
                    m_oGridImages_LastHit = oPhotosLayout;

                    // Add control to main layout
                    m_llDataControl.AddView(oRecordLayout);
                }

                // Recorded after the block decision, so the next hit compares against this group.
                m_iRecordGroupNum_LastHit = iRecordGroupNum;

                // Record image
                ImageView image = new ImageView(this);

                // Each thumbnail is 330 by 400 px and tagged with its hit number, which
                // imgPhotoClick uses to find the full image and caption.
                LinearLayout.LayoutParams oLineParams = new LinearLayout.LayoutParams(330, 400);
                oLineParams.SetMargins(0, 0, 0, 0);
                image.LayoutParameters = oLineParams;
                image.SetPadding(0, 0, 0, 20);
                image.SetScaleType(ImageView.ScaleType.FitCenter);
                image.SetTag(Resource.Id.photoID, m_iHitId);

                bool bImageFound = false;
                if (m_oImage != null)
                {
                    // As in setData, images of 2 bytes or fewer count as missing; otherwise
                    // m_oImage is replaced by the re-encoded PNG.
                    if (m_oImage.Length > 2)
                    {
                        bImageFound = true;
                        // Reduce memory usage before displaying
                        Android.Graphics.Bitmap oSmallBitmap = Common.LoadAndResizeBitmap(m_oImage, 10000, 10000);
                        MemoryStream stream = new MemoryStream();
                        oSmallBitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, stream);
                        byte[] oImage = stream.ToArray();
                        m_oImage = oImage;

                        Android.Graphics.Bitmap bitmap = BitmapFactory.DecodeByteArray(m_oImage, 0, m_oImage.Length);
                        Common.setBitmap(this, image, bitmap);
                        image.SetScaleType(ImageView.ScaleType.FitCenter);
                        image.Click += new EventHandler(imgPhotoClick);
                    }
                }

                if (!bImageFound)
                {
                    image.SetImageDrawable(Common.getDrawable(Resources, Resource.Drawable.personko));
                }

                // Add image into the grid layout
                if (oPhotosLayout.ChildCount >= oPhotosLayout.ColumnCount)
                {
                    // The grid gains a row just before each cell that starts a new row: with 3
                    // columns, adding the 4th thumbnail, with 3 present, raises the row count from
                    // 1 to 2, and the 7th from 2 to 3.
                    if (oPhotosLayout.ChildCount % oPhotosLayout.ColumnCount == 0)
                    {
                        oPhotosLayout.RowCount = oPhotosLayout.RowCount + 1;
                    }
                }
                oPhotosLayout.AddView(image);
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Replaces the hit header with the result type title and adds an "ERROR" heading and the
        /// m_sLastError text to the data area, which refreshHits cleared before the fetch.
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

                TextView txt = new TextView(this);
                Common.setText(this, txt, "ERROR");
                txt.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                txt.SetPadding(0, 0, 0, 0);
                txt.TextSize = 20;
                txt.SetTypeface(null, TypefaceStyle.Bold);
                m_llDataControl.AddView(txt);

                txt = new TextView(this);
                Common.setText(this, txt, m_sLastError);
                txt.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                txt.SetPadding(20, 0, 0, 10);
                txt.TextSize = 16;
                m_llDataControl.AddView(txt);
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// Stores or replaces one hit. An existing key is first removed from all five stores,
        /// because Dictionary.Add throws on a duplicate key; entries are removed only here, when
        /// the same key is stored again.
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
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Looks up one hit. All outputs are reset first, so a miss gives bCached false, nulls and
        /// 0; membership is decided by m_sCacheKeys. Returns 1 only when an exception occurs.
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
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Builds tabs and buttons on first use, then shows either the transaction layout or the
        /// hit layout, and for the hit layout starts the fetch of the current hit. doTabSelect sets
        /// the flags and hit id before calling it.
        /// </summary>
        private int doScreenSetup()
        {
            int iRetVal = 0;
            try
            {
                m_dLastActivity = System.DateTime.Now;

                if (!m_bTabsAndButtonsSetupDone)
                {
                    ActionBar.NavigationMode = Android.App.ActionBarNavigationMode.Tabs;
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
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Adds one action bar tab with the given tag and text. The first tab added becomes the
        /// selected tab at index 0, and the first with a positive hit count becomes the tab
        /// OnCreate selects; a count of -1 keeps the Transaction and additional tabs out of that
        /// choice. Its TabSelected handler runs doTabSelect with the tab's tag, only once setup has
        /// finished.
        /// </summary>
        private int addTab(string sTag, string sText, int iNumHits)
        {
            try
            {
                Android.App.ActionBar.Tab oScrollTab = ActionBar.NewTab();
                oScrollTab.SetTag(sTag);
                oScrollTab.SetText(sText);
                oScrollTab.TabSelected += delegate (object sender, Android.App.ActionBar.TabEventArgs args)
                {
                    if (m_bTabsAndButtonsSetupDone)
                    {
                        hideTheKeyboard(m_txtDispositionDescription);

                        if (doTabSelect(((Android.App.ActionBar.Tab)sender).Tag.ToString()) != 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                        }
                    }
                };

                ActionBar.AddTab(oScrollTab);

                m_oScrollTabs.Add(oScrollTab);
                if (iNumHits > 0)
                {
                    if (m_oFirstHitScrollTab == null)
                    {
                        // Save to select later
                        m_oFirstHitScrollTab = oScrollTab;
                    }
                }
                if (m_oSelectedScrollTab == null)
                {
                    // Save 
                    m_oSelectedScrollTab = oScrollTab;
                    m_iSelectedScrollTabIndex = 0;
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Hides the soft keyboard for the window holding the given view.
        /// </summary>
        private void hideTheKeyboard(View oView)
        {
            try
            {
                InputMethodManager oIMM = (InputMethodManager)GetSystemService(Context.InputMethodService);
                oIMM.HideSoftInputFromWindow(oView.WindowToken, HideSoftInputFlags.None);
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// Adds the button for one sub-result type to the additional searches bar, with a 25 px
        /// spacer before each button except the first. When that type's search has already finished
        /// with hits, its tab is added too, so it is present again after the tabs are rebuilt.
        /// </summary>
        private int addAdditionalSearchButton(int iNumSubResultType)
        {
            int iRetVal = 0;
            try
            {
                Button oNewButton = null;
                oNewButton = new Button(this);
                oNewButton.Tag = m_oTransactionIris.getSubResultTypesVals()[iNumSubResultType].ToString();
                Common.setText(this, oNewButton, m_oTransactionIris.getSubResultTypesDescriptions()[iNumSubResultType]);
                setAdditionalButtonColor(oNewButton, iNumSubResultType);
                oNewButton.SetPadding(20, 20, 20, 20);
                oNewButton.Gravity = GravityFlags.Center;
                oNewButton.SetLines(1);
                FrameLayout.LayoutParams oNewButtonParams = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.WrapContent, FrameLayout.LayoutParams.WrapContent);
                oNewButton.LayoutParameters = oNewButtonParams;
                // The lambda captures iNumSubResultType, so each button acts on its own type.
                oNewButton.Click += new EventHandler((sender, e) =>
                {
                    if (m_bTabsAndButtonsSetupDone)
                    {
                        if (doAdditionalButtonClick(iNumSubResultType) != 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);
                        }
                    }
                });

                if (m_oAdditionalSearchButtons.Count > 0)
                {
                    Space oSpace = new Space(this);
                    FrameLayout.LayoutParams oSpaceLayoutParams = new FrameLayout.LayoutParams(25, 25);
                    oSpace.LayoutParameters = oSpaceLayoutParams;

                    m_oLayoutAdditionalSearchesButtons.AddView(oSpace);
                }

                m_oLayoutAdditionalSearchesButtons.AddView(oNewButton);

                // m_oAdditionalSearchButtons grows in sub-result type order, which
                // AdditionalSearchTask and doAdditionalButtonClick rely on when indexing it.
                m_oAdditionalSearchButtons.Add(oNewButton);
                if (m_oTransactionIris.getSubResultTypesSuccess()[iNumSubResultType])
                {
                    if (m_oTransactionIris.getSubResultTypesSearched()[iNumSubResultType])
                    {
                        if (!m_oTransactionIris.getSubResultTypesPending()[iNumSubResultType])
                        {
                            if (m_oTransactionIris.getSubResultTypesNumHits()[iNumSubResultType] > 0)
                            {
                                iRetVal = addTab("Additional" + iNumSubResultType.ToString(), m_oTransactionIris.getSubResultTypesDescriptions()[iNumSubResultType], -1);
                                if (iRetVal != 0)
                                {
                                    return iRetVal;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Colours a button by its search state: not queued, queued, finished with hits, finished
        /// without hits, or failed. Later checks overwrite earlier colours, so a queued search that
        /// has finished shows its result colour, and a search whose success flag is false gets the
        /// error colour whatever its other flags.
        /// </summary>
        private void setAdditionalButtonColor(Button oButton, int iNumSubResultType)
        {
            try
            {
                // Default
                oButton.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorOffRed));
                oButton.SetTextColor(Common.getColor(Resources, Resource.Color.colorListViewText));

                if (m_oTransactionIris.getSubResultTypesQueuedToSearch()[iNumSubResultType])
                {
                    // Queued
                    oButton.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorMugshotHitsBackground));
                    oButton.SetTextColor(Common.getColor(Resources, Resource.Color.colorText));
                }

                if (m_oTransactionIris.getSubResultTypesSuccess()[iNumSubResultType])
                {
                    if (m_oTransactionIris.getSubResultTypesSearched()[iNumSubResultType])
                    {
                        if (!m_oTransactionIris.getSubResultTypesPending()[iNumSubResultType])
                        {
                            if (m_oTransactionIris.getSubResultTypesNumHits()[iNumSubResultType] > 0)
                            {
                                // Hits
                                oButton.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorOffRedDark));
                                oButton.SetTextColor(Common.getColor(Resources, Resource.Color.colorText));
                            }
                            else
                            {
                                // No hits
                                oButton.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorMugshotHitsBackgroundSelected));
                                oButton.SetTextColor(Common.getColor(Resources, Resource.Color.colorText));
                            }
                        }
                    }
                }
                else
                {
                    // Error
                    oButton.SetBackgroundColor(Common.getColor(Resources, Resource.Color.colorOffRedDark));
                    oButton.SetTextColor(Common.getColor(Resources, Resource.Color.colorText));
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeToastWally(this, m_sLastError, ToastLength.Short);
            }
        }

        /// <summary>
        /// Rebuilds all tabs and additional-search buttons from the transaction: Transaction first,
        /// then one tab per regular result type with hits or a real failure, then a button for each
        /// sub-result type. doScreenSetup calls it once, and doDisplaySubRecord again to add the
        /// tab of a newly finished search. m_bTabsAndButtonsSetupDone is set at the end.
        /// </summary>
        private int doTabsAndButtonsSetup()
        {
            try
            {
                string sResultType = string.Empty;
                int iNumHits = 0;
                bool bHitsFound = false;
                bool bError = false;
                int iRetVal = 0;

                // Existing tabs and buttons are removed first so a rebuild does not duplicate
                // them.
                ActionBar.RemoveAllTabs();
                m_oScrollTabs.Clear();

                m_oLayoutAdditionalSearchesButtons.RemoveAllViews();
                m_oAdditionalSearchButtons.Clear();

                // The Transaction tab is always added first, so index 0 in m_oScrollTabs is the
                // landing screen.
                iRetVal = addTab("Transaction", "Transaction", -1);
                if (iRetVal != 0)
                {
                    return iRetVal;
                }

                for (int i = 0; i < m_oTransactionIris.getResultTypes().Length; i++)
                {
                    sResultType = m_oTransactionIris.getResultTypes()[i];
                    iNumHits = m_oTransactionIris.getNumHits()[i];

                    bError = !m_oTransactionIris.getResultTypeSuccess()[i];
                    if (bError)
                    {
                        // For example, result type "FACE" with error text "NO FACE SEARCH" gets no
                        // tab.
                        if (m_oTransactionIris.getResultTypeErrorStr()[i] == "NO " + sResultType + " SEARCH")
                        {
                            // Special case where the search isn't configured on the server;
                            // don't show as error because it will otherwise show
                            // meaningless searches in the app
                            bError = false;
                        }
                    }

                    if (iNumHits > 0 || bError)
                    {
                        if (iNumHits > 0)
                        {
                            bHitsFound = true;
                        }

                        // The tag is the result type's index as text, parsed back in doTabSelect.
                        iRetVal = addTab(i.ToString(), sResultType, iNumHits);
                        if (iRetVal != 0)
                        {
                            return iRetVal;
                        }
                    }
                }

                // The additional search bar is shown only when some regular result type has hits
                // and sub-result types exist; the buttons are created either way.
                if (bHitsFound && m_oTransactionIris.getNumSubResultTypes() > 0)
                {
                    Common.setVisible(this, m_oLayoutAdditionalSearches, true);
                }
                else
                {
                    Common.setVisible(this, m_oLayoutAdditionalSearches, false);
                }
                for (int i = 0; i < m_oTransactionIris.getNumSubResultTypes(); i++)
                {
                    iRetVal = addAdditionalSearchButton(i);
                    if (iRetVal != 0)
                    {
                        return iRetVal;
                    }
                }

                m_bTabsAndButtonsSetupDone = true;
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Switches to the tab with the given tag: cancels the running fetch, sets the tab-kind
        /// flags and the selected tab, keeps the action bar in step, and picks the hit to show.
        /// Failed result types open the error view, types with no hits raise an alert and go back
        /// to the previous tab, and the rest start at their first hit. sLoc records progress for
        /// the error message.
        /// </summary>
        private int doTabSelect(string sTag)
        {
            string sLoc = "a";

            try
            {
                Android.App.ActionBar.Tab oPreSelectedTab = null;
                string sResultType = string.Empty;
                int iTotalHits = 0;
                bool bResultTypePendingNotFound = false;
                int iRetVal = 0;

                m_dLastActivity = System.DateTime.Now;

                sLoc = "b";
                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }

                m_bTransactionScreenSelected = sTag.Equals("Transaction");
                // Tags containing "Additional" mark sub-result tabs; the thumbnail and error flags
                // are reset here and set again below for the chosen tab.
                m_bAdditionalTabSelected = sTag.Contains("Additional");
                m_bSubResultTypeImageListTypeSelected = false;
                m_bErrorTabSelected = false;

                sLoc = "c";
                if (m_oSelectedScrollTab != null)
                {
                    oPreSelectedTab = m_oSelectedScrollTab;
                }

                sLoc = "d";
                for (int i = 0; i < m_oScrollTabs.Count; i++)
                {
                    if (m_oScrollTabs[i].Tag.ToString().Equals(sTag))
                    {
                        sLoc = "e";
                        m_oSelectedScrollTab = m_oScrollTabs[i];
                        m_iSelectedScrollTabIndex = i;
                        break;
                    }
                }

                sLoc = "f";
                // When the call comes from a tab's own TabSelected event the tags already match.
                // From doDisplaySubRecord the action bar may still show another tab, so it is
                // selected here, which raises TabSelected and runs doTabSelect for the same tag as
                // well.
                if (!ActionBar.SelectedTab.Tag.ToString().Equals(m_oSelectedScrollTab.Tag.ToString()))
                {
                    ActionBar.SelectTab(m_oSelectedScrollTab);
                }

                sLoc = "g";
                if (m_bTransactionScreenSelected)
                {
                    sLoc = "h";
                    // The Transaction tab shows no hit, so both ids go back to 0.
                    m_iHitId = 0;
                    m_iHitResultType = 0;
                    iRetVal = doScreenSetup();
                    if (iRetVal != 0)
                    {
                        return iRetVal;
                    }
                    sLoc = "i";
                }
                else
                {
                    sLoc = "j";
                    if (m_bAdditionalTabSelected)
                    {
                        sLoc = "k: " + m_oSelectedScrollTab.Tag.ToString();
                        // A tag of "Additional3" gives sub-result index 3.
                        m_iHitResultType = Int32.Parse(m_oSelectedScrollTab.Tag.ToString().Replace("Additional", ""));
                        sResultType = m_oTransactionIris.getSubResultTypesDescriptions()[m_iHitResultType];
                        iTotalHits = m_oTransactionIris.getSubResultTypesNumHits()[m_iHitResultType];
                        bResultTypePendingNotFound = !m_oTransactionIris.getSubResultTypesSuccess()[m_iHitResultType];
                        m_sErrorTabResultType = sResultType;
                        m_sErrorTabMessage = m_oTransactionIris.getSubResultTypesErrorStr()[m_iHitResultType];

                        sLoc = "l";
                        // Only thumbnail-type sub-results can be shown; any other returns an
                        // error. The grid arrays are sized to the hit count so hit n lands at
                        // index n-1.
                        m_bSubResultTypeImageListTypeSelected = m_iSubResultTypesVals_ImageListType.Contains(new Java.Lang.Integer(m_oTransactionIris.getSubResultTypesVals()[m_iHitResultType]));

                        if (!m_bSubResultTypeImageListTypeSelected)
                        {
                            m_sLastError = "Unhandled additional search tab selected: " + sResultType + System.Environment.NewLine + System.Environment.NewLine + "Check configuration.";
                            return 1;
                        }
                        else
                        {
                            m_oGridImages_Images = new byte[iTotalHits][];
                            m_sGridImages_Datas = new string[iTotalHits];
                        }
                    }
                    else
                    {
                        sLoc = "m";
                        m_iHitResultType = Int32.Parse(m_oSelectedScrollTab.Tag.ToString());
                        sResultType = m_oTransactionIris.getResultTypes()[m_iHitResultType];
                        iTotalHits = m_oTransactionIris.getNumHits()[m_iHitResultType];
                        bResultTypePendingNotFound = !m_oTransactionIris.getResultTypeSuccess()[m_iHitResultType];
                        m_sErrorTabResultType = sResultType;
                        m_sErrorTabMessage = m_oTransactionIris.getResultTypeErrorStr()[m_iHitResultType];
                        sLoc = "n";
                    }

                    // A failed search opens the error view: doScreenSetup starts a fetch task
                    // whose RunInBackground skips fetching and whose OnPostExecute shows
                    // m_sErrorTabMessage.
                    if (bResultTypePendingNotFound)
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
                        // With no hits the user gets an alert and the previous tab is selected
                        // again, which runs doTabSelect for it; the hit view is not set up.
                        if (iTotalHits == 0)
                        {
                            sLoc = "o";
                            Common.makeAlert(this, Common.getAppName(this), "No " + sResultType + " hits");
                            if (oPreSelectedTab != null)
                            {
                                oPreSelectedTab.Select();
                                return 0;
                            }
                        }
                        else
                        {
                            sLoc = "p";
                            if (m_bAdditionalTabSelected)
                            {
                                sLoc = "q";
                                m_iHitId = 1;
                                m_iRecordGroupNum_LastHit = 0;
                            }
                            else
                            {
                                // The first hit of a type is 1 plus the hit counts of all earlier
                                // types: counts [2,3,1] and type 2 give 1+2+3 = 6.
                                sLoc = "r";
                                m_iHitId = 1;
                                for (int i = 0; i < m_oTransactionIris.getResultTypes().Length; i++)
                                {
                                    if (i < m_iHitResultType)
                                    {
                                        sLoc = "s";
                                        m_iHitId += m_oTransactionIris.getNumHits()[i];
                                    }
                                }
                            }
                            sLoc = "t";
                            iRetVal = doScreenSetup();
                            if (iRetVal != 0)
                            {
                                return iRetVal;
                            }
                            sLoc = "u";
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "." + sLoc + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Handles a tap on an additional search button according to the search's state. An
        /// unqueued search is queued, and a later AdditionalSearchTask run submits it; the queued,
        /// pending, no-hit and failed states only show an alert; a finished search with hits opens
        /// its tab.
        /// </summary>
        private int doAdditionalButtonClick(int iNumSubResultType)
        {
            try
            {
                int iRetVal = 0;
                m_dLastActivity = System.DateTime.Now;

                if (m_oTransactionIris.getSubResultTypesQueuedToSearch()[iNumSubResultType])
                {
                    if (m_oTransactionIris.getSubResultTypesSearched()[iNumSubResultType])
                    {
                        if (m_oTransactionIris.getSubResultTypesPending()[iNumSubResultType])
                        {
                            Common.makeAlert(this, m_oTransactionIris.getSubResultTypesDescriptions()[iNumSubResultType], "Response is pending");
                        }
                        else
                        {
                            if (m_oTransactionIris.getSubResultTypesSuccess()[iNumSubResultType])
                            {
                                if (m_oTransactionIris.getSubResultTypesNumHits()[iNumSubResultType] == 0)
                                {
                                    Common.makeAlert(this, m_oTransactionIris.getSubResultTypesDescriptions()[iNumSubResultType], "No hit");
                                }
                                else
                                {
                                    iRetVal = doDisplaySubRecord(iNumSubResultType);
                                    if (iRetVal != 0)
                                    {
                                        return iRetVal;
                                    }
                                }
                            }
                            else
                            {
                                Common.makeAlert(this, m_oTransactionIris.getSubResultTypesDescriptions()[iNumSubResultType], m_oTransactionIris.getSubResultTypesErrorStr()[iNumSubResultType]);
                            }
                        }
                    }
                    else
                    {
                        Common.makeAlert(this, m_oTransactionIris.getSubResultTypesDescriptions()[iNumSubResultType], "Search is queued; response is pending");
                    }
                }
                else
                {
                    // Only the queued flag is set here; the submission to the server happens in
                    // AdditionalSearchTask on a later timer tick.
                    m_oTransactionIris.setSubResultTypeQueuedToSearch(iNumSubResultType, true);
                    setAdditionalButtonColor(m_oAdditionalSearchButtons[iNumSubResultType], iNumSubResultType);
                    Common.makeAlert(this, m_oTransactionIris.getSubResultTypesDescriptions()[iNumSubResultType], "Search submitted");
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Opens the tab of a finished additional search. If the tab does not exist yet, all tabs
        /// and buttons are rebuilt, which now adds it because its search has finished with hits,
        /// and the tab is then selected through doTabSelect.
        /// </summary>
        private int doDisplaySubRecord(int iNumSubResultType)
        {
            try
            {
                string sTag = "Additional" + iNumSubResultType.ToString();
                bool bLocFound = false;
                int iRetVal = 0;

                // Sets the last activity two hours ahead, so auto-logoff cannot trigger for two
                // hours plus the configured idle minutes unless another action sets it back to the
                // current time.
                m_dLastActivity = System.DateTime.Now.AddHours(2);

                if (m_oDisplayHitTask != null)
                {
                    m_oDisplayHitTask.Cancel(true);
                    m_oDisplayHitTask = null;
                }

                for (int i = 0; i < m_oScrollTabs.Count; i++)
                {
                    if (m_oScrollTabs[i].Tag.ToString().Equals(sTag))
                    {
                        bLocFound = true;
                        break;
                    }
                }

                if (!bLocFound)
                {
                    // Dynamically added the tab
                    iRetVal = doTabsAndButtonsSetup();
                    if (iRetVal != 0)
                    {
                        return iRetVal;
                    }
                    for (int i = 0; i < m_oScrollTabs.Count; i++)
                    {
                        if (m_oScrollTabs[i].Tag.ToString().Equals(sTag))
                        {
                            bLocFound = true;
                            break;
                        }
                    }
                }

                // If the tab still cannot be found nothing is selected and 0 is returned.
                if (bLocFound)
                {
                    iRetVal = doTabSelect(sTag);
                    if (iRetVal != 0)
                    {
                        return 1;
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_sLastError = "Error (" + MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                return 1;
            }

            return 0;
        }
    }
}
