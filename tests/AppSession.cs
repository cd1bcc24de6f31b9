using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Servers;

namespace Tests
{
    /// <summary>
    /// The app as its users run it: the host stand-in (its own process, with the device stand-ins)
    /// driven by host commands, against the server stand-in started here on a free loopback port
    /// with the shipped servers.ini. Each session has its own data folder; Run may be called again
    /// to start the app anew on the same data, as a user does.
    /// </summary>
    public class AppSession : IDisposable
    {
        public static readonly string Root = FindRoot();
        /// <summary>The shipped user signs in once the login screen has come up.</summary>
        public const string Login = "wait 3\ntype txtUsername admin\ntype txtPassword admin\ntap btnSignIn\nwait 4\n";
        public readonly string Data = Path.Combine(Path.GetTempPath(), "mobileid-test-" + Guid.NewGuid().ToString("N"));
        public string URL;
        public clsOperations Operations;
        List<string> m_oSettings;
        clsServers m_oServers;
        int m_iPort;

        public AppSession()
        {
            TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
            oListener.Start();
            m_iPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
            oListener.Stop();
            URL = "http://127.0.0.1:" + m_iPort + "/fps/fps.asmx";
            m_oSettings = File.ReadAllLines(Path.Combine(Root, "stubs/Servers/servers.ini")).Select(s => s.Replace("127.0.0.1:8080", "127.0.0.1:" + m_iPort)).ToList();
            Setting("Server", "Search Seconds: 0");
            Directory.CreateDirectory(Data);
        }

        /// <summary>Puts a line at the top of a section of the server's settings (so it wins), before the server starts.</summary>
        public AppSession Setting(string sSection, string sLine)
        {
            int i = m_oSettings.FindIndex(s => s.Trim() == "[" + sSection + "]");
            if (i < 0)
            {
                m_oSettings.Add("[" + sSection + "]");
                i = m_oSettings.Count - 1;
            }
            m_oSettings.Insert(i + 1, sLine);
            return this;
        }

        /// <summary>Runs the app with the host commands; returns what the host printed.</summary>
        public string Run(string sCommands, params string[] sEnvironment)
        {
            if (m_oServers == null)
            {
                Operations = new clsOperations(new clsSettings(m_oSettings));
                m_oServers = new clsServers(Operations);
                m_oServers.Start(m_iPort);
            }
            ProcessStartInfo oStart = new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "stubs/Host/bin/Debug/net48/Host.exe") + "\"")
            {
                WorkingDirectory = Root,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            oStart.EnvironmentVariables["MOBILEID_DATA"] = Data;
            for (int i = 0; i + 1 < sEnvironment.Length; i += 2)
            {
                oStart.EnvironmentVariables[sEnvironment[i]] = sEnvironment[i + 1];
            }
            using (Process oHost = Process.Start(oStart))
            {
                System.Threading.Tasks.Task<string> oError = oHost.StandardError.ReadToEndAsync();
                System.Threading.Tasks.Task<string> oOutput = oHost.StandardOutput.ReadToEndAsync();
                oHost.StandardInput.Write(sCommands.Replace("{URL}", URL) + "\nquit\n");
                oHost.StandardInput.Close();
                if (!oHost.WaitForExit(180000))
                {
                    oHost.Kill();
                }
                return oOutput.Result + oError.Result;
            }
        }

        /// <summary>The first run: the server URL and the scanner type, then the app is closed.</summary>
        public string FirstRun(string sDeviceType)
        {
            return Run("type txtURL {URL}\nselect spinDeviceType " + sDeviceType + "\ntap btnOK");
        }

        /// <summary>A finger (or eye) image file: a grey pattern drawn from the seed.</summary>
        public string Image(string sName, int iSeed, int iWidth = 400, int iHeight = 500)
        {
            string sFile = Path.Combine(Data, sName + ".png");
            using (System.Drawing.Bitmap oBitmap = new System.Drawing.Bitmap(iWidth, iHeight))
            {
                for (int y = 0; y < iHeight; y++)
                {
                    for (int x = 0; x < iWidth; x++)
                    {
                        int v = (x * iSeed + y * 3 + (x * y) / (iSeed + 40)) & 255;
                        oBitmap.SetPixel(x, y, System.Drawing.Color.FromArgb(v, v, v));
                    }
                }
                oBitmap.Save(sFile, System.Drawing.Imaging.ImageFormat.Png);
            }
            return sFile;
        }

        public void Dispose()
        {
            m_oServers?.Stop();
            try
            {
                Directory.Delete(Data, true);
            }
            catch (IOException)
            {
            }
        }

        static string FindRoot()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                if (File.Exists(Path.Combine(d.FullName, "MobileID.slnx")))
                {
                    return d.FullName;
                }
            }
            throw new DirectoryNotFoundException("MobileID.slnx");
        }
    }
}
