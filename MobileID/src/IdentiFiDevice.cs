/*
 * Wraps the IdentiFi library's Scanner so app code can join the scanner's Wi-Fi network, send it
 * commands and receive its results as ordinary .NET events. Init must run first: it creates the
 * single Scanner, passing this object as its listener, and every command method refuses to run
 * until Init has succeeded. ConnectWifi asks Android for a Wi-Fi network matching the given SSID
 * and passphrase. When Android reports that network available, the nested NetworkCallback binds
 * the process to it and the scanner's Connect is called; the listener's OnConnection later sets
 * Connected. Command methods return only 0 or 1, meaning the call was or was not issued, with the
 * reason in LastError on 1. The data they request arrives later through the IScannerListener
 * methods, each of which logs and re-raises a matching event carrying its values in a small
 * EventArgs class.
 */
using System;
using Com.Jalrenex.Identifi;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.App;

namespace MobileID
{
    /// <summary>
    /// Deriving from Java.Lang.Object is what lets this .NET object be handed to the Java-side
    /// Scanner as its IScannerListener. The interface is implemented explicitly, so the listener
    /// methods are reachable only through the interface, and callers see the public events instead.
    /// </summary>
    public class IdentiFiDevice : Java.Lang.Object, IScannerListener
    {
        /// <summary>
        /// Does no setup. The Scanner is created in Init, so a new instance reports Inited false
        /// and an empty LibraryVersion until Init succeeds.
        /// </summary>
        public IdentiFiDevice()
        {
        }

        /// <summary>
        /// Created once by Init and kept for the life of this object. Every command method forwards
        /// to it, and it calls back into the IScannerListener methods further down.
        /// </summary>
        private Scanner m_oIdentiFI = null;
        /// <summary>
        /// Fetched on the first ConnectWifi and reused by later calls. DisconnectWifi leaves it
        /// set, and it acts only when both this and the callback exist.
        /// </summary>
        private ConnectivityManager  m_oConnectivityManager  = null;
        /// <summary>
        /// Built on the first ConnectWifi after construction, or after DisconnectWifi has cleared
        /// it. While it is non-null, the same instance is handed to the next network request as it
        /// is.
        /// </summary>
        private NetworkCallback      m_oNetworkCallback      = null;

        /// <summary>
        /// Set to true only by a successful Init, and nothing in this class sets it back to false.
        /// Every command method and LibraryVersion check it before touching m_oIdentiFI.
        /// </summary>
        private bool m_bInited           = false;
        /// <summary>
        /// True from Android's available callback until the unavailable callback, the lost callback
        /// or DisconnectWifi clears it. It tracks the Wi-Fi link, not the scanner session.
        /// </summary>
        private bool m_bNetworkConnected = false;
        /// <summary>
        /// Tracks the scanner session. OnConnection sets it; OnDisconnection and DisconnectWifi
        /// clear it. A connection timeout leaves it unchanged.
        /// </summary>
        private bool m_bConnected        = false;
        private bool m_bIrisLive         = false;

