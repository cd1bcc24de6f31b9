// Stand-in for the identification servers: what each served operation does. Users, devices,
// enrolled records, searches, reviews and logs live in memory; the configuration comes from the
// settings file, and with "Data Folder" set the enrolled records are kept in (and seeded from)
// that folder, one sub-folder per record.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Servers
{
    public class clsOperations
    {
        class clsUser
        {
            public string m_sPassword;
            public string m_sQuestion;
            public string m_sAnswer;
            public Dictionary<int, byte[]> m_oFingers = new Dictionary<int, byte[]>();
        }

        /// <summary>An enrolled person: data tags with values and images keyed "Kind Name".</summary>
        class clsRecord
        {
            public List<string[]> m_oData = new List<string[]>();
            public Dictionary<string, byte[]> m_oImages = new Dictionary<string, byte[]>();
        }

        class clsHit
        {
            public clsRecord m_oRecord;
            public int m_iScore;
            public string m_sType;
        }

        class clsSearch
        {
            public string m_sId, m_sService, m_sUser, m_sMachine, m_sDevice, m_sTCN, m_sKind, m_sComment = "";
            public string m_sSubType; // the sub result type of a sub-search, null for a search
            public List<byte[]> m_oProbes;
            public bool m_bQueued;
            public DateTime m_dtSubmitted, m_dtReady;
            public List<clsHit> m_oHits = new List<clsHit>();
            public int m_iStatus;
            public List<string[]> m_oReviews = new List<string[]>();
            public List<string[]> m_oData = new List<string[]>();
            public byte[] m_oImage;
            public bool Pending => m_bQueued || DateTime.Now < m_dtReady;
        }

        clsSettings m_oSettings;
        Dictionary<string, Func<clsCall, object>> m_oHandlers = new Dictionary<string, Func<clsCall, object>>();
        Dictionary<string, clsUser> m_oUsers = new Dictionary<string, clsUser>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, string[]> m_oDevices = new Dictionary<string, string[]>(); // id -> machine, "pending"/""
        Dictionary<string, clsRecord> m_oRecords = new Dictionary<string, clsRecord>();
        Dictionary<string, clsSearch> m_oSearches = new Dictionary<string, clsSearch>();
        Dictionary<string, string> m_oRFPs = new Dictionary<string, string>();
        Dictionary<string, string> m_oLogons = new Dictionary<string, string>(); // AID -> user, null while pending
        Dictionary<int, bool> m_oMessages = new Dictionary<int, bool>();
        public List<string> m_oLog = new List<string>();
        HashSet<string> m_oChanged = new HashSet<string>(StringComparer.OrdinalIgnoreCase); // users who changed their password
        int m_iNext = 1000;
        string m_sFolder;

        public clsOperations(clsSettings oSettings)
        {
            m_oSettings = oSettings;
            foreach (string[] oUser in oSettings.Section("Users"))
            {
                m_oUsers[oUser[0]] = new clsUser { m_sPassword = oUser[1] };
            }
            foreach (string[] oDevice in oSettings.Section("Devices"))
            {
                m_oDevices[oDevice[0]] = new[] { oDevice[1], "" };
            }
            m_sFolder = oSettings.Get("Server", "Data Folder", null);
            if (m_sFolder != null && Directory.Exists(m_sFolder))
            {
                foreach (string sDir in Directory.GetDirectories(m_sFolder))
                {
                    clsRecord oRecord = m_oRecords[Path.GetFileName(sDir)] = new clsRecord();
                    string sData = Path.Combine(sDir, "data.txt");
                    oRecord.m_oData = File.Exists(sData) ? new clsSettings(File.ReadAllLines(sData)).Section("") : oRecord.m_oData;
                    foreach (string sFile in Directory.GetFiles(sDir, "*.bin"))
                    {
                        oRecord.m_oImages[Path.GetFileNameWithoutExtension(sFile)] = File.ReadAllBytes(sFile);
                    }
                }
            }
            AddHandlers();
        }

        public bool Serves(string sService, string sMethod)
        {
            return m_oHandlers.ContainsKey(sService + "." + sMethod);
        }

        /// <summary>
        /// Runs one call. Success starts true and ErrorStr empty; a handler fails a call by
        /// throwing, which the client gets back as Success false with the message in ErrorStr.
        /// </summary>
        public object Run(clsCall c)
        {
            lock (this)
            {
                c.Set("Success", true);
                c.Set("ErrorStr", "");
                try
                {
                    return m_oHandlers[c.m_sService + "." + c.m_sMethod](c);
                }
                catch (Exception e)
                {
                    c.Set("Success", false);
                    c.Set("ErrorStr", e.Message);
                    return null;
                }
            }
        }

        /// <summary>The browser page of an asynchronous logon (LogonAsync) posts the user here.</summary>
        public string CompleteLogon(string sAID, string sUser, string sPassword)
        {
            lock (this)
            {
                if (sAID == null || !m_oLogons.ContainsKey(sAID))
                {
                    return "Unknown logon request.";
                }
                try
                {
                    CheckPassword(sUser ?? "", sPassword);
                }
                catch (Exception e)
                {
                    return e.Message;
                }
                m_oLogons[sAID] = sUser;
                return "Logged on.";
            }
        }

        void H(string sServices, string sMethods, Func<clsCall, object> oHandler)
        {
            foreach (string sService in sServices.Split(' '))
            {
                foreach (string sMethod in sMethods.Split(' '))
                {
                    m_oHandlers[sService + "." + sMethod] = oHandler;
                }
            }
        }

        static Exception Fail(string sMessage)
        {
            return new InvalidOperationException(sMessage);
        }

        clsUser CheckPassword(string sUser, string sPassword)
        {
            if (!m_oUsers.TryGetValue(sUser, out clsUser oUser) || oUser.m_sPassword != sPassword)
            {
                throw Fail("Invalid user name or password.");
            }
            return oUser;
        }

        clsUser User(string sUser)
        {
            return m_oUsers.TryGetValue(sUser, out clsUser oUser) ? oUser : throw Fail("Unknown user " + sUser + ".");
        }

        string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        List<string[]> Section(string sName)
        {
            return m_oSettings.Section(sName);
        }

        /// <summary>A configuration section with each name once, at its first value (the settings' own rule).</summary>
        List<string[]> Config(string sName)
        {
            return Section(sName).GroupBy(p => p[0], StringComparer.OrdinalIgnoreCase).Select(g => g.First()).ToList();
        }

        /// <summary>
        /// How alike two images are, 0-100: the share of equal bytes at equal offsets, over the
        /// longer of the two. Images that both decode (a picture file, or the device stand-ins'
        /// packed WSQ: width, height, grey pixels) are compared by their grey pixels instead, a
        /// pixel counting as equal within 8 levels (a JPEG's loss).
        /// </summary>
        static int Similarity(byte[] a, byte[] b)
        {
            byte[] oGreyA = Grey(a), oGreyB = Grey(b);
            int iTolerance = 0;
            if (oGreyA != null && oGreyB != null)
            {
                a = oGreyA;
                b = oGreyB;
                iTolerance = 8;
            }
            int iSame = 0;
            for (int i = 0; i < Math.Min(a.Length, b.Length); i++)
            {
                iSame += Math.Abs(a[i] - b[i]) <= iTolerance ? 1 : 0;
            }
            return (int)(100L * iSame / Math.Max(1, Math.Max(a.Length, b.Length)));
        }

        /// <summary>
        /// Width, height and the 8-bit grey pixels of an image, or null when it is no image.
        /// </summary>
        static byte[] Grey(byte[] oImage)
        {
            if (oImage.Length > 8 && BitConverter.ToInt32(oImage, 0) * (long)BitConverter.ToInt32(oImage, 4) == oImage.Length - 8)
            {
                return oImage;
            }
            try
            {
                using (System.Drawing.Bitmap oBitmap = new System.Drawing.Bitmap(new MemoryStream(oImage)))
                {
                    MemoryStream oGrey = new MemoryStream();
                    BinaryWriter oWriter = new BinaryWriter(oGrey);
                    oWriter.Write(oBitmap.Width);
                    oWriter.Write(oBitmap.Height);
                    for (int y = 0; y < oBitmap.Height; y++)
                    {
                        for (int x = 0; x < oBitmap.Width; x++)
                        {
                            System.Drawing.Color oColor = oBitmap.GetPixel(x, y);
                            oWriter.Write((byte)((oColor.R * 299 + oColor.G * 587 + oColor.B * 114) / 1000));
                        }
                    }
                    return oGrey.ToArray();
                }
            }
            catch (Exception e) when (e is ArgumentException || e is OutOfMemoryException)
            {
                return null;
            }
        }

        /// <summary>
        /// The records whose images of the kind resemble a probe at least "Match Score", ordered by
        /// result type and then score. A record's result type is its "Result Type" data value (when not empty), else
        /// the first result type. A search looks in the result types, a sub-search in its own type.
        /// </summary>
        List<clsHit> Match(List<byte[]> oProbes, string sKind, string sSubType)
        {
            string[] oTypes = Section("Result Types").Select(p => p[0]).ToArray();
            int iMin = int.Parse(m_oSettings.Get("Server", "Match Score", "90"));
            return (from r in m_oRecords.Values
                    let t = r.m_oData.Where(d => d[0] == "Result Type" && d[1] != "").Select(d => d[1]).FirstOrDefault() ?? oTypes.FirstOrDefault() ?? ""
                    where sSubType == null ? oTypes.Length == 0 || oTypes.Contains(t) : t == sSubType
                    let s = r.m_oImages.Where(i => i.Key.StartsWith(sKind + " ")).SelectMany(i => oProbes.Select(p => Similarity(p, i.Value))).DefaultIfEmpty(0).Max()
                    where s >= iMin
                    orderby Array.IndexOf(oTypes, t), s descending
                    select new clsHit { m_oRecord = r, m_iScore = s, m_sType = t }).ToList();
        }

        clsSearch Search(string sId)
        {
            return sId != null && m_oSearches.TryGetValue(sId, out clsSearch oSearch) ? oSearch : throw Fail("Unknown reference id " + sId + ".");
        }

        clsHit Hit(clsCall c, string sIdName)
        {
            clsSearch oSearch = Search(c.S(sIdName));
            int iHit = c.I("HitId");
            return iHit >= 1 && iHit <= oSearch.m_oHits.Count && !oSearch.Pending ? oSearch.m_oHits[iHit - 1] : throw Fail("No hit " + iHit + " for " + oSearch.m_sId + ".");
        }

        /// <summary>A hit's data as prompts (the enroll field prompt of each tag) and values.</summary>
        object HitData(clsCall c, clsHit oHit)
        {
            Dictionary<string, string> oPrompts = Section("Enroll Fields").ToDictionary(f => f[1].Split(',')[0].Trim(), f => f[0]);
            c.List("DataPrompts", oHit.m_oRecord.m_oData.Select(d => oPrompts.TryGetValue(d[0], out string p) ? p : d[0]), "NumDataItems");
            c.Set("DataVals", oHit.m_oRecord.m_oData.Select(d => d[1]).ToArray());
            c.Set("Score", oHit.m_iScore.ToString());
            // The record's photo when it has one, else its first image; FPS sends none then (a WSQ finger is no picture).
            c.Set("Image", oHit.m_oRecord.m_oImages.Where(i => i.Key.StartsWith("Image ")).Select(i => i.Value).FirstOrDefault() ?? (c.m_sService == "FPS" ? new byte[0] : oHit.m_oRecord.m_oImages.First().Value));
            return null;
        }

        object Submit(clsCall c, string sKind)
        {
            if (c.Images().Count == 0)
            {
                throw Fail("No image submitted.");
            }
            clsSearch oSearch = new clsSearch
            {
                m_sId = NewId(), m_sService = c.m_sService, m_sUser = c.S("UserName"), m_sMachine = c.S("Machine"), m_sDevice = c.S("Device"),
                m_sTCN = DateTime.Now.ToString("yyyyMMdd") + (m_iNext++), m_sKind = sKind, m_oProbes = c.Images(),
                m_bQueued = c.m_sMethod.StartsWith("SearchQueue"), m_dtSubmitted = DateTime.Now,
            };
            Activate(oSearch);
            m_oSearches[oSearch.m_sId] = oSearch;
            c.Set("ReferenceId", oSearch.m_sId);
            return null;
        }

        void Activate(clsSearch oSearch)
        {
            if (!oSearch.m_bQueued)
            {
                oSearch.m_dtReady = DateTime.Now.AddSeconds(double.Parse(m_oSettings.Get("Server", "Search Seconds", "0")));
                oSearch.m_oHits = Match(oSearch.m_oProbes, oSearch.m_sKind, oSearch.m_sSubType);
            }
        }

        clsRecord Record(clsCall c)
        {
            string sKey = c.S("Key");
            return m_oRecords.TryGetValue(sKey, out clsRecord oRecord) ? oRecord : (m_oRecords[sKey] = new clsRecord());
        }

        void SaveRecord(clsCall c)
        {
            if (m_sFolder == null)
            {
                return;
            }
            clsRecord oRecord = Record(c);
            string sDir = Directory.CreateDirectory(Path.Combine(m_sFolder, c.S("Key"))).FullName;
            File.WriteAllLines(Path.Combine(sDir, "data.txt"), oRecord.m_oData.Select(d => d[0] + ": " + d[1]));
            foreach (var oImage in oRecord.m_oImages)
            {
                File.WriteAllBytes(Path.Combine(sDir, oImage.Key + ".bin"), oImage.Value);
            }
        }

        object EnrollImage(clsCall c, string sKind, string sNameParam)
        {
            Record(c).m_oImages[sKind + " " + c.S(sNameParam)] = c.Images().FirstOrDefault() ?? throw Fail("No image submitted.");
            SaveRecord(c);
            return null;
        }

        object Log(clsCall c)
        {
            string sLine = string.Join("\t", new[] { c.m_sService, c.m_sMethod, c.S("LogSource"), c.S("LogSessionKey"), c.S("Machine"), c.S("Device"), c.S("AppName"), c.S("UserName"), c.S("ReferenceId"), c.S("BiometricType"), c.I("BiometricPosition").ToString(), c.S("LogDT"), c.S("LogCode"), c.S("LogMsg") });
            m_oLog.Add(sLine);
            Console.WriteLine(sLine);
            if (m_sFolder != null)
            {
                File.AppendAllText(Path.Combine(m_sFolder, "log.txt"), sLine + Environment.NewLine);
            }
            return null;
        }

        void AddHandlers()
        {
            const string ALL = "FPS FRSU IRSU";

            H(ALL, "RetVersion", c => int.Parse(m_oSettings.Get("Server", "Version", "1")));
            H(ALL, "LogInfoForApp LogInfoForSubmission LogInfoForBiometric", Log);

            // Configuration
            H("FPS", "RetrieveConfiguration", c => { var s = Config("FPS Configuration"); if (s.Count == 0) throw Fail("No configuration."); c.Set("Parameters", s.Select(p => p[0]).ToArray()); c.Set("Values", s.Select(p => p[1]).ToArray()); return null; });
            H("FPS", "RetrieveUserConfiguration", c => { var s = Config("User " + c.S("UserName")); c.Set("Parameters", s.Select(p => p[0]).ToArray()); c.Set("Values", s.Select(p => p[1]).ToArray()); return null; });
            H("FRSU", "GetConfiguration", c => { var s = Config("FRSU Configuration"); c.List("Tags", s.Select(p => p[0]), "NumberOfConfigParams"); c.Set("Vals", s.Select(p => p[1]).ToArray()); return null; });
            H("FRSU", "GetReasons", c => { c.List("Reasons", Section("FRSU Reasons").Select(p => p[0]), "NumberOfReasons"); return null; });
            H("FPS IRSU", "SearchResultTypes", c => { c.List("ResultType", Section("Result Types").Select(p => p[0]), "ResultTypeNum"); return null; });
            H("FPS IRSU", "SubResultTypesList", c => { c.List("Vals", Section("Sub Result Types").Select(p => int.Parse(p[0])), "NumberOfResultTypes"); c.Set("Descriptions", Section("Sub Result Types").Select(p => p[1]).ToArray()); return null; });
            H(ALL, "ReviewStatusList", c => { c.Set("Vals", Section("Review Statuses").Select(p => int.Parse(p[0])).ToArray()); c.Set("Descriptions", Section("Review Statuses").Select(p => p[1]).ToArray()); return null; });
            H("FPS", "EnrollRetrieveFields", c =>
            {
                var f = Section("Enroll Fields").Select(p => new[] { p[0] }.Concat(p[1].Split(',').Select(v => v.Trim())).ToArray()).ToList();
                c.List("DataPrompts", f.Select(v => v[0]), "NumDataItems");
                c.Set("DataTags", f.Select(v => v[1]).ToArray());
                c.Set("DataTypes", f.Select(v => v[2]).ToArray());
                c.Set("DataLengths", f.Select(v => int.Parse(v[3])).ToArray());
                c.Set("DataRequireds", f.Select(v => new[] { "Y", "YES", "TRUE" }.Contains(v[4].ToUpper())).ToArray());
                return null;
            });
            H("FPS", "EnrollRetrieveCodes", c =>
            {
                var f = Section("Enroll Codes").Select(p => new[] { p[0] }.Concat(p[1].Split(new[] { ',' }, 2).Select(v => v.Trim())).ToArray()).ToList();
                c.List("DataTags", f.Select(v => v[0]), "NumCodes");
                c.Set("Codes", f.Select(v => v[1]).ToArray());
                c.Set("Descriptions", f.Select(v => v[2]).ToArray());
                return null;
            });
            H("FPS", "EnrollRetrieveImageTypes", c => { c.List("ImageTypes", Section("Enroll Image Types").Select(p => p[0]), "NumImageTypes"); return null; });

            // Files (FIO): a "[File <name>]" section holds the lines of the file <name>.
            H("FIO", "Exists", c => { c.Set("FileExists", m_oSettings.Has("File " + c.S("FileName"))); return null; });
            H("FIO", "Read", c =>
            {
                string sSection = "File " + c.S("FileName");
                c.Set("FileBytes", m_oSettings.Has(sSection) ? System.Text.Encoding.UTF8.GetBytes(string.Join("\r\n", Section(sSection).Select(p => p[2])) + "\r\n") : throw Fail("File " + c.S("FileName") + " not found."));
                return null;
            });

            // RFPs: the list comes from the settings, the choice is kept per device (and user).
            H("FPS", "SearchRFPs", c => { c.List("RFP", Section("RFPs").Select(p => p[0]), "RFPNum"); return null; });
            H("FPS", "RFPSet RFPSetDU", c => { m_oRFPs[c.S("Device") + "|" + c.S("UserName")] = c.S("RFP"); return null; });
            H("FPS", "RFPGet RFPGetDU", c => { c.Set("RFP", m_oRFPs.TryGetValue(c.S("Device") + "|" + c.S("UserName"), out string s) ? s : throw Fail("No RFP set.")); return null; });

            // Devices: listed ones are registered; new ones stay pending unless "Approve Registrations" is on.
            H("FPS", "DeviceRegistration", c => { m_oDevices[c.S("DeviceId")] = new[] { c.S("Machine"), m_oSettings.On("Server", "Approve Registrations") ? "" : "pending" }; return null; });
            H("FPS", "DeviceRegistrationResults DeviceRegistrationResultsEx", c =>
            {
                if (!m_oDevices.TryGetValue(c.S("DeviceId"), out string[] d) || (c.m_sMethod.EndsWith("Ex") && d[0] != c.S("Machine")))
                {
                    throw Fail("Device " + c.S("DeviceId") + " is not registered.");
                }
                c.Set("RegistrationPending", d[1] == "pending");
                return null;
            });

            // Users
            // A user listed in [Expired Passwords] must change the password before logging on.
            H("FPS", "UserLogon", c => { CheckPassword(c.S("UserName"), c.S("Password")); return Section("Expired Passwords").Any(p => p[0].Equals(c.S("UserName"), StringComparison.OrdinalIgnoreCase)) && !m_oChanged.Contains(c.S("UserName")) ? throw Fail("Password expired.") : null; });
            H("FPS", "ChangePassword", c => { CheckPassword(c.S("UserName"), c.S("Password")).m_sPassword = c.S("NewPassword"); m_oChanged.Add(c.S("UserName")); return null; });
            H("FPS", "LogonAsync", c => { string s = NewId(); m_oLogons[s] = null; c.Set("AID", s); return null; });
            H("FPS", "LogonCheckAsync", c =>
            {
                c.Set("Pending", (m_oLogons.TryGetValue(c.S("AID"), out string s) ? s : throw Fail("Unknown logon request.")) == null);
                c.Set("UserName", s ?? "");
                return null;
            });
            H("FPS", "UserEnroll", c => { User(c.S("UserName")).m_oFingers[c.I("FingerPosition")] = c.Images().FirstOrDefault() ?? throw Fail("No image submitted."); return null; });
            H("FPS", "UserEnrollCheck", c => { c.Set("Found", User(c.S("UserName")).m_oFingers.ContainsKey(c.I("FingerPosition"))); return null; });
            H("FPS", "UserDelete", c => { User(c.S("UserName")).m_oFingers.Remove(c.I("FingerPosition")); return null; });
            H("FPS", "UserVerify UserPasswordReset", c =>
            {
                clsUser oUser = User(c.m_sMethod == "UserVerify" ? c.S("UserName") : c.S("ID"));
                bool bMatch = oUser.m_oFingers.TryGetValue(c.I("FingerPosition"), out byte[] oFinger) && c.Images().Any(i => Similarity(i, oFinger) >= int.Parse(m_oSettings.Get("Server", "Match Score", "90")));
                if (bMatch && c.m_sMethod == "UserPasswordReset")
                {
                    oUser.m_sPassword = c.S("Password");
                }
                m_oMessages[++m_iNext] = bMatch;
                c.Set("MessageId", m_iNext);
                return null;
            });
            H("FPS", "UserVerifyCheck UserPasswordResetCheck", c =>
            {
                c.Set("Pending", false);
                c.Set(c.m_sMethod == "UserVerifyCheck" ? "Verified" : "PasswordReset", m_oMessages.TryGetValue(c.I("MessageId"), out bool b) ? b : throw Fail("Unknown message id."));
                return null;
            });
            H("FPS", "UserQuestionList", c => { c.List("QuestionNumber", Section("User Questions").Select(p => int.Parse(p[0])), "QuestionTotal"); c.Set("Question", Section("User Questions").Select(p => p[1]).ToArray()); return null; });
            H("FPS", "UserQuestionSave", c => { clsUser u = User(c.S("UserName")); u.m_sQuestion = c.S("Question"); u.m_sAnswer = c.S("Answer"); return null; });
            H("FPS", "UserQuestionFound", c => { c.Set("Found", User(c.S("UserName")).m_sQuestion != null); return null; });
            H("FPS", "UserQuestionRetrieve", c => { c.Set("Question", User(c.S("UserName")).m_sQuestion ?? throw Fail("No question saved.")); return null; });
            H("FPS", "UserQuestionCheck", c => { clsUser u = User(c.S("UserName")); c.Set("Verified", u.m_sQuestion == c.S("Question") && string.Equals(u.m_sAnswer, c.S("Answer").Trim(), StringComparison.OrdinalIgnoreCase)); return null; });

            // Mobile enrolment: the saved records are what searches are matched against.
            H("FPS", "EnrollSaveData EnrollSaveDataWithUserName", c =>
            {
                clsRecord r = Record(c);
                r.m_oData = c.Get<string[]>("DataTags").Take(c.I("NumDataItems")).Select((t, i) => new[] { t, c.Get<string[]>("DataValues")[i] }).ToList();
                SaveRecord(c);
                return null;
            });
            H("FPS", "EnrollSaveFinger EnrollSaveFingerWithUserName EnrollSaveFingerWithUserNameBMP", c => EnrollImage(c, "Finger", "Finger"));
            H("FPS", "EnrollSaveImage EnrollSaveImageWithUserName", c => EnrollImage(c, "Image", "ImageType"));
            H("FPS", "EnrollSaveIrisWithUserName", c => EnrollImage(c, "Iris", "Iris"));

            // Searches
            H("FPS", "Search SearchWSQ SearchQueue SearchQueueWSQ SearchTwoFingerSlap", c => Submit(c, "Finger"));
            H("FRSU", "Search SearchDeviceMachine SearchReason SearchReasonDeviceMachine", c => Submit(c, "Image"));
            H("IRSU", "SearchDeviceMachine", c => Submit(c, "Iris"));
            H("FPS", "SearchActivate", c => { clsSearch s = Search(c.S("ReferenceId")); s.m_bQueued = false; Activate(s); return null; });
            H("FPS IRSU", "SearchSub", c =>
            {
                clsSearch p = Search(c.S("ReferenceId"));
                string[] oType = Section("Sub Result Types").FirstOrDefault(t => t[0] == c.I("RequestType").ToString()) ?? throw Fail("Unknown request type " + c.I("RequestType") + ".");
                clsSearch s = new clsSearch { m_sId = NewId(), m_sService = p.m_sService, m_sUser = p.m_sUser, m_sMachine = p.m_sMachine, m_sDevice = p.m_sDevice, m_sTCN = p.m_sTCN, m_sKind = p.m_sKind, m_oProbes = p.m_oProbes, m_sSubType = oType[1], m_dtSubmitted = DateTime.Now };
                Activate(s);
                m_oSearches[s.m_sId] = s;
                c.Set("SubReferenceId", s.m_sId);
                return null;
            });
            H(ALL, "SearchResults SearchSubResults SearchResultsRISC", c =>
            {
                clsSearch s = Search(c.S("ReferenceId") == "" ? c.S("SubReferenceId") : c.S("ReferenceId"));
                c.Set("SearchPending", s.Pending);
                c.Set("NumberOfHits", s.Pending ? 0 : s.m_oHits.Count);
                c.Set("RISCStatus", s.Pending ? "Pending" : s.m_oHits.Count > 0 ? "Hit" : "No Hit");
                return null;
            });
            H("FPS IRSU", "SearchResultsMulti", c =>
            {
                clsSearch s = Search(c.S("ReferenceId"));
                string[] oTypes = Section("Result Types").Select(p => p[0]).ToArray();
                c.List("ResultType", oTypes, "ResultTypeNum");
                c.Set("SearchPending", oTypes.Select(t => s.Pending).ToArray());
                c.Set("NumberOfHits", oTypes.Select(t => s.Pending ? 0 : s.m_oHits.Count(h => h.m_sType == t)).ToArray());
                c.Set("ResultTypeSuccess", oTypes.Select(t => true).ToArray());
                c.Set("ResultTypeErrorStr", oTypes.Select(t => "").ToArray());
                return null;
            });
            H(ALL, "SearchResultReturn SearchResultDataReturn SearchResultThumbnailReturn", c => HitData(c, Hit(c, "ReferenceId")));
            H("FPS IRSU", "SearchSubResultReturn", c => HitData(c, Hit(c, "SubReferenceId")));
            H("FRSU", "Probe ProbeThumbnail", c => { c.Set("Image", Search(c.S("ReferenceId")).m_oProbes[0]); return null; });
            H("FPS", "SearchHistory SearchHistoryAll", c =>
            {
                var l = m_oSearches.Values.Where(s => s.m_sSubType == null && s.m_sService == c.m_sService && (c.S("Machine") == "" || s.m_sMachine == c.S("Machine")) && (c.S("Device") == "" || s.m_sDevice == c.S("Device")) && (c.S("UserName") == "" || s.m_sUser == c.S("UserName"))).OrderBy(s => s.m_dtSubmitted).ToList();
                c.List("ReferenceIds", l.Select(s => s.m_sId), "ReferenceIdsCount");
                c.Set("SearchPending", l.Select(s => s.Pending).ToArray());
                c.Set("NumberOfHits", l.Select(s => s.Pending ? 0 : s.m_oHits.Count).ToArray());
                c.Set("SearchFailure", l.Select(s => false).ToArray());
                c.Set("SearchFailureMsg", l.Select(s => "").ToArray());
                c.Set("SearchDT", l.Select(s => s.m_dtSubmitted.ToString("yyyy-MM-dd HH:mm:ss")).ToArray());
                return null;
            });
            H("FPS IRSU", "SearchTCN RetrieveTCN RetrieveTCNList", c =>
            {
                string sTCN = Search(c.S("ReferenceId")).m_sTCN, sLabel = m_oSettings.Get("Server", "TCN Label", "TCN");
                c.Set("TCN", sTCN);
                c.Set("TCNLabel", sLabel);
                c.List("TCNs", new[] { sTCN }, "NumTCNs");
                c.Set("TCNLabels", new[] { sLabel });
                return null;
            });
            H("FPS", "DataSave", c => { Search(c.S("ReferenceId")).m_oData = c.Get<string[]>("Prompts").Take(c.I("NumPrompts")).Select((p, i) => new[] { p, c.Get<string[]>("PromptVals")[i] }).ToList(); return null; });
            H("FPS", "ImageSave", c => { Search(c.S("ReferenceId")).m_oImage = c.Images().FirstOrDefault(); return null; });

            // Review of a search
            H(ALL, "ReviewStatusSet", c => { Search(c.S("ReferenceId")).m_iStatus = c.I("Val"); return null; });
            H(ALL, "ReviewStatusRetrieve", c => { c.Set("Val", Search(c.S("ReferenceId")).m_iStatus); return null; });
            H(ALL, "ReviewCommentSet", c => { Search(c.S("ReferenceId")).m_sComment = c.S("Comment"); return null; });
            H(ALL, "ReviewCommentRetrieve", c => { c.Set("Comment", Search(c.S("ReferenceId")).m_sComment); return null; });
            H(ALL, "ReviewStatusCommentSet", c =>
            {
                clsSearch s = Search(c.S("ReferenceId"));
                string sStatus = Section("Review Statuses").Where(p => p[0] == c.I("ReviewStatus").ToString()).Select(p => p[1]).FirstOrDefault() ?? throw Fail("Unknown review status " + c.I("ReviewStatus") + ".");
                s.m_iStatus = c.I("ReviewStatus");
                s.m_sComment = c.S("Comment");
                s.m_oReviews.Add(new[] { DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), c.S("UserName"), sStatus, c.S("Comment") });
                return null;
            });
            H(ALL, "ReviewStatusCommentList", c =>
            {
                clsSearch s = Search(c.S("ReferenceId"));
                c.Set("Cols", new[] { "Date/Time", "UserName", "Disposition", "Comment" });
                c.Set("Data", s.m_oReviews.SelectMany(r => r).ToArray());
                c.Set("NumRows", s.m_oReviews.Count);
                return null;
            });
        }
    }
}
