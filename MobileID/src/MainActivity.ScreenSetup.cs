/*
 * Rebuilds the main screen for the current capture mode (fingerprint, face recognition, iris or
 * enrollment) and launches the sub-activities for login, association, photo capture and reason
 * selection. doScreenSetup compares the mode flags with the stored view preference and creates the
 * action-bar tabs once. It selects the tab that matches the preference, rebuilds the column header
 * row and attaches the matching list adapter. Each tab's selection handler writes the preference
 * and calls doScreenSetup again. Every method here returns 0 on success and 1 on failure and
 * records the failure text in m_sLastError instead of throwing.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Database;
using Android.Database.Sqlite;
using System;
using System.IO;
using Android.Media;
using System.Text;
using Org.Json;
using Android.Graphics;
using Android.Provider;
using System.Linq;
using Android.Speech.Tts;
using Android.Support.V4.Content;

namespace MobileID
{
    public partial class MainActivity : ListActivity, IDismissCallbacks
    {

        /// <summary>
        /// Runs on first display and again after every tab switch, so each step either runs once
        /// behind a guard or clears its views and rebuilds them. Returns 0 early, with only the
        /// headers built, when no user is known yet or initial setup is not finishing.
        /// </summary>
        private int doScreenSetup()
        {
            // Each stage writes a marker here, so the catch block can report how far the method
            // got. For example, an exception while building the iris headers is reported as
            // "doScreenSetup.t".
            string sStep = "begin";

            try
            {
                TextView oTxt;
                View vs;
                LinearLayout.LayoutParams p;

                int iColWidth = 0;
                // Width in pixels of each light-grey vertical separator drawn between header
                // columns.
                int iSeparatorWidth = 4;

                m_dLastActivity = DateTime.Now;

                sStep = "a";
                this.ActionBar.Title = Common.getAppName(this);

                // When the stored preference names a mode whose flag is off, the view falls back
                // to fingerprint. Later code can then never select a tab that was never created
                // and is still null.
                if (!m_bFR && m_oAppPreferences.getFRView())
                {
                    m_oAppPreferences.putFPView();
                }
                else if (!m_bIris && m_oAppPreferences.getIrisView())
                {
                    m_oAppPreferences.putFPView();
                }
                else if (!m_bEnroll && m_oAppPreferences.getEnrollView())
                    m_oAppPreferences.putFPView();

                // With only fingerprint enabled, no tab bar is built and the action bar keeps its
                // existing navigation mode.
                if (m_bFR || m_bEnroll || m_bIris)
                {
                    sStep = "b";
                    // The tabs and their handlers are created only once, because m_oFPTab stays
                    // set after the first call. Without this guard every rebuild would add
                    // duplicate tabs. Tabs for disabled modes stay null, which is why every later
                    // use is guarded by the same mode flag.
                    if (m_oFPTab == null)
                    {
                        this.ActionBar.NavigationMode = Android.App.ActionBarNavigationMode.Tabs;

                        sStep = "c";
                        m_oFPTab = this.ActionBar.NewTab();
                        m_oFPTab.SetText(m_sSwitchToFPText);
                        // The handler does nothing if the fingerprint view is already current.
                        // This stops recursion: doScreenSetup calls SelectTab when the preference
                        // already matches, and the resulting event then finds nothing to change.
                        // The return value of the nested doScreenSetup is dropped, so a failure
                        // only leaves text in m_sLastError.
                        m_oFPTab.TabSelected += (object sender, Android.App.ActionBar.TabEventArgs args) => {
                            if (!m_oAppPreferences.getFPView())
                            {
                                m_oAppPreferences.putFPView();

                                // Clears any icon on the tab and reapplies its label before the
                                // screen is rebuilt for the new view.
                                m_oFPTab.SetIcon(null);
                                m_oFPTab.SetText(m_sSwitchToFPText);

                                doScreenSetup();
                            }
                        };
                        this.ActionBar.AddTab(m_oFPTab);

                        sStep = "d";
                        if (m_bFR)
                        {
                            m_oFRTab = this.ActionBar.NewTab();
                            m_oFRTab.SetText(m_sSwitchToFRText);
                            // Same pattern as the fingerprint tab. It switches the preference to
                            // the face recognition view only if that view is not already current,
                            // then rebuilds.
                            m_oFRTab.TabSelected += (object sender, Android.App.ActionBar.TabEventArgs args) => {
                                if (!m_oAppPreferences.getFRView())
                                {
                                    m_oAppPreferences.putFRView();

                                    m_oFRTab.SetIcon(null);
                                    m_oFRTab.SetText(m_sSwitchToFRText);

                                    doScreenSetup();
                                }
                            };
                            this.ActionBar.AddTab(m_oFRTab);
                        }

                        sStep = "e";
                        if (m_bIris)
                        {
                            m_oIrisTab = this.ActionBar.NewTab();
                            m_oIrisTab.SetText(m_sSwitchToIrisText);
                            // Same pattern for the iris tab. The preference check keeps the
                            // SelectTab call in doScreenSetup from re-entering the rebuild.
                            m_oIrisTab.TabSelected += (object sender, Android.App.ActionBar.TabEventArgs args) =>
                            {
                                if (!m_oAppPreferences.getIrisView())
                                {
                                    m_oAppPreferences.putIrisView();

                                    m_oIrisTab.SetIcon(null);
                                    m_oIrisTab.SetText(m_sSwitchToIrisText);

                                    doScreenSetup();
                                }
                            };
                            this.ActionBar.AddTab(m_oIrisTab);
                        }

                        sStep = "f";
                        if (m_bEnroll)
                        {
                            m_oEnrollTab = this.ActionBar.NewTab();
                            m_oEnrollTab.SetText(m_sSwitchToEnrollText);
                            // Same pattern for the enrollment tab. This tab exists only when
                            // m_bEnroll is set.
                            m_oEnrollTab.TabSelected += (object sender, Android.App.ActionBar.TabEventArgs args) => {
                                if (!m_oAppPreferences.getEnrollView())
                                {
                                    m_oAppPreferences.putEnrollView();

                                    m_oEnrollTab.SetIcon(null);
                                    m_oEnrollTab.SetText(m_sSwitchToEnrollText);

                                    doScreenSetup();
                                }
                            };
                            this.ActionBar.AddTab(m_oEnrollTab);
                        }

                        sStep = "g";
                    }

                    sStep = "h";
                    // Labels are reapplied on every call, not only when the tabs are created, so
                    // changed label strings appear after any rebuild.
                    m_oFPTab.SetText(m_sSwitchToFPText);

                    sStep = "i";
                    if (m_bFR)
                        m_oFRTab.SetText(m_sSwitchToFRText);

                    sStep = "j";
                    if (m_bIris)
                        m_oIrisTab.SetText(m_sSwitchToIrisText);

                    sStep = "k";
                    if(m_bEnroll)
                        m_oEnrollTab.SetText(m_sSwitchToEnrollText);

                    sStep = "l";
                    // Selects the tab that matches the preference in the same priority order as
                    // the header code below: face recognition, then iris, then enrollment, then
                    // fingerprint. Comparing with SelectedTab first avoids firing a selection
                    // event for a tab that is already active.
                    if (m_oAppPreferences.getFRView())
                    {
                        sStep = "m";
                        if (this.ActionBar.SelectedTab != m_oFRTab)
                            this.ActionBar.SelectTab(m_oFRTab);
                    }
                    else if (m_oAppPreferences.getIrisView())
                    {
                        sStep = "n";
                        if (this.ActionBar.SelectedTab != m_oIrisTab)
                            this.ActionBar.SelectTab(m_oIrisTab);
                    }
                    else if (m_oAppPreferences.getEnrollView())
                    {
                        sStep = "o";
                        if (this.ActionBar.SelectedTab != m_oEnrollTab)
                            this.ActionBar.SelectTab(m_oEnrollTab);
                    }
                    else {
                        sStep = "p";
                        if (this.ActionBar.SelectedTab != m_oFPTab)
                            this.ActionBar.SelectTab(m_oFPTab);
                    }
                }

                // The list stays hidden while the headers and adapter are replaced. It becomes
                // visible again only at step "y", so any early return leaves it hidden.
                Common.setVisible(this, m_lvTransactions, false);

                sStep = "q";
                // Old headers are cleared first; without this each rebuild would append a second
                // header row.
                m_oLayoutColHeaders.RemoveAllViews();

                iColWidth = 0;

                // A leading separator opens the row and step "w" closes it. For example,
                // fingerprint view with three result types, the name column shown and the date
                // column hidden gives sep, T1, sep, T2, sep, T3, sep, Name, sep: four text columns
                // and five separators.
                vs = new View(this);
                p = new LinearLayout.LayoutParams(iSeparatorWidth, LinearLayout.LayoutParams.MatchParent);
                vs.LayoutParameters = p;
                vs.SetBackgroundColor(Color.LightGray);
                m_oLayoutColHeaders.AddView(vs);

                sStep = "r";
                if (m_oAppPreferences.getFRView())
                {
                    sStep = "s";
                    oTxt = new TextView(this);
                    // Zero width with weight 1 is the LinearLayout idiom for sharing the leftover
                    // width equally among all header cells.
                    p = new LinearLayout.LayoutParams(iColWidth, LinearLayout.LayoutParams.WrapContent);
                    p.Weight = 1;
                    oTxt.LayoutParameters = p;
                    m_oLayoutColHeaders.AddView(oTxt);
                    Common.setText(this, oTxt, m_sFRColumnHeader);

                    // Face recognition view shows one header, plus a "Score" column behind its own
                    // separator when m_bShowFRScoreColumn is set.
                    if (m_bShowFRScoreColumn)
                    {
                        vs = new View(this);
                        p = new LinearLayout.LayoutParams(iSeparatorWidth, LinearLayout.LayoutParams.MatchParent);
                        vs.LayoutParameters = p;
                        vs.SetBackgroundColor(Color.LightGray);
                        m_oLayoutColHeaders.AddView(vs);

                        oTxt = new TextView(this);
                        p = new LinearLayout.LayoutParams(iColWidth, LinearLayout.LayoutParams.WrapContent);
                        p.Weight = 1;
                        oTxt.LayoutParameters = p;
                        m_oLayoutColHeaders.AddView(oTxt);
                        Common.setText(this, oTxt, "Score");
                    }
                }
                else if (m_oAppPreferences.getIrisView())
                {
                    sStep = "t";

                    // One header per iris result type, taken from the first m_iIrisNumResultTypes
                    // entries of m_sIrisResultTypes. A count of zero adds nothing here.
                    for (int i = 0; i < m_iIrisNumResultTypes; i++)
                    {
                        oTxt = new TextView(this);
                        p = new LinearLayout.LayoutParams(iColWidth, LinearLayout.LayoutParams.WrapContent);
                        p.Weight = 1;
                        oTxt.LayoutParameters = p;
                        m_oLayoutColHeaders.AddView(oTxt);
                        Common.setText(this, oTxt, m_sIrisResultTypes[i]);

                        // A separator goes only between headers, never after the last one, because
                        // the next block (score, name or the trailing separator) adds its own.
                        if (i < (m_iIrisNumResultTypes - 1))
                        {
                            vs = new View(this);
                            p = new LinearLayout.LayoutParams(iSeparatorWidth, LinearLayout.LayoutParams.MatchParent);
                            vs.LayoutParameters = p;
                            vs.SetBackgroundColor(Color.LightGray);
                            m_oLayoutColHeaders.AddView(vs);
                        }
                    }

                    // The optional score column follows the iris result types and is preceded by
                    // its own separator.
                    if (m_bShowIrisScoreColumn)
                    {
                        vs = new View(this);
                        p = new LinearLayout.LayoutParams(iSeparatorWidth, LinearLayout.LayoutParams.MatchParent);
                        vs.LayoutParameters = p;
                        vs.SetBackgroundColor(Color.LightGray);
                        m_oLayoutColHeaders.AddView(vs);

                        oTxt = new TextView(this);
                        p = new LinearLayout.LayoutParams(iColWidth, LinearLayout.LayoutParams.WrapContent);
                        p.Weight = 1;
                        oTxt.LayoutParameters = p;
                        m_oLayoutColHeaders.AddView(oTxt);
                        Common.setText(this, oTxt, "Score");
                    }
                }
                else if (m_oAppPreferences.getEnrollView())
                {
                    // Enrollment view has a single header taken from m_sEnrollColumnHeader.
                    sStep = "u";
                    oTxt = new TextView(this);
                    p = new LinearLayout.LayoutParams(iColWidth, LinearLayout.LayoutParams.WrapContent);
                    p.Weight = 1;
                    oTxt.LayoutParameters = p;
                    m_oLayoutColHeaders.AddView(oTxt);
                    Common.setText(this, oTxt, m_sEnrollColumnHeader);
                }
                else
                {
                    sStep = "v";
                    // Fingerprint view is the default. m_sResultTypes must hold at least
                    // m_iNumResultTypes entries; otherwise the index throws and the method fails
                    // with step "v".
                    for (int i = 0; i < m_iNumResultTypes; i++)
                    {
                        oTxt = new TextView(this);
                        p = new LinearLayout.LayoutParams(iColWidth, LinearLayout.LayoutParams.WrapContent);
                        p.Weight = 1;
                        oTxt.LayoutParameters = p;
                        m_oLayoutColHeaders.AddView(oTxt);
                        Common.setText(this, oTxt, m_sResultTypes[i]);

                        if (i < (m_iNumResultTypes - 1))
                        {
                            vs = new View(this);
                            p = new LinearLayout.LayoutParams(iSeparatorWidth, LinearLayout.LayoutParams.MatchParent);
                            vs.LayoutParameters = p;
                            vs.SetBackgroundColor(Color.LightGray);
                            m_oLayoutColHeaders.AddView(vs);
                        }
                    }
                }

                // The two flags have opposite senses: the name column shows unless it is hidden,
                // and the date column shows only when it is enabled.
                if (!m_bHideNameColumn)
                {
                    vs = new View(this);
                    p = new LinearLayout.LayoutParams(iSeparatorWidth, LinearLayout.LayoutParams.MatchParent);
                    vs.LayoutParameters = p;
                    vs.SetBackgroundColor(Color.LightGray);
                    m_oLayoutColHeaders.AddView(vs);

                    oTxt = new TextView(this);
                    p = new LinearLayout.LayoutParams(iColWidth, LinearLayout.LayoutParams.WrapContent);
                    p.Weight = 1;
                    oTxt.LayoutParameters = p;
                    m_oLayoutColHeaders.AddView(oTxt);
                    Common.setText(this, oTxt, "Name");
                }

                if (m_bShowDateColumn)
                {
                    vs = new View(this);
                    p = new LinearLayout.LayoutParams(iSeparatorWidth, LinearLayout.LayoutParams.MatchParent);
                    vs.LayoutParameters = p;
                    vs.SetBackgroundColor(Color.LightGray);
                    m_oLayoutColHeaders.AddView(vs);

                    oTxt = new TextView(this);
                    p = new LinearLayout.LayoutParams(iColWidth, LinearLayout.LayoutParams.WrapContent);
                    p.Weight = 1;
                    oTxt.LayoutParameters = p;
                    m_oLayoutColHeaders.AddView(oTxt);
                    Common.setText(this, oTxt, "Date");
                }

                // Trailing separator that closes the header row whichever view was built.
                sStep = "w";
                vs = new View(this);
                p = new LinearLayout.LayoutParams(iSeparatorWidth, LinearLayout.LayoutParams.MatchParent);
                vs.LayoutParameters = p;
                vs.SetBackgroundColor(Color.LightGray);
                m_oLayoutColHeaders.AddView(vs);

                sStep = "x";

                // Before a user is known or before initial setup is finishing, only the headers are
                // built. The method returns success with the list still hidden and the adapters
                // left alone.
                if (String.IsNullOrEmpty(m_sUsername) || !m_bInitialSetupFinishing)
                {
                    return 0;
                }

                // A failure here returns 1 with the list still hidden; this method does not write
                // m_sLastError on this path.
                if (initLocalDBs() != 0)
                {
                    return 1;
                }

                sStep = "x2";
                if (m_oAppPreferences.getFRView())
                {
                    sStep = "x3";
                    // The new UI draws its rows without the column header strip and with a
                    // 20-pixel gap between them. The old UI keeps the headers and a 1-pixel
                    // divider.
                    if (m_bNewUI)
                    {
                        Common.setVisible(this, m_oLayoutColHeaders, false);

                        m_lvTransactions.DividerHeight = 20;
                    }
                    else
                    {
                        Common.setVisible(this, m_oLayoutColHeaders, true);

                        m_lvTransactions.DividerHeight = 1;
                    }

                    // The adapter is told the UI mode before it is attached, so the first rows it
                    // produces use the right layout.
                    m_oAdapterFR.setNewUI(m_bNewUI);
                    m_lvTransactions.Adapter = m_oAdapterFR;
                }
                else if (m_oAppPreferences.getIrisView())
                {
                    // Iris view follows the same new or old UI rules as face recognition.
                    if (m_bNewUI)
                    {
                        Common.setVisible(this, m_oLayoutColHeaders, false);

                        m_lvTransactions.DividerHeight = 20;
                    }
                    else
                    {
                        Common.setVisible(this, m_oLayoutColHeaders, true);

                        m_lvTransactions.DividerHeight = 1;
                    }

                    m_oAdapterIris.setNewUI(m_bNewUI);
                    m_lvTransactions.Adapter = m_oAdapterIris;
                }
                else if (m_oAppPreferences.getEnrollView())
                {
                    // Enrollment ignores m_bNewUI: it always shows the headers and uses a 1-pixel
                    // divider.
                    Common.setVisible(this, m_oLayoutColHeaders, true);

                    m_lvTransactions.Adapter = m_oAdapterEnroll;

                    m_lvTransactions.DividerHeight = 1;
                }
                else
                {
                    sStep = "x4";
                    if (m_bNewUI)
                    {
                        Common.setVisible(this, m_oLayoutColHeaders, false);

                        m_lvTransactions.DividerHeight = 20;
                    }
                    else
                    {
                        Common.setVisible(this, m_oLayoutColHeaders, true);

                        m_lvTransactions.DividerHeight = 1;
                    }

                    sStep = "x5";
                    // The fingerprint adapter gets the UI mode before it is attached, as in the
                    // other views.
                    m_oAdapterFP.setNewUI(m_bNewUI);

                    sStep = "x6";
                    m_lvTransactions.Adapter = m_oAdapterFP;
                }

                sStep = "y";
                Common.setVisible(this, m_lvTransactions, true);

                // The RFP spinner gets a fresh adapter over m_sRFPs on every rebuild, so changes
                // to that list show up the next time the screen is set up.
                if (m_bRFP)
                {
                    ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, m_sRFPs);

                    adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    m_spinRFP.Adapter = adapter;

                    // The stored m_sRFP is selected only if it is in the list. Otherwise the
                    // spinner's default selection stands.
                    if (m_sRFPs.Contains(m_sRFP))
                    {
                        m_spinRFP.SetSelection(((ArrayAdapter)m_spinRFP.Adapter).GetPosition(m_sRFP));
                    }
                }

                sStep = "z";
                // The RFP label is kept hidden but its text is still refreshed from m_sRFP.
                Common.setVisible(this, m_txtRFP, false);
                Common.setText(this, m_txtRFP, "RFP: " + m_sRFP);

                // The RFP prompt and spinner show only when RFP is enabled and the fingerprint
                // view is current; the other views hide them.
                Common.setVisible(this, m_txtRFPPrompt, m_bRFP && m_oAppPreferences.getFPView());
                Common.setVisible(this, m_spinRFP, m_bRFP && m_oAppPreferences.getFPView());

                sStep = "aa";

                Common.setText(this, m_btnCaptureOneFP, m_sFPCaptureButtonText);
                Common.setText(this, m_btnCaptureOneFR, m_sFRCaptureButtonText);
                Common.setText(this, m_btnCaptureOneIris, m_sIrisCaptureButtonText);
                Common.setText(this, m_btnCaptureOneEnroll, m_sEnrollCaptureButtonText);

                // The fingerprint text button is always shown and the others only when their mode
                // is enabled. The image buttons follow the current view instead.
                Common.setVisible(this, m_btnCaptureOneFP, true);
                Common.setVisible(this, m_btnCaptureOneFR, m_bFR);
                Common.setVisible(this, m_btnCaptureOneIris, m_bIris);
                Common.setVisible(this, m_btnCaptureOneEnroll, m_bEnroll);

                Common.setVisible(this, m_imgbtnCaptureOneFP, m_oAppPreferences.getFPView());
                Common.setVisible(this, m_imgbtnCaptureOneFR, m_oAppPreferences.getFRView());
                Common.setVisible(this, m_imgbtnCaptureOneIris, m_oAppPreferences.getIrisView());
                Common.setVisible(this, m_imgbtnCaptureOneEnroll, m_oAppPreferences.getEnrollView());

                // Fixed spacer pattern: the first and last spacers are shown and the three middle
                // ones are hidden.
                Common.setVisible(this, m_space1, true);
                Common.setVisible(this, m_space2, false);
                Common.setVisible(this, m_space3, false);
                Common.setVisible(this, m_space4, false);
                Common.setVisible(this, m_space5, true);

                // Only one of the two button layouts is visible, chosen by m_bNewUI.
                Common.setVisible(this, m_oLayoutOldUIButtons, !m_bNewUI);
                Common.setVisible(this, m_oLayoutNewUIButtons, m_bNewUI);
            }
            catch (Exception ex1)
            {
                // Produces text such as "Error (doScreenSetup.q): " followed by the exception
                // message, for the caller to show.
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + sStep + "): " + ex1.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Starts a session in one of two ways. With login skipped, it uses a configured username
        /// and fetches the user configuration in the background. Otherwise it powers on the capture
        /// device and opens LoginActivity for a result.
        /// </summary>
        private int doLogin()
        {
            string sStep = "a";

            try
            {
                sStep = "b";
                // On the skip path the status line is cleared, m_sSkipLoginUsername becomes the
                // current user and a "Login" log entry is queued before the configuration task
                // starts.
                if (m_bSkipLogin)
                {
                    sStep = "c";
                    Common.setText(this, m_txtStatusMessage, "");

                    m_sUsername = m_sSkipLoginUsername;

                    // Each entry gets a new random UUID. The call's return value is not checked,
                    // so the configuration retrieval goes ahead even if queuing the log entry
                    // fails.
                    Common.LogInfoToSendInsert(new LogInfo(Java.Util.UUID.RandomUUID().ToString(), "App", "FPS", Common.m_sLogSessionKey, m_oAppPreferences.getMachine(), m_oAppPreferences.getDeviceId(), Resources.GetString(Resource.String.string_APPVERSION), m_sUsername, string.Empty, string.Empty, 0, DateTime.Now, "Login", string.Empty), ref m_sLastError);

                    sStep = "d";
                    // The progress indicator is shown before the background task starts, so the
                    // user sees work in progress while the configuration is fetched.
                    showProgress(true);
                    m_oRetrieveUserConfigTask = new RetrieveUserConfigTask(this);
                    m_oRetrieveUserConfigTask.Execute();
                }
                else
                {
                    sStep = "e";
                    DebugPhoneLogMsg("Click: Login");
                    sStep = "f";

                    sStep = "g";
                    // When device initialisation or power-on fails on a Wally phone, the error is
                    // shown as a short toast and the code falls through to open the login screen
                    // anyway. On other phones the user is prompted to power the device on and the
                    // method returns without opening login.
                    if (doDeviceTypeInitAndPowerOn("Login", true, false) != 0)
                    {
                        if (Common.isWallyPhone())
                        {
                            Common.makeToastWally(this, m_sLastError, ToastLength.Short);
                        }
                        else
                        {
                            sStep = "i";
                            // Returns 1 only if the prompt itself could not be launched; a
                            // successful prompt returns 0 at step "j".
                            if (doDeviceTypePromptUserPowerOn(ACTIVITYDEVICETYPEPROMPT_Login) != 0)
                                return 1;

                            sStep = "j";
                            return 0;
                        }
                    }

                    sStep = "k";
                    // Everything LoginActivity needs is passed as extras: server URL, machine and
                    // device identity, finger rules, password and ADFS options, and the RFP flag.
                    Intent intent1 = new Intent(this, typeof(LoginActivity));

                    sStep = "l";
                    intent1.PutExtra("URL", m_sURL);
                    intent1.PutExtra("Machine", m_oAppPreferences.getMachine());
                    intent1.PutExtra("MachineType", m_oAppPreferences.getMachineType());
                    intent1.PutExtra("DeviceId", m_oAppPreferences.getDeviceId());
                    intent1.PutExtra("DeviceType", m_oAppPreferences.getDeviceType());
                    intent1.PutExtra("RequireUserFinger", m_bRequireUserFinger);
                    intent1.PutExtra("AllowUserFingerEnroll", m_bAllowUserFingerEnroll);
                    intent1.PutExtra("UserAllowedFingers", m_sUserAllowedFingers);
                    intent1.PutExtra("RememberLastUsername", m_bRememberLastUsername);

                    sStep = "m";
                    intent1.PutExtra("NoPassword", m_bNoPassword);
                    intent1.PutExtra("PasswordForEnrollOnly", m_bPasswordForEnrollOnly);
                    intent1.PutExtra("ADFS", m_bADFS);
                    intent1.PutExtra("ADFSURL", m_sADFSURL);
                    intent1.PutExtra("ADFSURLReplaceValue", m_sADFSURLReplaceValue);

                    sStep = "n";
                    intent1.PutExtra("ADFSLogout", m_bADFSLogout);
                    intent1.PutExtra("ADFSExternalBrowser", m_bADFSExternalBrowser);

                    intent1.PutExtra("RFP", m_bRFP);

                    sStep = "o";
                    // Iris is always passed as false, whatever m_bIris is.
                    intent1.PutExtra("Iris", false);

                    sStep = "p";
                    // Moves m_dLastActivity two hours ahead while the login screen is open, so
                    // time measured from it cannot grow until then. doScreenSetup resets it to the
                    // current time.
                    m_dLastActivity = DateTime.Now.AddHours(2.0);
                    sStep = "q";
                    DebugPhoneLogMsg("Go to Login");
                    sStep = "r";
                    this.StartActivityForResult(intent1, ACTIVITYLOGIN);
                    sStep = "s";
                }
            }
            catch (Exception ex1)
            {
                // This message uses " - " before the step marker, for example "Error (doLogin -
                // r): ", unlike the "." used in doScreenSetup.
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + " - " + sStep + "): " + ex1.Message;
                return 1;
            }
            
            return 0;
        }

        /// <summary>
        /// Starts a capture, in priority order. With association capture enabled it opens
        /// AssociationActivity; otherwise an iris view captures an iris probe, and any other view
        /// captures fingerprints in two-finger or two single-finger mode.
        /// </summary>
        private int doCaptureAssociation()
        {
            try
            {
                    // The association preference is checked before the current view, so it
                    // overrides iris and fingerprint capture. Only this branch reaches the final
                    // return 0.
                    if (m_oAppPreferences.getCaptureAssociation())
                    {
                        Intent intent1 = new Intent(this, typeof(AssociationActivity));
                        intent1.PutExtra("CaptureAssociationPhoto", m_oAppPreferences.getCaptureAssociationPhoto());
                        this.StartActivityForResult(intent1, ACTIVITYASSOCIATION);
                    }

                    else if (m_oAppPreferences.getIrisView())
                    {
                        // Iris failures are shown in an alert here, so the caller receives 1 with
                        // the message already displayed.
                        if (doCaptureIrisProbe() != 0)
                        {
                            Common.makeAlert(this, Common.getAppName(this), m_sLastError);

                            return 1;
                        }

                        return 0;
                    }
                    else
                    {
                        if (m_bTwoFinger)
                        {
                            // Fingerprint failures are not shown here. Instead the objects
                            // prepared for the new transaction are cleaned up before 1 is
                            // returned.
                            if (doCaptureFPTwoFinger() != 0)
                            {
                                CleanTransactionNewObjects();

                                return 1;
                            }

                            return 0;
                        }
                        else
                        {
                            if (doCaptureFPsTwoSingleFingers() != 0)
                            {
                                CleanTransactionNewObjects();

                                return 1;
                            }

                            return 0;
                        }
                    }

                    return 0;
            }
            catch (Exception ex1)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex1.Message;
                return 1;
            }
        }

        /// <summary>
        /// Takes the association photo with either the app's own PhotoCaptureActivity or the system
        /// camera, and both use the same request code. The output path is kept in the field
        /// m_sCacheName rather than a local, so it outlives this call.
        /// </summary>
        private int doCaptureAssociationPhoto()
        {
            try
            {
                Intent intent1 = null;

                if(m_bUsePhotoCaptureActivityInsteadOfNativeActivity)
                {
                    // The in-app capture activity receives the path as the "CacheName" extra and
                    // writes the picture there itself.
                    intent1 = new Intent(this, typeof(PhotoCaptureActivity));
                    m_sCacheName = System.IO.Path.Combine(this.CacheDir.AbsolutePath, System.IO.Path.GetTempFileName());
                    intent1.PutExtra("CacheName", m_sCacheName);

                    DebugPhoneLogMsg("Go to Capture photo (association)");
                    this.StartActivityForResult(intent1, ACTIVITYASSOCIATIONPHOTO);
                }
                else
                {
                    m_sCacheName = System.IO.Path.Combine(this.CacheDir.AbsolutePath, System.IO.Path.GetTempFileName());
                    Java.IO.File cacheFile = new Java.IO.File(m_sCacheName);
                    // The system camera cannot write to a raw app path, so the file is wrapped in
                    // a content URI. The authority is the package name plus ".fileprovider" and
                    // must match a FileProvider declared for the app.
                    Android.Net.Uri uri = FileProvider.GetUriForFile(this, this.PackageName + ".fileprovider", cacheFile);

                    intent1 = new Intent(MediaStore.ActionImageCapture);
                    // MediaStore.ExtraOutput tells the camera app to save the full image at that
                    // URI.
                    intent1.PutExtra(MediaStore.ExtraOutput, uri);
                    DebugPhoneLogMsg("Go to Capture photo (association)");
                    this.StartActivityForResult(intent1, ACTIVITYASSOCIATIONPHOTO);
                }
            }
            catch (Exception ex1)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex1.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Opens FRReasonActivity with the configured reason list, whether free text is allowed and
        /// the prompt for it. The choice comes back under ACTIVITYFRREASON.
        /// </summary>
        private int doSelectFRReason()
        {
            try
            {
                Intent intent1 = new Intent(this, typeof(FRReasonActivity));
                intent1.PutExtra("FRReasons", m_sFRReasons);
                intent1.PutExtra("FRReasonsFreeText", m_bFRReasonsFreeText);
                intent1.PutExtra("FRReasonFreeTextPrompt", m_sFRReasonsFreeTextPrompt);
                this.StartActivityForResult(intent1, ACTIVITYFRREASON);
            }
            catch (Exception ex1)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex1.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Captures the face recognition probe photo the same way as the association photo. Here,
        /// though, the in-app activity and the system camera use different request codes,
        /// ACTIVITYPROBEPHOTOACTIVITY and ACTIVITYPROBEPHOTO, so the two results can be told apart.
        /// </summary>
        private int doCaptureFRProbe()
        {
            try
            {
                Intent intent1 = null;
                if (m_bUsePhotoCaptureActivityInsteadOfNativeActivity)
                {
                    intent1 = new Intent(this, typeof(PhotoCaptureActivity));
                    m_sCacheName = System.IO.Path.Combine(this.CacheDir.AbsolutePath, System.IO.Path.GetTempFileName());
                    intent1.PutExtra("CacheName", m_sCacheName);

                    DebugPhoneLogMsg("Go to Capture photo (probe)");
                    this.StartActivityForResult(intent1, ACTIVITYPROBEPHOTOACTIVITY);
                }
                else
                {
                    m_sCacheName = System.IO.Path.Combine(this.CacheDir.AbsolutePath, System.IO.Path.GetTempFileName());
                    Java.IO.File cacheFile = new Java.IO.File(m_sCacheName);
                    // Same FileProvider wrapping as for the association photo. The authority must
                    // match the declared provider or GetUriForFile throws, and this method then
                    // returns 1.
                    Android.Net.Uri uri = FileProvider.GetUriForFile(this, this.PackageName + ".fileprovider", cacheFile);

                    intent1 = new Intent(MediaStore.ActionImageCapture);
                    intent1.PutExtra(MediaStore.ExtraOutput, uri);
                    DebugPhoneLogMsg("Go to Capture photo (probe)");
                    this.StartActivityForResult(intent1, ACTIVITYPROBEPHOTO);
                }
            }
            catch (Exception ex1)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex1.Message;
                return 1;
            }

            return 0;
        }

    }
}
