/*
 * Displays a read-only list of past dispositions for one transaction and is marked obsolete.
 * OnCreate chooses the transaction class from the "TransactionType" extra and deserializes the
 * "Transaction" JSON into a TransactionContainer. It builds one Disposition per row from four
 * parallel string-array extras, then binds them through DispositionAdapter using the stored
 * display-year preference. Touching the status message shows its text as a toast and resets the
 * inactivity clock, which the auto logoff timer checks every ten seconds. Leaving by any route
 * only calls Finish, and OnDestroy disposes the timer. Any exception during setup is caught and
 * shown as an alert naming the method.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MU;
using Newtonsoft.Json;

namespace MobileID
{
    [Obsolete]
    [Activity(Label = "HistoricalDispositionsActivity", ParentActivity = typeof(TransactionLandingActivity), Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class HistoricalDispositionsActivity : ListActivity
    {
        private AppPreferences m_oAppPreferences;
        private String m_sURL = "";
        private String m_sUsername = "";
        private String m_sLastError = "";
        private TransactionContainer m_oTransactionContainer;
        /// <summary>
        /// Filled once in OnCreate and shared with the adapter.
        /// </summary>
        private List<Disposition> m_oDispositions = new List<Disposition>();
        private Boolean m_bError = false;
        private ListView m_lvDispositions;
        private TextView m_txtStatusMessage;
        /// <summary>
        /// Reset only by touches on the status message, so scrolling the list does not count as
        /// activity.
        /// </summary>
        private DateTime m_dLastActivity = DateTime.Now;
        private String[] m_sDateTimes;
        private String[] m_sUserNames;
        private String[] m_sDispositions;
        private String[] m_sComments;
        private int m_iNumRows;
        private DispositionAdapter m_oAdapterDisposition;
		private System.Threading.Timer m_oTimerAutoLogoff;
		private Boolean m_bAutoLogoff = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            try
            {
                // The platform automatically changes the title when the screen  
                // changes orientation; reset the app title here     
                ActionBar.Title = Common.getAppName(this);
                ActionBar.SetDisplayHomeAsUpEnabled(true);

                // Set our view from the "HistoricalDispositions" layout resource
                SetContentView(Resource.Layout.HistoricalDispositions);

                m_oAppPreferences = new AppPreferences(this);
                m_sURL = Intent.GetStringExtra("URL");
                m_sUsername = Intent.GetStringExtra("Username");
                // An unknown type, or a missing extra, falls to default. That alerts and returns
                // before the list, the timer or the rows are set up.
                switch (Intent.GetStringExtra("TransactionType"))
                {
                    case ("FP"):
                        // Each branch picks the transaction class matching the type string; the
                        // JSON must fit that class.
                        m_oTransactionContainer = new TransactionContainer(JsonConvert.DeserializeObject<Transaction>(Intent.GetStringExtra("Transaction")), TransactionContainer.TransactionType.FP);
                        break;
                    case ("FR"):
                        m_oTransactionContainer = new TransactionContainer(JsonConvert.DeserializeObject<TransactionFR>(Intent.GetStringExtra("Transaction")), TransactionContainer.TransactionType.FR);
                        break;
                    case ("Iris"):
                        m_oTransactionContainer = new TransactionContainer(JsonConvert.DeserializeObject<TransactionIris>(Intent.GetStringExtra("Transaction")), TransactionContainer.TransactionType.Iris);
                        break;
                    default:
                        Common.makeAlert(this, Common.getAppName(this), "No TransactionType found in Intent");
                        return;
                }

                if (m_oTransactionContainer == null)
                {
                    Common.makeAlert(this, Common.getAppName(this), "No Transaction found in Intent for TransactionContainer");
                    return;
                }

                // The four arrays are parallel, each indexed by row, and each must hold at least
                // NumRows entries. A shorter array throws inside the loop and ends setup with the
                // alert.
                m_sDateTimes = Intent.GetStringArrayExtra("DateTimes");
                m_sUserNames = Intent.GetStringArrayExtra("UserNames");
                m_sDispositions = Intent.GetStringArrayExtra("Dispositions");
                m_sComments = Intent.GetStringArrayExtra("Comments");
                // Defaults to 0 when absent, giving an empty list.
                m_iNumRows = Intent.GetIntExtra("NumRows", 0);

                m_lvDispositions = ListView;
                m_txtStatusMessage = FindViewById<TextView>(Resource.Id.txtStatusMessage);
                // Divider height is in pixels.
                m_lvDispositions.DividerHeight = 25;
                m_txtStatusMessage.Touch += txtStatusMessageOnTouch;

				if (Common.m_iAutoLogoffMinutes > 0)
				{
					// Started before the rows are built, so it still runs if row building later
					// fails.
					m_oTimerAutoLogoff = new System.Threading.Timer(TimerProcessAutoLogoff, null, 0, 10000);
				}

                // Example: NumRows = 2 builds rows from index 0 and 1 of DateTimes, UserNames,
                // Dispositions and Comments.
                for (int i = 0; i < m_iNumRows; i++)
                {
                    Disposition oDisposition = new Disposition();
                    // Every row carries the container's transaction type, so the adapter can
                    // format rows per type.
                    oDisposition.setTransactionType(m_oTransactionContainer.getTransactionType());
                    oDisposition.setDateTime(m_sDateTimes[i]);
                    oDisposition.setUserName(m_sUserNames[i]);
                    oDisposition.setDisposition(m_sDispositions[i]);
                    oDisposition.setComment(m_sComments[i]);
                    m_oDispositions.Add(oDisposition);
                }

                m_oAdapterDisposition = new DispositionAdapter(this, m_oDispositions);
                // Must be set before the adapter is attached so the first rendering uses the
                // preference.
                m_oAdapterDisposition.setDisplayYear(m_oAppPreferences.getDisplayYear());
                m_lvDispositions.Adapter = m_oAdapterDisposition;
                Common.setVisible(this, m_lvDispositions, true);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }
        
		private void TimerProcessAutoLogoff(Object state)
        {
            var methodName = "a";
            try
            {
                methodName = "b";

				if (Common.m_iAutoLogoffMinutes > 0)
				{
					// Is lastActivity + minutes OLDER than NOW?
					if (DateTime.Now.AddMinutes(-Common.m_iAutoLogoffMinutes) > m_dLastActivity)
					{
						m_bAutoLogoff = true;
						btnCancel_Click(null);
					}
				}
			}
			catch (Exception ex)
			{
				m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "." + methodName + "): " + ex.Message;
			}
        }
        
        private void txtStatusMessageOnTouch(object sender, View.TouchEventArgs e)
        {
            try
            {
                m_dLastActivity = DateTime.Now;
                // Shows the full status text as a toast.
                Common.makeToast(this, m_txtStatusMessage.Text, ToastLength.Short);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                // The up arrow closes the screen rather than navigating to the parent activity.
                btnCancel_Click(null);
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Processes the click of the android device back button
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                btnCancel_Click(null);
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, Common.getAppName(this), m_sLastError);
            }
        }

        [Java.Interop.Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            try
            {
                // No result is set before finishing, so the caller receives Android's default
                // Result.Canceled.
                Finish();
            }
            catch (Exception ex)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + ex.Message;
                Common.makeAlert(this, "Error", m_sLastError);
            }
        }

        protected override void OnDestroy()
        {
            // Disposing stops further ticks from reaching a destroyed activity; the timer is null
            // when auto logoff is off or setup returned early.
            if (m_oTimerAutoLogoff != null)
            {
                m_oTimerAutoLogoff.Dispose();
                m_oTimerAutoLogoff = null;
            }
            base.OnDestroy();
        }
    }
}
