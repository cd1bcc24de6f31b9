// Stand-in for the identification servers: one incoming operation call (clsCall) and the plain
// text settings file (clsSettings) the stand-in serves its configuration from.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Servers
{
    /// <summary>
    /// The parameters of one call, found by name without the type prefix the proxies sometimes
    /// use ("sReferenceId" and "ReferenceId" are both "ReferenceId"). Set writes a ref parameter
    /// that goes back in the response; a name the operation lacks is skipped, so one handler can
    /// serve operations of the same family.
    /// </summary>
    public class clsCall
    {
        public string m_sService;
        public string m_sMethod;
        ParameterInfo[] m_oPars;
        object[] m_oVals;

        public clsCall(string sService, string sMethod, ParameterInfo[] oPars, object[] oVals)
        {
            m_sService = sService;
            m_sMethod = sMethod;
            m_oPars = oPars;
            m_oVals = oVals;
        }

        static string Plain(string sName)
        {
            return sName.Length > 1 && char.IsLower(sName[0]) && char.IsUpper(sName[1]) ? sName.Substring(1) : sName;
        }

        int Index(string sName)
        {
            return Array.FindIndex(m_oPars, p => Plain(p.Name) == sName);
        }

        public T Get<T>(string sName)
        {
            int i = Index(sName);
            return i < 0 || m_oVals[i] == null ? default(T) : (T)m_oVals[i];
        }

        public string S(string sName)
        {
            return Get<string>(sName) ?? "";
        }

        public int I(string sName)
        {
            return Get<int>(sName);
        }

        public void Set(string sName, object oValue)
        {
            int i = Index(sName);
            if (i >= 0)
            {
                m_oVals[i] = oValue;
            }
        }

        /// <summary>
        /// Sets an array and the count that goes with it, under whichever count name the operation
        /// has.
        /// </summary>
        public void List<T>(string sName, IEnumerable<T> oItems, string sCountName)
        {
            T[] oArray = oItems.ToArray();
            Set(sName, oArray);
            Set(sCountName, oArray.Length);
        }

        /// <summary>The non-empty images sent in (every byte[] input).</summary>
        public List<byte[]> Images()
        {
            return m_oVals.Where((v, i) => !m_oPars[i].ParameterType.IsByRef && v is byte[] b && b.Length > 0).Cast<byte[]>().ToList();
        }
    }

    /// <summary>
    /// The settings file: "[Section]" lines open a section, the other lines are "Name: value" (kept as name, value, whole line) as
    /// the app's own settings files are. Empty lines and lines starting with # are skipped.
    /// </summary>
    public class clsSettings
    {
        Dictionary<string, List<string[]>> m_oSections = new Dictionary<string, List<string[]>>(StringComparer.OrdinalIgnoreCase);

        public clsSettings(IEnumerable<string> oLines)
        {
            List<string[]> oSection = m_oSections[""] = new List<string[]>();
            foreach (string sRaw in oLines)
            {
                string sLine = sRaw.Trim();
                if (sLine.Length == 0 || sLine.StartsWith("#"))
                {
                    continue;
                }
                if (sLine.StartsWith("[") && sLine.EndsWith("]"))
                {
                    oSection = m_oSections[sLine.Trim('[', ']').Trim()] = new List<string[]>();
                    continue;
                }
                int iColon = sLine.IndexOf(':');
                oSection.Add(iColon < 0 ? new[] { sLine, "", sLine } : new[] { sLine.Substring(0, iColon).Trim(), sLine.Substring(iColon + 1).Trim(), sLine });
            }
        }

        /// <summary>The section's name/value pairs, empty when the file has no such section.</summary>
        public List<string[]> Section(string sName)
        {
            return m_oSections.TryGetValue(sName, out List<string[]> oSection) ? oSection : new List<string[]>();
        }

        public bool Has(string sName)
        {
            return m_oSections.ContainsKey(sName);
        }

        public string Get(string sSection, string sName, string sDefault)
        {
            string[] oPair = Section(sSection).FirstOrDefault(p => p[0].Equals(sName, StringComparison.OrdinalIgnoreCase));
            return oPair == null || oPair[1].Length == 0 ? sDefault : oPair[1];
        }

        public bool On(string sSection, string sName)
        {
            return new[] { "ON", "YES", "TRUE" }.Contains(Get(sSection, sName, "").ToUpper());
        }
    }
}
