// Stand-in for the identification servers (FPS, FRSU, IRSU, FIO). One HttpListener on 127.0.0.1
// answers SOAP 1.1 document/literal wrapped calls at fps/fps.asmx, frsu/frsu.asmx, irsu/irsu.asmx
// and fio/fio.asmx. The wire format of each operation is read off the app's own generated proxy
// classes by reflection and written with XmlSerializer, so a handler in clsOperations only reads
// its inputs and sets its ref parameters through a clsCall.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace Servers
{
    public class clsServers
    {
        const string SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/";

        class clsOp
        {
            public string m_sService;
            public MethodInfo m_oMethod;
            public XmlSerializer m_oIn;
            public XmlSerializer m_oOut;
        }

        // Keyed by "path|SOAPAction", for example "/fps/fps.asmx|http://.../Search".
        Dictionary<string, clsOp> m_oOps = new Dictionary<string, clsOp>();
        HttpListener m_oListener;
        clsOperations m_oOperations;

        // Mono builds the serializers' code in a shared temporary assembly, which a build beside
        // it can spoil: the table is built once a process (every server has the same operations).
        static readonly object s_oBuilding = new object();
        static Dictionary<string, clsOp> s_oOps;

        public clsServers(clsOperations oOperations)
        {
            m_oOperations = oOperations;
            lock (s_oBuilding)
            {
                if (s_oOps == null)
                {
                    AddService("FPS", typeof(FPS.FPS.FPS));
                    AddService("FRSU", typeof(FRSU.FRSU.FRSU));
                    AddService("IRSU", typeof(IRSU.IRSU));
                    AddService("FIO", typeof(FIO.FIO));
                    s_oOps = m_oOps;
                }
                m_oOps = s_oOps;
            }
        }

        void AddService(string sService, Type oProxy)
        {
            XmlReflectionImporter oImporter = new XmlReflectionImporter();
            foreach (MethodInfo oMethod in oProxy.GetMethods())
            {
                SoapDocumentMethodAttribute oAttr = oMethod.GetCustomAttribute<SoapDocumentMethodAttribute>();
                if (oAttr == null || !m_oOperations.Serves(sService, oMethod.Name))
                {
                    continue;
                }
                ParameterInfo[] oPars = oMethod.GetParameters();
                XmlReflectionMember[] oIn = oPars.Where(p => !p.IsOut).Select(p => Member(p.Name, p.ParameterType, p)).ToArray();
                List<XmlReflectionMember> oOut = oPars.Where(p => p.ParameterType.IsByRef).Select(p => Member(p.Name, p.ParameterType, p)).ToList();
                if (oMethod.ReturnType != typeof(void))
                {
                    oOut.Insert(0, Member(oMethod.Name + "Result", oMethod.ReturnType, oMethod.ReturnParameter));
                }
                m_oOps["/" + sService.ToLower() + "/" + sService.ToLower() + ".asmx|" + oAttr.Action] = new clsOp
                {
                    m_sService = sService,
                    m_oMethod = oMethod,
                    m_oIn = XmlSerializer.FromMappings(new[] { oImporter.ImportMembersMapping(oMethod.Name, oAttr.RequestNamespace, oIn, true) })[0],
                    m_oOut = XmlSerializer.FromMappings(new[] { oImporter.ImportMembersMapping(oMethod.Name + "Response", oAttr.ResponseNamespace, oOut.ToArray(), true) })[0],
                };
            }
        }

        static XmlReflectionMember Member(string sName, Type oType, ICustomAttributeProvider oAttrs)
        {
            return new XmlReflectionMember { MemberName = sName, MemberType = oType.IsByRef ? oType.GetElementType() : oType, XmlAttributes = new XmlAttributes(oAttrs) };
        }

        public void Start(int iPort)
        {
            m_oListener = new HttpListener();
            m_oListener.Prefixes.Add("http://127.0.0.1:" + iPort + "/");
            m_oListener.Start();
            m_oListener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            m_oListener.Close();
        }

        void OnContext(IAsyncResult oResult)
        {
            HttpListenerContext oContext;
            try
            {
                oContext = m_oListener.EndGetContext(oResult);
                m_oListener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                return; // the listener was closed
            }
            using (HttpListenerResponse oResponse = oContext.Response)
            {
                byte[] oBody = Handle(oContext.Request, out int iStatus);
                oResponse.StatusCode = iStatus;
                oResponse.ContentType = "text/xml; charset=utf-8";
                oResponse.OutputStream.Write(oBody, 0, oBody.Length);
            }
        }

        byte[] Handle(HttpListenerRequest oRequest, out int iStatus)
        {
            iStatus = 200;
            string sPath = oRequest.Url.AbsolutePath.ToLower();
            if (oRequest.HttpMethod == "GET")
            {
                // The browser side of LogonAsync: /fps/logon?aid=..&user=..&password=..
                var q = oRequest.QueryString;
                // Any other GET, including the help page and ?wsdl that an ASMX service serves at
                // its .asmx address, gets the text Not found here, with status 200.
                return Encoding.UTF8.GetBytes(sPath == "/fps/logon" ? m_oOperations.CompleteLogon(q["aid"], q["user"], q["password"]) : "Not found");
            }
            // Only the SOAP 1.1 SOAPAction header picks the operation. A SOAP 1.2 request, which
            // an ASMX service also answers, names its action in the Content-Type instead, so here
            // it finds no operation and gets a fault.
            string sAction = (oRequest.Headers["SOAPAction"] ?? "").Trim('"');
            MemoryStream oOut = new MemoryStream();
            using (XmlWriter oWriter = XmlWriter.Create(oOut, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                oWriter.WriteStartElement("soap", "Envelope", SOAP_NS);
                oWriter.WriteStartElement("soap", "Body", SOAP_NS);
                try
                {
                    if (!m_oOps.TryGetValue(sPath + "|" + sAction, out clsOp oOp))
                    {
                        // An ASMX service answers an operation it does not have with this fault text.
                        throw new InvalidOperationException("Server did not recognize the value of HTTP Header SOAPAction: " + sAction + ".");
                    }
                    oOp.m_oOut.Serialize(oWriter, Invoke(oOp, oRequest.InputStream));
                }
                catch (Exception e)
                {
                    iStatus = 500;
                    oWriter.WriteStartElement("soap", "Fault", SOAP_NS);
                    oWriter.WriteElementString("faultcode", "soap:Server");
                    // The fault text is the bare exception message, whereas an ASMX service puts
                    // "Server was unable to process request. --->" before the message of an
                    // exception thrown in its method.
                    oWriter.WriteElementString("faultstring", e.Message);
                    oWriter.WriteEndElement();
                }
                oWriter.WriteEndElement();
                oWriter.WriteEndElement();
            }
            return oOut.ToArray();
        }

        object[] Invoke(clsOp oOp, Stream oBody)
        {
            XmlReader oReader = XmlReader.Create(oBody);
            oReader.ReadToFollowing("Body", SOAP_NS);
            oReader.ReadStartElement();
            oReader.MoveToContent();
            object[] oIn = (object[])oOp.m_oIn.Deserialize(oReader);
            ParameterInfo[] oPars = oOp.m_oMethod.GetParameters();
            object[] oVals = new object[oPars.Length];
            for (int i = 0, k = 0; i < oPars.Length; i++)
            {
                Type oType = oPars[i].ParameterType.IsByRef ? oPars[i].ParameterType.GetElementType() : oPars[i].ParameterType;
                oVals[i] = (oPars[i].IsOut ? null : oIn[k++]) ?? (oType.IsValueType ? Activator.CreateInstance(oType) : null);
            }
            object oResult = m_oOperations.Run(new clsCall(oOp.m_sService, oOp.m_oMethod.Name, oPars, oVals));
            List<object> oOut = new List<object>();
            if (oOp.m_oMethod.ReturnType != typeof(void))
            {
                oOut.Add(oResult);
            }
            oOut.AddRange(oVals.Where((v, i) => oPars[i].ParameterType.IsByRef));
            return oOut.ToArray();
        }

        public static int Main(string[] args)
        {
            clsSettings oSettings = new clsSettings(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "servers.ini")));
            int iPort = int.Parse(oSettings.Get("Server", "Port", "8080"));
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port")
                {
                    iPort = int.Parse(args[i + 1]);
                }
            }
            new clsServers(new clsOperations(oSettings)).Start(iPort);
            Console.WriteLine("Serving fps/fps.asmx, frsu/frsu.asmx, irsu/irsu.asmx, fio/fio.asmx on http://127.0.0.1:" + iPort + "/ (Ctrl+C ends)");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}
