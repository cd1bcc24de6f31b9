/*
 * Checks how the FPS, FRSU, IRSU and FIO wrappers report failure when no server answers. ClosedUrl
 * yields a loopback URL on a port that was just released, so connections are refused. RetVersion
 * is expected to give -1 and the other calls 1, with a cause kept in LastError.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Tests
{
    // The SOAP wrappers pointed at a loopback port where nothing listens.
    public class ServiceClientTests
    {
        /// <summary>
        /// Binding to port 0 gets an unused port from the operating system; stopping the listener
        /// at once leaves nothing listening there.
        /// </summary>
        static string ClosedUrl(string sPath)
        {
            TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
            oListener.Start();
            int iPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
            oListener.Stop();
            return "http://127.0.0.1:" + iPort + "/" + sPath;
        }

        [Fact]
        public void FPSCallWithoutServerReturnsOneAndLastError()
        {
            FPS.clsFPS oFPS = new FPS.clsFPS(ClosedUrl("fps/fps.asmx"), 5000);
            // RetVersion signals failure with -1 instead of the 1 that the other calls return.
            Assert.Equal(-1, oFPS.RetVersion());
            bool bWarning = false;
            string sWarning = "";
            Assert.Equal(1, oFPS.UserLogon("user", "pw", ref bWarning, ref sWarning));
            Assert.False(string.IsNullOrEmpty(oFPS.LastError()));
        }

        [Fact]
        public void FRSUCallWithoutServerReturnsOneAndLastError()
        {
            FRSU.clsFRSU oFRSU = new FRSU.clsFRSU(ClosedUrl("frsu/frsu.asmx"), 5000);
            Assert.Equal(-1, oFRSU.RetVersion());
            string[] sReasons = null;
            int iCount = 0;
            Assert.Equal(1, oFRSU.GetReasons(ref sReasons, ref iCount));
            Assert.False(string.IsNullOrEmpty(oFRSU.LastError()));
        }

        [Fact]
        public void IRSUCallWithoutServerReturnsOneAndLastError()
        {
            IRSU.clsIRSU oIRSU = new IRSU.clsIRSU(ClosedUrl("irsu/irsu.asmx"), 5000);
            Assert.Equal(-1, oIRSU.RetVersion());
            string sSubReferenceId = "";
            Assert.Equal(1, oIRSU.SearchSub("ref", 1, ref sSubReferenceId));
            Assert.False(string.IsNullOrEmpty(oIRSU.LastError()));
        }

        [Fact]
        public void FIOCallWithoutServerReturnsOneAndNamedWebError()
        {
            FIO.clsFIO oFIO = new FIO.clsFIO(ClosedUrl("fio/fio.asmx"), 5000);
            bool bExists = false;
            Assert.Equal(1, oFIO.Exists(true, "MobileIDServerSettings.ini", ref bExists));
            // The app matches this prefix when it reports an unreachable server.
            Assert.StartsWith("Error (clsFIO.Exists): System.Net.WebException", oFIO.LastError());
        }
    }
}