        /// <summary>
        /// Inited, NetworkConnected and Connected are read-only views of the flags above. Only this
        /// class's methods and callbacks change them, so a caller polling them sees state that the
        /// asynchronous callbacks may update at any moment.
        /// </summary>
        public bool Inited 
        { 
            get { return m_bInited; } 
        }
        public bool NetworkConnected
        { 
            get { return m_bNetworkConnected; } 
        }
        public bool Connected
        { 
            get { return m_bConnected; } 
        }
        /// <summary>
        /// Returns an empty string before Init instead of dereferencing m_oIdentiFI, which is still
        /// null then. After Init it asks the Scanner on every read; nothing is cached.
        /// </summary>
        public string LibraryVersion
        {
            get
            {
                if (m_bInited)
                {
                    return m_oIdentiFI.LibraryVersion;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Holds the text of the most recent failure. No method clears it on success, so it
        /// describes the last call only when that call returned 1; after a later 0 it still shows
        /// the older message.
        /// </summary>
        private string m_sLastError = string.Empty;
        public string LastError
        {
            get
            {
                return m_sLastError;
            }
        }

        /// <summary>
        /// Returns 0 on success and 1 on failure, the convention every public int method here
        /// follows. If the Scanner constructor throws, m_oIdentiFI stays null, m_bInited stays
        /// false and LastError holds the message, so a later call simply retries.
        /// </summary>
        public int Init()
        {
            try
            {
                // The null guard keeps repeated Init calls from building a second Scanner bound to
                // this listener; after the first success, further calls only set the flag again
                // and return 0.
                if (m_oIdentiFI == null)
                {                    
                    Common.logMsg("Instatiate m_oIdentiFI");

                    //instantiate IdentiFi object with IScannerListener event (required)
                    m_oIdentiFI = new Scanner(this);
                }
                // Set only after the Scanner exists. Because of that order, a method that passes
                // the m_bInited guard can rely on m_oIdentiFI being non-null.
                m_bInited = true;
            }
            catch (Exception e)
            {
                // GetCurrentMethod().Name yields the enclosing method's name, so a failure here
                // reads "Error (Init): " followed by the exception message. The same pattern
                // labels every method's catch block.
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Only submits the network request. A return of 0 means Android accepted the request, not
        /// that the link is up. The outcome arrives later: availability starts the scanner
        /// connection, and an unavailable report raises OnWifiConnectionErrorEvent.
        /// </summary>
        public int ConnectWifi(string ssid, string preSharedKey)
        {
            try
            {
                // The inited check comes first because the available delegate built below calls
                // m_oIdentiFI.Connect, which needs the Scanner to exist when Android reports the
                // network.
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }
                
                // Checked before any Android object is touched. With Wi-Fi off, nothing is
                // requested, no callback is created, and LastError asks the user to enable Wi-Fi.
                if (!Common.IsWifiEnabled())
                {
                    m_sLastError = "Please enable phone Wifi to connect to IdentiFI device.";                    

                    return 1;
                }

                // Both values must be non-empty. For example, ssid "X" with an empty preSharedKey
                // returns 1 here with the configuration message, before any manager lookup or
                // request building.
                if (string.IsNullOrEmpty(ssid) || string.IsNullOrEmpty(preSharedKey))
                {
                    m_sLastError = "Check configuration; empty Network Name or Password for IdentiFI device.";
                    
                    return 1;
                }
                
                // Looked up once from the application context and cached in the field. Later
                // calls, including DisconnectWifi, use this same instance.
                if (m_oConnectivityManager == null)
                {
                    Common.logMsg("Instatiate m_oConnectivityManager");

                    m_oConnectivityManager = Android.App.Application.Context.GetSystemService(global::Android.Content.Context.ConnectivityService) as ConnectivityManager;
                }

                // The delegates are closures over this instance, so the callback's actions read
                // and write the same flags and Scanner as the public methods do.
                if (m_oNetworkCallback == null)
                {
                    Common.logMsg("Instatiate m_oNetworkCallback");

                    m_oNetworkCallback = new NetworkCallback(m_oConnectivityManager)
                    {
                        NetworkAvailable = network =>
                        {
                            // By the time this delegate runs, NetworkCallback.OnAvailable has
                            // already bound the process to the new network, so the Connect below
                            // reaches the scanner over that Wi-Fi link.
                            Common.logMsg("NetworkAvailable call m_oIdentiFI.Connect()");

                            m_bNetworkConnected = true;                            
                            m_oIdentiFI.Connect();                                                     
                        },
                        NetworkUnavailable = () =>
                        {
                            // Android reports here that the request could not be met. The flag is
                            // cleared and subscribers hear of it through
                            // OnWifiConnectionErrorEvent, the asynchronous failure report for
                            // ConnectWifi.
                            Common.logMsg("NetworkUnavailable");

                            m_bNetworkConnected = false;
                            OnWifiConnectionErrorEvent(this, new OnWifiConnectionErrorEventArgs());
                        },
                        NetworkLost = network =>
                        {
                            // Only the Wi-Fi flag changes here. m_bConnected is left for the
                            // Scanner's own disconnection callback to clear, and no event is
                            // raised for a lost network.
                            Common.logMsg("NetworkLost");

                            // The joined network went away, so the flag follows the actual state.
                            m_bNetworkConnected = false;
                        }
                    };
                }
                Common.logMsg("wifiSpecifier (" + ssid + ")");
                // Describes the exact network to join: its SSID and a WPA2 passphrase.
                // WifiNetworkSpecifier exists from Android 10 (API 29), the same level
                // DisconnectWifi tests for before releasing the binding.
                var wifiSpecifier = new global::Android.Net.Wifi.WifiNetworkSpecifier.Builder()
                    .SetSsid(ssid)
                    .SetWpa2Passphrase(preSharedKey)
                    .Build();

                // A network request carries the internet capability by default. Removing it lets a
                // Wi-Fi network without internet access, such as the scanner's own network,
                // satisfy the request. The specifier then narrows the match to the SSID given
                // above.
                var request = new NetworkRequest.Builder()
                    .AddTransportType(TransportType.Wifi)
                    .RemoveCapability(NetCapability.Internet)
                    .SetNetworkSpecifier(wifiSpecifier)
                    .Build();

                // Logged immediately before the request so the log shows where the synchronous
                // part of ConnectWifi ends and the callback-driven part begins.
                Common.logMsg("m_oConnectivityManager.RequestNetwork");

                // Registers m_oNetworkCallback for this request. Its callbacks arrive later on
                // Android's schedule, after this method has already returned 0.
                m_oConnectivityManager.RequestNetwork(request, m_oNetworkCallback);
            }
            catch (Exception e)
            {
                // Any exception from the manager lookup, the builders or RequestNetwork lands
                // here. It returns 1 with the message in LastError; the callback built earlier in
                // this call stays in the field for reuse.
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Tears down only the Wi-Fi side. The Scanner's own Disconnect is a separate method and is
        /// not called here, yet m_bConnected is cleared anyway.
        /// </summary>
        public int DisconnectWifi()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }
                
                // With no callback or no manager there is nothing registered to undo, so the flags
                // are reset and the call counts as success. For example, calling DisconnectWifi
                // twice returns 0 both times, because the first call leaves the callback null.
                if (m_oNetworkCallback == null || m_oConnectivityManager == null)
                {
                    Common.logMsg("DisconnectWifi - something is null");

                    m_bConnected = false;
                    m_bNetworkConnected = false;
                    
                    return 0;
                }

                // BuildVersionCodes.Q is API 29. On those versions the process binding is cleared
                // first, so new traffic no longer goes to the scanner's network, and then the
                // callback is unregistered so Android stops reporting on the request.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Q)
                {
                    Common.logMsg("DisconnectWifi - release network binding");

                    m_oConnectivityManager.BindProcessToNetwork(null);
                    m_oConnectivityManager.UnregisterNetworkCallback(m_oNetworkCallback);
                }

                // Cleared on every path that reaches this line, so the next ConnectWifi builds and
                // registers a fresh callback instead of reusing this one.
                m_oNetworkCallback = null;

                m_bConnected = false;
                m_bNetworkConnected = false;                
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Like the other command methods, a return of 0 only means the cancel request was sent.
        /// Confirmation comes through IScannerListener.OnCancelFpCapture and then
        /// OnCancelFpCaptureEvent.
        /// </summary>
        public int CancelFpCapture()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.CancelFpCapture();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// ConnectWifi's available delegate makes this same Scanner call on its own, so this is the
        /// path to use when the Wi-Fi side is handled elsewhere. Success is signalled by
        /// OnConnectionEvent, not by the 0 returned here.
        /// </summary>
        public int Connect()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                //try to connect with IdentiFI device (required)
                m_oIdentiFI.Connect();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Completion is reported later by OnSavedFpImagesClearedEvent, which carries no data.
        /// </summary>
        public int ClearSavedFpImage()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.ClearSavedFpImage();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Ends the scanner session. OnDisconnection then clears Connected and raises
        /// OnDisconnectionEvent, while the Wi-Fi request and binding stay in place until
        /// DisconnectWifi.
        /// </summary>
        public int Disconnect()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.Disconnect();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// The int returned is a status, not the battery level. A result of 0 means the query was
        /// sent; the percentage itself arrives later in
        /// OnGetBatteryPercentageEventArgs.iPercentLevel. Before Init it returns 1, and LastError
        /// reads "IdentiFI.GetBatteryPercentage - Please call init function first."
        /// </summary>
        public int GetBatteryPercentage()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.GetBatteryPercentage();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// As with the battery query, the version string is not returned here. It comes back later
        /// in OnGetFirmwareVersionEventArgs.sFirmwareVersion.
        /// </summary>
        public int GetFirmwareVersion()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                //firmware version
                m_oIdentiFI.GetFirmwareVersion();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// The serial number comes back later in
        /// OnGetDeviceSerialNumberEventArgs.sDeviceSerialNumber; this method returns only whether
        /// the request was issued.
        /// </summary>
        public int GetDeviceSerialNumber()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.GetDeviceSerialNumber();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// No range check is made on iSavedIndex here. It goes to the Scanner as given, and any
        /// exception that call throws becomes a return of 1 with the message in LastError.
        /// </summary>
        public int GetSegmentedFpImageSavedAt(int iSavedIndex)
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.GetSegmentedFpImageSavedAt(iSavedIndex);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Passes iSavedIndex through unchecked, like GetSegmentedFpImageSavedAt. The encoded bytes
        /// come back through OnGetWSQEncodedFpImageEvent, with an index in iSavedIndex that a
        /// handler can use to match the reply to this request.
        /// </summary>
        public int GetWSQEncodedFpImageFromImageSavedAt(int iSavedIndex)
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.GetWSQEncodedFpImageFromImageSavedAt(iSavedIndex);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// The power state arrives later as an int in OnGetIrisPowerStatusEventArgs.iPowerStatus.
        /// This class passes it on without interpreting its values.
        /// </summary>
        public int GetIrisPowerStatus()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.GetIrisPowerStatus();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// The Scanner answers through OnSetIrisPowerOnEvent with a status int, which this class
        /// does not interpret.
        /// </summary>
        public int SetIrisPowerOn()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.SetIrisPowerOn();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Confirmation arrives through OnSetIrisPowerOffEvent, which carries no data.
        /// </summary>
        public int SetIrisPowerOff()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.SetIrisPowerOff();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// iPowerOffSeconds goes to the Scanner unchanged, with no check here for zero or negative
        /// values. The device's answer comes back through OnSetPowerOffModeEvent as iPowerOffMode.
        /// </summary>
        public int SetPowerOffMode(int iPowerOffSeconds)
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.SetPowerOffMode(iPowerOffSeconds);
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Only starts the capture. Frames, status changes and final images come back through the
        /// streaming, capture-status and last-frame events, not through this return value.
        /// </summary>
        public int StartCaptureOneFinger()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.StartCaptureOneFinger();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Same flow as StartCaptureOneFinger, for a two-finger capture. Any exception from the
        /// Scanner is turned into a return of 1 in the usual way.
        /// </summary>
        public int StartCaptureTwoFinger()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                m_oIdentiFI.StartCaptureTwoFinger();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Iris output comes back through the listener rather than here: preview pairs through
        /// OnStreamingIrisEvent, progress through OnIrisCaptureStatusEvent and the final pair
        /// through OnLastFrameIrisEvent.
        /// </summary>
        public int StartCaptureIris()
        {
            try
            {
                if (!m_bInited)
                {
                    m_sLastError = "IdentiFI." + System.Reflection.MethodBase.GetCurrentMethod().Name + " - Please call init function first.";

                    return 1;
                }

                //try to capture iris (required) 
                m_oIdentiFI.StartCaptureIris();
            }
            catch (Exception e)
            {
                m_sLastError = "Error (" + System.Reflection.MethodBase.GetCurrentMethod().Name + "): " + e.Message;

                return 1;
            }
            return 0;
        }

        /// <summary>
        /// The same pattern repeats for each listener callback below: an EventArgs class holding
        /// the callback's values, a public event, and an explicit interface method that logs its
        /// name and raises the event only when there is a subscriber. Handlers run synchronously on
        /// whichever thread the Scanner uses to call the listener.
        /// </summary>
        public class OnCancelFpCaptureEventArgs : EventArgs {}
        public event EventHandler<OnCancelFpCaptureEventArgs> OnCancelFpCaptureEvent;
        void IScannerListener.OnCancelFpCapture()
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnCancelFpCaptureEvent != null)
                OnCancelFpCaptureEvent(this, new OnCancelFpCaptureEventArgs());
        }

        public class OnCancelIrisCaptureEventArgs : EventArgs { }
        public event EventHandler<OnCancelIrisCaptureEventArgs> OnCancelIrisCaptureEvent;
        /// <summary>
        /// Carries no data. Subscribers learn only that the Scanner ended an iris capture by
        /// cancellation.
        /// </summary>
        void IScannerListener.OnCancelIrisCapture()
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnCancelIrisCaptureEvent != null)
                OnCancelIrisCaptureEvent(this, new OnCancelIrisCaptureEventArgs());
        }

        public class OnConnectionEventArgs : EventArgs {}
        public event EventHandler<OnConnectionEventArgs> OnConnectionEvent;
        /// <summary>
        /// The only place m_bConnected becomes true. It is set before the handlers run, so a
        /// handler that reads Connected already sees true.
        /// </summary>
        void IScannerListener.OnConnection()
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            m_bConnected = true;

            if (OnConnectionEvent != null)
                OnConnectionEvent(this, new OnConnectionEventArgs());
        }

        public class OnConnectionTimeOutEventArgs : EventArgs {}
        public event EventHandler<OnConnectionTimeOutEventArgs> OnConnectionTimeOutEvent;
        /// <summary>
        /// Leaves both flags as they were. After a timeout, NetworkConnected can still read true
        /// while Connected stays false.
        /// </summary>
        void IScannerListener.OnConnectionTimeOut()
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnConnectionTimeOutEvent != null)
                OnConnectionTimeOutEvent(this, new OnConnectionTimeOutEventArgs());
        }

        public class OnDisconnectionEventArgs : EventArgs { }
        public event EventHandler<OnDisconnectionEventArgs> OnDisconnectionEvent;
        /// <summary>
        /// The flag is cleared before the event fires, so handlers read Connected as false.
        /// </summary>
        void IScannerListener.OnDisconnection()
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            m_bConnected = false;

            if (OnDisconnectionEvent != null)
                OnDisconnectionEvent(this, new OnDisconnectionEventArgs());
        }

        /// <summary>
        /// p0 from the Scanner is stored unchanged. For example, a callback with 85 yields
        /// iPercentLevel 85; no range check happens here.
        /// </summary>
        public class OnGetBatteryPercentageEventArgs : EventArgs 
        {
            private int m_iPercentLevel;
            public int iPercentLevel
            {
                get
                {
                    return m_iPercentLevel;
                }
                set
                {
                    m_iPercentLevel = value;
                }
            }

            public OnGetBatteryPercentageEventArgs(int iPercentLevel)
            {
                m_iPercentLevel = iPercentLevel;
            }
        }
        public event EventHandler<OnGetBatteryPercentageEventArgs> OnGetBatteryPercentageEvent;
        void IScannerListener.OnGetBatteryPercentage(int p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnGetBatteryPercentageEvent != null)
                OnGetBatteryPercentageEvent(this, new OnGetBatteryPercentageEventArgs(p0));
        }

        /// <summary>
        /// The string is passed on as received, with no null or empty check at this layer.
        /// </summary>
        public class OnGetDeviceSerialNumberEventArgs : EventArgs 
        {
            private string m_sDeviceSerialNumber;
            public string sDeviceSerialNumber
            {
                get
                {
                    return m_sDeviceSerialNumber;
                }
                set
                {
                    m_sDeviceSerialNumber = value;
                }
            }

            public OnGetDeviceSerialNumberEventArgs(string sDeviceSerialNumber)
            {
                m_sDeviceSerialNumber = sDeviceSerialNumber;
            }
        }
        public event EventHandler<OnGetDeviceSerialNumberEventArgs> OnGetDeviceSerialNumberEvent;
        void IScannerListener.OnGetDeviceSerialNumber(string p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnGetDeviceSerialNumberEvent != null)
                OnGetDeviceSerialNumberEvent(this, new OnGetDeviceSerialNumberEventArgs(p0));
        }

        /// <summary>
        /// The constructor parameter name differs from the others, but it fills the same single
        /// field that sFirmwareVersion exposes.
        /// </summary>
        public class OnGetFirmwareVersionEventArgs : EventArgs 
        {
            private string m_sFirmwareVersion;
            public string sFirmwareVersion
            {
                get
                {
                    return m_sFirmwareVersion;
                }
                set
                {
                    m_sFirmwareVersion = value;
                }
            }

            public OnGetFirmwareVersionEventArgs(string FirmwareVersion)
            {
                m_sFirmwareVersion = FirmwareVersion;
            }
        }
        public event EventHandler<OnGetFirmwareVersionEventArgs> OnGetFirmwareVersionEvent;
        void IScannerListener.OnGetFirmwareVersion(string p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnGetFirmwareVersionEvent != null)
                OnGetFirmwareVersionEvent(this, new OnGetFirmwareVersionEventArgs(p0));
        }

        /// <summary>
        /// The power status int is passed on uninterpreted; this class keeps no copy of it.
        /// </summary>
        public class OnGetFpPowerStatusEventArgs : EventArgs 
        {
            private int m_iPowerStatus;
            public int iPowerStatus
            {
                get
                {
                    return m_iPowerStatus;
                }
                set
                {
                    m_iPowerStatus = value;
                }
            }

            public OnGetFpPowerStatusEventArgs(int iPowerStatus)
            {
                m_iPowerStatus = iPowerStatus;
            }
        }
        public event EventHandler<OnGetFpPowerStatusEventArgs> OnGetFpPowerStatusEvent;
        void IScannerListener.OnGetFpPowerStatus(int p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnGetFpPowerStatusEvent != null)
                OnGetFpPowerStatusEvent(this, new OnGetFpPowerStatusEventArgs(p0));
        }

        /// <summary>
        /// Same shape as the fingerprint power-status args: one int stored as received and exposed
        /// read-write.
        /// </summary>
        public class OnGetIrisPowerStatusEventArgs : EventArgs 
        {
            private int m_iPowerStatus;
            public int iPowerStatus
            {
                get
                {
                    return m_iPowerStatus;
                }
                set
                {
                    m_iPowerStatus = value;
                }
            }

            public OnGetIrisPowerStatusEventArgs(int iPowerStatus)
            {
                m_iPowerStatus = iPowerStatus;
            }
        }
        public event EventHandler<OnGetIrisPowerStatusEventArgs> OnGetIrisPowerStatusEvent;
        void IScannerListener.OnGetIrisPowerStatus(int p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnGetIrisPowerStatusEvent != null)
                OnGetIrisPowerStatusEvent(this, new OnGetIrisPowerStatusEventArgs(p0));
        }

        /// <summary>
        /// The model number string is passed through unchanged from the Scanner's callback.
        /// </summary>
        public class OnGetModelNumberEventArgs : EventArgs 
        {
            private string m_sModelNumber;
            public string sModelNumber
            {
                get
                {
                    return m_sModelNumber;
                }
                set
                {
                    m_sModelNumber = value;
                }
            }

            public OnGetModelNumberEventArgs(string sModelNumber)
            {
                m_sModelNumber = sModelNumber;
            }
        }
        public event EventHandler<OnGetModelNumberEventArgs> OnGetModelNumberEvent;
        void IScannerListener.OnGetModelNumber(string p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnGetModelNumberEvent != null)
                OnGetModelNumberEvent(this, new OnGetModelNumberEventArgs(p0));
        }

        /// <summary>
        /// Pairs a quality score with the saved-image index it belongs to, so handlers can attach
        /// the score to the right stored image.
        /// </summary>
        public class OnGetNfiqScoreEventArgs : EventArgs 
        {
            private int m_iNFIQScore;
            private int m_iSavedIndex;
            public int iNFIQScore
            {
                get
                {
                    return m_iNFIQScore;
                }
                set
                {
                    m_iNFIQScore = value;
                }
            }
            public int iSavedIndex
            {
                get
                {
                    return m_iSavedIndex;
                }
                set
                {
                    m_iSavedIndex = value;
                }
            }

            public OnGetNfiqScoreEventArgs(int iNFIQScore, int iSavedIndex)
            {
                m_iNFIQScore = iNFIQScore;
                m_iSavedIndex = iSavedIndex;
            }
        }
        public event EventHandler<OnGetNfiqScoreEventArgs> OnGetNfiqScoreEvent;
        /// <summary>
        /// The two ints map in order: p0 becomes iNFIQScore and p1 becomes iSavedIndex. For
        /// example, a callback with (3, 1) yields score 3 for the image saved at index 1; swapping
        /// them here would misfile every score.
        /// </summary>
        void IScannerListener.OnGetNfiqScore(int p0, int p1)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnGetNfiqScoreEvent != null)
                OnGetNfiqScoreEvent(this, new OnGetNfiqScoreEventArgs(p0, p1));
        }

        /// <summary>
        /// The description string is passed through unchanged.
        /// </summary>
        public class OnGetReaderDescriptionEventArgs : EventArgs 
        {
            private string m_sReaderDescription;
            public string sReaderDescription
            {
                get
                {
                    return m_sReaderDescription;
                }
                set
                {
                    m_sReaderDescription = value;
                }
            }

            public OnGetReaderDescriptionEventArgs(string sReaderDescription)
            {
                m_sReaderDescription = sReaderDescription;
            }
        }
        public event EventHandler<OnGetReaderDescriptionEventArgs> OnGetReaderDescriptionEvent;
        void IScannerListener.OnGetReaderDescription(string p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnGetReaderDescriptionEvent != null)
                OnGetReaderDescriptionEvent(this, new OnGetReaderDescriptionEventArgs(p0));
        }

        /// <summary>
        /// The constructor stores the array reference it is given and makes no copy, so every
        /// subscriber to one raise sees, and can alter, the same array.
        /// </summary>
        public class OnGetSegmentedFpImage_RAWEventArgs : EventArgs 
        {
            private byte[] m_bRAWFpImageData;
            private int m_iSavedIndex;
            public byte[] bRAWFpImageData
            {
                get
                {
                    return m_bRAWFpImageData;
                }
                set
                {
                    m_bRAWFpImageData = value;
                }
            }
            public int iSavedIndex
            {
                get
                {
                    return m_iSavedIndex;
                }
                set
                {
                    m_iSavedIndex = value;
                }
            }

            public OnGetSegmentedFpImage_RAWEventArgs(byte[] bRAWFpImageData, int iSavedIndex)
            {
                m_bRAWFpImageData = bRAWFpImageData;
                m_iSavedIndex = iSavedIndex;
            }
        }
        public event EventHandler<OnGetSegmentedFpImage_RAWEventArgs> OnGetSegmentedFpImage_RAWEvent;
        /// <summary>
        /// p0 becomes bRAWFpImageData and p1 becomes iSavedIndex, in that order.
        /// </summary>
        void IScannerListener.OnGetSegmentedFpImage_RAW(byte[] p0, int p1)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnGetSegmentedFpImage_RAWEvent != null)
                OnGetSegmentedFpImage_RAWEvent(this, new OnGetSegmentedFpImage_RAWEventArgs(p0, p1));
        }

        /// <summary>
        /// As with the raw image args, the array reference is stored as given, so all handlers of
        /// one raise share the same buffer.
        /// </summary>
        public class OnGetWSQEncodedFpImageEventArgs : EventArgs 
        {
            private byte[] m_bWSQImage;
            private int m_iSavedIndex;
            public byte[] bWSQImage
            {
                get
                {
                    return m_bWSQImage;
                }
                set
                {
                    m_bWSQImage = value;
                }
            }
            public int iSavedIndex
            {
                get
                {
                    return m_iSavedIndex;
                }
                set
                {
                    m_iSavedIndex = value;
                }
            }

            public OnGetWSQEncodedFpImageEventArgs(byte[] bWSQImage, int iSavedIndex)
            {
                m_bWSQImage = bWSQImage;
                m_iSavedIndex = iSavedIndex;
            }
        }
        public event EventHandler<OnGetWSQEncodedFpImageEventArgs> OnGetWSQEncodedFpImageEvent;
        void IScannerListener.OnGetWSQEncodedFpImage(byte[] p0, int p1)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnGetWSQEncodedFpImageEvent != null)
                OnGetWSQEncodedFpImageEvent(this, new OnGetWSQEncodedFpImageEventArgs(p0, p1));
        }

        /// <summary>
        /// The Bitmap is handed to subscribers as it is; this class neither copies nor recycles it.
        /// </summary>
        public class OnLastFrameEventArgs : EventArgs 
        {
            private Android.Graphics.Bitmap m_oImage;
            private int m_iSavedIndex;
            public Android.Graphics.Bitmap oImage
            {
                get
                {
                    return m_oImage;
                }
                set
                {
                    m_oImage = value;
                }
            }
            public int iSavedIndex
            {
                get
                {
                    return m_iSavedIndex;
                }
                set
                {
                    m_iSavedIndex = value;
                }
            }

            public OnLastFrameEventArgs(Android.Graphics.Bitmap oImage, int iSavedIndex)
            {
                m_oImage = oImage;
                m_iSavedIndex = iSavedIndex;
            }
        }
        public event EventHandler<OnLastFrameEventArgs> OnLastFrameEvent;
        void IScannerListener.OnLastFrame(Android.Graphics.Bitmap p0, int p1)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnLastFrameEvent != null)
                OnLastFrameEvent(this, new OnLastFrameEventArgs(p0, p1));
        }

        /// <summary>
        /// The field initializers set zeros and nulls, but the only constructor overwrites all six
        /// fields, so those defaults never reach a handler.
        /// </summary>
        public class OnLastFrameIrisEventArgs : EventArgs 
        {
            private Android.Graphics.Bitmap m_oImageLeft = null;
            private Android.Graphics.Bitmap m_oImageRight = null;
            private int m_iLeftIrisTotalScore = 0;
            private int m_iLeftIrisUsableArea = 0;            
            private int m_iRightIrisTotalScore = 0;
            private int m_iRightIrisUsableArea = 0;

            public Android.Graphics.Bitmap oImageLeft
            {
                get
                {
                    return m_oImageLeft;
                }
                set
                {
                    m_oImageLeft = value;
                }
            }
            public Android.Graphics.Bitmap oImageRight
            {
                get
                {
                    return m_oImageRight;
                }
                set
                {
                    m_oImageRight = value;
                }
            }
            public int iLeftIrisTotalScore
            {
                get
                {
                    return m_iLeftIrisTotalScore;
                }
                set
                {
                    m_iLeftIrisTotalScore = value;
                }
            }
            public int iLeftIrisUsableArea
            {
                get
                {
                    return m_iLeftIrisUsableArea;
                }
                set
                {
                    m_iLeftIrisUsableArea = value;
                }
            }
            public int iRightIrisTotalScore
            {
                get
                {
                    return m_iRightIrisTotalScore;
                }
                set
                {
                    m_iRightIrisTotalScore = value;
                }
            }
            public int iRightIrisUsableArea
            {
                get
                {
                    return m_iRightIrisUsableArea;
                }
                set
                {
                    m_iRightIrisUsableArea = value;
                }
            }

            public OnLastFrameIrisEventArgs(Android.Graphics.Bitmap oImageLeft, Android.Graphics.Bitmap oImageRight, int iLeftIrisTotalScore, int iLeftIrisUsableArea, int iRightIrisTotalScore, int iRightIrisUsableArea)
            {
                m_oImageLeft = oImageLeft;
                m_oImageRight = oImageRight;
                m_iLeftIrisTotalScore = iLeftIrisTotalScore;
                m_iLeftIrisUsableArea = iLeftIrisUsableArea;
                m_iRightIrisTotalScore = iRightIrisTotalScore;
                m_iRightIrisUsableArea = iRightIrisUsableArea;
            }
        }
        public event EventHandler<OnLastFrameIrisEventArgs> OnLastFrameIrisEvent;
        /// <summary>
        /// The six values map by position: p0 and p1 are the left and right images, p2 and p3 the
        /// left total score and usable area, p4 and p5 the right total score and usable area. A
        /// change in this order would silently swap the eyes or the scores.
        /// </summary>
        void IScannerListener.OnLastFrameIris(Android.Graphics.Bitmap p0, Android.Graphics.Bitmap p1, int p2, int p3, int p4, int p5)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnLastFrameIrisEvent != null)
                OnLastFrameIrisEvent(this, new OnLastFrameIrisEventArgs(p0, p1, p2, p3, p4, p5));
        }
        
        /// <summary>
        /// Same shape as OnLastFrameEventArgs, for a rolled fingerprint: one Bitmap plus the saved
        /// index it was stored under.
        /// </summary>
        public class OnLastFrameRolledFpEventArgs : EventArgs 
        {
            private Android.Graphics.Bitmap m_oImage;
            private int m_iSavedIndex;
            public Android.Graphics.Bitmap oImage
            {
                get
                {
                    return m_oImage;
                }
                set
                {
                    m_oImage = value;
                }
            }
            public int iSavedIndex
            {
                get
                {
                    return m_iSavedIndex;
                }
                set
                {
                    m_iSavedIndex = value;
                }
            }

            public OnLastFrameRolledFpEventArgs(Android.Graphics.Bitmap oImage, int iSavedIndex)
            {
                m_oImage = oImage;
                m_iSavedIndex = iSavedIndex;
            }
        }
        public event EventHandler<OnLastFrameRolledFpEventArgs> OnLastFrameRolledFpEvent;
        void IScannerListener.OnLastFrameRolledFp(Android.Graphics.Bitmap p0, int p1)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnLastFrameRolledFpEvent != null)
                OnLastFrameRolledFpEvent(this, new OnLastFrameRolledFpEventArgs(p0, p1));
        }

        /// <summary>
        /// Raw bytes for a rolled capture, with the same shared-array behaviour as the other
        /// byte-array args.
        /// </summary>
        public class OnLastFrameRolledFp_RAWEventArgs : EventArgs 
        {
            private byte[] m_bRAWFpImageData;
            private int m_iSavedIndex;
            public byte[] bRAWFpImageData
            {
                get
                {
                    return m_bRAWFpImageData;
                }
                set
                {
                    m_bRAWFpImageData = value;
                }
            }
            public int iSavedIndex
            {
                get
                {
                    return m_iSavedIndex;
                }
                set
                {
                    m_iSavedIndex = value;
                }
            }

            public OnLastFrameRolledFp_RAWEventArgs(byte[] bRAWFpImageData, int iSavedIndex)
            {
                m_bRAWFpImageData = bRAWFpImageData;
                m_iSavedIndex = iSavedIndex;
            }
        }
        public event EventHandler<OnLastFrameRolledFp_RAWEventArgs> OnLastFrameRolledFp_RAWEvent;
        /// <summary>
        /// p0 becomes the byte array and p1 the saved index, in that order.
        /// </summary>
        void IScannerListener.OnLastFrameRolledFp_RAW(byte[] p0, int p1)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnLastFrameRolledFp_RAWEvent != null)
                OnLastFrameRolledFp_RAWEvent(this, new OnLastFrameRolledFp_RAWEventArgs(p0, p1));
        }

        /// <summary>
        /// The raw counterpart of OnLastFrameEventArgs. The array is stored by reference together
        /// with its saved index.
        /// </summary>
        public class OnLastFrame_RAWEventArgs : EventArgs 
        {
            private byte[] m_bRAWFpImageData;
            private int m_iSavedIndex;
            public byte[] bRAWFpImageData
            {
                get
                {
                    return m_bRAWFpImageData;
                }
                set
                {
                    m_bRAWFpImageData = value;
                }
            }
            public int iSavedIndex
            {
                get
                {
                    return m_iSavedIndex;
                }
                set
                {
                    m_iSavedIndex = value;
                }
            }

            public OnLastFrame_RAWEventArgs(byte[] bRAWFpImageData, int iSavedIndex)
            {
                m_bRAWFpImageData = bRAWFpImageData;
                m_iSavedIndex = iSavedIndex;
            }
        }
        public event EventHandler<OnLastFrame_RAWEventArgs> OnLastFrame_RAWEvent;
        void IScannerListener.OnLastFrame_RAW(byte[] p0, int p1)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnLastFrame_RAWEvent != null)
                OnLastFrame_RAWEvent(this, new OnLastFrame_RAWEventArgs(p0, p1));
        }

        /// <summary>
        /// Carries no data; it only confirms that saved images were cleared.
        /// </summary>
        public class OnSavedFpImagesClearedEventArgs : EventArgs { }
        public event EventHandler<OnSavedFpImagesClearedEventArgs> OnSavedFpImagesClearedEvent;
        void IScannerListener.OnSavedFpImagesCleared()
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnSavedFpImagesClearedEvent != null)
                OnSavedFpImagesClearedEvent(this, new OnSavedFpImagesClearedEventArgs());
        }

        /// <summary>
        /// No payload; raised once per Scanner callback.
        /// </summary>
        public class OnSetFpPowerOffEventArgs : EventArgs { }
        public event EventHandler<OnSetFpPowerOffEventArgs> OnSetFpPowerOffEvent;
        void IScannerListener.OnSetFpPowerOff()
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnSetFpPowerOffEvent != null)
                OnSetFpPowerOffEvent(this, new OnSetFpPowerOffEventArgs());
        }

        /// <summary>
        /// Carries a status int from the Scanner, stored unchanged.
        /// </summary>
        public class OnSetFpPowerOnEventArgs : EventArgs 
        {
            private int m_iPowerStatus;
            public int iPowerStatus
            {
                get
                {
                    return m_iPowerStatus;
                }
                set
                {
                    m_iPowerStatus = value;
                }
            }

            public OnSetFpPowerOnEventArgs(int iPowerStatus)
            {
                m_iPowerStatus = iPowerStatus;
            }
        }
        public event EventHandler<OnSetFpPowerOnEventArgs> OnSetFpPowerOnEvent;
        void IScannerListener.OnSetFpPowerOn(int p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnSetFpPowerOnEvent != null)
                OnSetFpPowerOnEvent(this, new OnSetFpPowerOnEventArgs(p0));
        }

        /// <summary>
        /// No payload; raised once per Scanner callback.
        /// </summary>
        public class OnSetIrisPowerOffEventArgs : EventArgs { }
        public event EventHandler<OnSetIrisPowerOffEventArgs> OnSetIrisPowerOffEvent;
        void IScannerListener.OnSetIrisPowerOff()
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnSetIrisPowerOffEvent != null)
                OnSetIrisPowerOffEvent(this, new OnSetIrisPowerOffEventArgs());
        }

        /// <summary>
        /// The status int is stored unchanged and not interpreted here.
        /// </summary>
        public class OnSetIrisPowerOnEventArgs : EventArgs 
        {
            private int m_iPowerStatus;
            public int iPowerStatus
            {
                get
                {
                    return m_iPowerStatus;
                }
                set
                {
                    m_iPowerStatus = value;
                }
            }

            public OnSetIrisPowerOnEventArgs(int iPowerStatus)
            {
                m_iPowerStatus = iPowerStatus;
            }
        }
        public event EventHandler<OnSetIrisPowerOnEventArgs> OnSetIrisPowerOnEvent;
        void IScannerListener.OnSetIrisPowerOn(int p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnSetIrisPowerOnEvent != null)
                OnSetIrisPowerOnEvent(this, new OnSetIrisPowerOnEventArgs(p0));
        }
        
        /// <summary>
        /// Each Scanner call logs a line and raises the event once. A slow handler therefore runs
        /// inside the Scanner's callback, once per streamed image.
        /// </summary>
        public class OnStreamingEventArgs : EventArgs 
        {
            private Android.Graphics.Bitmap m_oImage;
            public Android.Graphics.Bitmap oImage
            {
                get
                {
                    return m_oImage;
                }
                set
                {
                    m_oImage = value;
                }
            }

            public OnStreamingEventArgs(Android.Graphics.Bitmap oImage)
            {
                m_oImage = oImage;
            }
        }
        public event EventHandler<OnStreamingEventArgs> OnStreamingEvent;
        void IScannerListener.OnStreaming(Android.Graphics.Bitmap p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnStreamingEvent != null)
                OnStreamingEvent(this, new OnStreamingEventArgs(p0));
        }

        /// <summary>
        /// Left and right preview images are kept in the order the Scanner supplies them: p0 is
        /// left and p1 is right.
        /// </summary>
        public class OnStreamingIrisEventArgs : EventArgs 
        {
            private Android.Graphics.Bitmap m_oImageLeft;
            private Android.Graphics.Bitmap m_oImageRight;
            public Android.Graphics.Bitmap oImageLeft
            {
                get
                {
                    return m_oImageLeft;
                }
                set
                {
                    m_oImageLeft = value;
                }
            }
            public Android.Graphics.Bitmap oImageRight
            {
                get
                {
                    return m_oImageRight;
                }
                set
                {
                    m_oImageRight = value;
                }
            }

            public OnStreamingIrisEventArgs(Android.Graphics.Bitmap oImageLeft, Android.Graphics.Bitmap oImageRight)
            {
                m_oImageLeft = oImageLeft;
                m_oImageRight = oImageRight;
            }
        }
        public event EventHandler<OnStreamingIrisEventArgs> OnStreamingIrisEvent;
        void IScannerListener.OnStreamingIris(Android.Graphics.Bitmap p0, Android.Graphics.Bitmap p1)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnStreamingIrisEvent != null)
                OnStreamingIrisEvent(this, new OnStreamingIrisEventArgs(p0, p1));
        }

        public class OnStreamingRolledFpEventArgs : EventArgs 
        {
            private Android.Graphics.Bitmap m_oImage;
            private int m_iRollingState;
            private int m_iXPosition;
            public Android.Graphics.Bitmap oImage
            {
                get
                {
                    return m_oImage;
                }
                set
                {
                    m_oImage = value;
                }
            }
            public int iRollingState
            {
                get
                {
                    return m_iRollingState;
                }
                set
                {
                    m_iRollingState = value;
                }
            }
            public int iXPosition
            {
                get
                {
                    return m_iXPosition;
                }
                set
                {
                    m_iXPosition = value;
                }
            }

            public OnStreamingRolledFpEventArgs(Android.Graphics.Bitmap oImage, int iRollingState, int iXPosition)
            {
                m_oImage = oImage;
                m_iRollingState = iRollingState;
                m_iXPosition = iXPosition;
            }
        }
        public event EventHandler<OnStreamingRolledFpEventArgs> OnStreamingRolledFpEvent;
        /// <summary>
        /// p1 becomes iRollingState and p2 becomes iXPosition. Both are passed on uninterpreted
        /// alongside the preview image.
        /// </summary>
        void IScannerListener.OnStreamingRolledFp(Android.Graphics.Bitmap p0, int p1, int p2)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnStreamingRolledFpEvent != null)
                OnStreamingRolledFpEvent(this, new OnStreamingRolledFpEventArgs(p0, p1, p2));
        }

        /// <summary>
        /// The status int is passed through unchanged; this class attaches no meaning to its
        /// values.
        /// </summary>
        public class OnFpCaptureStatusEventArgs : EventArgs 
        {
            private int m_iFpCaptureStatus;
            public int iFpCaptureStatus
            {
                get
                {
                    return m_iFpCaptureStatus;
                }
                set
                {
                    m_iFpCaptureStatus = value;
                }
            }

            public OnFpCaptureStatusEventArgs(int iFpCaptureStatus)
            {
                m_iFpCaptureStatus = iFpCaptureStatus;
            }
        }
        public event EventHandler<OnFpCaptureStatusEventArgs> OnFpCaptureStatusEvent;
        void IScannerListener.OnFpCaptureStatus(int p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnFpCaptureStatusEvent != null)
                OnFpCaptureStatusEvent(this, new OnFpCaptureStatusEventArgs(p0));
        }

        /// <summary>
        /// Reports the power-off mode as an int, stored as received.
        /// </summary>
        public class OnGetPowerOffModeEventArgs : EventArgs 
        {
            private int m_iPowerOffMode;
            public int iPowerOffMode
            {
                get
                {
                    return m_iPowerOffMode;
                }
                set
                {
                    m_iPowerOffMode = value;
                }
            }

            public OnGetPowerOffModeEventArgs(int iPowerOffMode)
            {
                m_iPowerOffMode = iPowerOffMode;
            }
        }
        public event EventHandler<OnGetPowerOffModeEventArgs> OnGetPowerOffModeEvent;
        void IScannerListener.OnGetPowerOffMode(int p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnGetPowerOffModeEvent != null)
                OnGetPowerOffModeEvent(this, new OnGetPowerOffModeEventArgs(p0));
        }

        /// <summary>
        /// The iris capture status int is stored unchanged for handlers to interpret.
        /// </summary>
        public class OnIrisCaptureStatusEventArgs : EventArgs 
        {
            private int m_iIrisCaptureStatus;
            public int iIrisCaptureStatus
            {
                get
                {
                    return m_iIrisCaptureStatus;
                }
                set
                {
                    m_iIrisCaptureStatus = value;
                }
            }

            public OnIrisCaptureStatusEventArgs(int iIrisCaptureStatus)
            {
                m_iIrisCaptureStatus = iIrisCaptureStatus;
            }
        }
        public event EventHandler<OnIrisCaptureStatusEventArgs> OnIrisCaptureStatusEvent;
        void IScannerListener.OnIrisCaptureStatus(int p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);

            if (OnIrisCaptureStatusEvent != null)
                OnIrisCaptureStatusEvent(this, new OnIrisCaptureStatusEventArgs(p0));
        }

        /// <summary>
        /// Unlike the other events, this one is raised from ConnectWifi's unavailable delegate
        /// rather than from a listener method, and its args carry no data.
        /// </summary>
        public class OnWifiConnectionErrorEventArgs : EventArgs { }
        public event EventHandler<OnWifiConnectionErrorEventArgs> OnWifiConnectionErrorEvent;

        /// <summary>
        /// The value returned by the Scanner after SetPowerOffMode, kept as an int without
        /// interpretation.
        /// </summary>
        public class OnSetPowerOffModeEventArgs : EventArgs 
        {
            private int m_iPowerOffMode;
            public int iPowerOffMode
            {
                get
                {
                    return m_iPowerOffMode;
                }
                set
                {
                    m_iPowerOffMode = value;
                }
            }

            public OnSetPowerOffModeEventArgs(int iPowerOffMode)
            {
                m_iPowerOffMode = iPowerOffMode;
            }
        }
        public event EventHandler<OnSetPowerOffModeEventArgs> OnSetPowerOffModeEvent;
        void IScannerListener.OnSetPowerOffMode(int p0)
        {
            Common.logMsg("IdentiFIDevice: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            
            if (OnSetPowerOffModeEvent != null)
                OnSetPowerOffModeEvent(this, new OnSetPowerOffModeEventArgs(p0));
        }
        /// <summary>
        /// Adapts Android's network callback to plain delegates. It also owns the process
        /// binding, so the binding is set the moment the network appears.
        /// </summary>
        private class NetworkCallback : ConnectivityManager.NetworkCallback
        {
            /// <summary>
            /// The manager the request was made on. OnAvailable and OnLost bind and unbind the
            /// whole process through it.
            /// </summary>
            private ConnectivityManager _conn;

            /// <summary>
            /// All delegates are optional, and an unset one is simply skipped through the
            /// null-conditional invoke.
            /// </summary>
            public Action<Network> NetworkAvailable { get; set; }
            public Action NetworkUnavailable { get; set; }
            public Action<Network> NetworkLost { get; set; }

            /// <summary>
            /// ConnectWifi passes its cached m_oConnectivityManager, the same instance it registers
            /// this callback with.
            /// </summary>
            public NetworkCallback(ConnectivityManager connectivityManager)
            {
                _conn = connectivityManager;
            }

            /// <summary>
            /// Binding comes before the delegate so that the scanner Connect called from it already
            /// uses this network. Any exception from the binding or the delegate is caught and
            /// dropped, so none propagates back into Android's callback dispatch; a failure here
            /// shows up only as a missing OnConnectionEvent.
            /// </summary>
            public override void OnAvailable(Network network)
            {
                try
                {
                    base.OnAvailable(network);

                    _conn.BindProcessToNetwork(network);

                    NetworkAvailable?.Invoke(network);
                }
                catch (System.Exception)
                {
                    
                }
            }

            /// <summary>
            /// Android calls this when the request cannot be satisfied. No network was bound, so
            /// only the delegate runs.
            /// </summary>
            public override void OnUnavailable()
            {
                try
                {
                    base.OnUnavailable();

                    NetworkUnavailable?.Invoke();
                }
                catch (System.Exception)
                {

                }
            }

            /// <summary>
            /// Exceptions are dropped here as in OnAvailable. Because the unbind comes first,
            /// NetworkLost runs only if that unbind succeeded.
            /// </summary>
            public override void OnLost(Network network)
            {
                try
                {
                    base.OnLost(network);

                    // The network bound in OnAvailable is gone, so traffic returns to the
                    // phone's default network.
                    _conn.BindProcessToNetwork(null);

                    NetworkLost?.Invoke(network);
                }
                catch (System.Exception)
                {

                }
            }
        }
    }
}
