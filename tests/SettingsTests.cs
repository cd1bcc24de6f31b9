/*
 * Calls MainActivity's private parseSettingsLine through reflection and reads private fields back
 * to check how settings lines set switches, text and numbers. The method returns 0 when a line is
 * taken and 1 when a value cannot be parsed. State builds up on one MainActivity instance, so
 * later lines overwrite earlier ones.
 */
using System.Reflection;
using MobileID;
using Xunit;

namespace Tests
{
    // MainActivity.parseSettingsLine: the server's settings lines become the switches the jobs rest on.
    public class SettingsTests
    {
        static object Field(MainActivity oActivity, string sName)
        {
            // Reads a private instance field by name; a wrong name leaves GetField null, and the
            // test then fails with an exception.
            return typeof(MainActivity).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oActivity);
        }

        static int Parse(MainActivity oActivity, string sLine)
        {
            // Invoke passes the line as the single argument and unboxes the int result code.
            return (int)typeof(MainActivity).GetMethod("parseSettingsLine", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oActivity, new object[] { sLine });
        }

        [Fact]
        public void SwitchLinesTurnJobsOnAndOff()
        {
            MainActivity oActivity = new MainActivity();
            // The mix of letter case and of ON, yes and True shows that each of these spellings is
            // accepted as on.
            foreach (string sLine in new[] { "FR: ON", "iris: yes", "Mobile Enroll: True", "RFP: on", "Skip Login: ON", "New UI: ON", "Search Queue: ON", "Enhanced Test Mode: ON" })
            {
                Assert.Equal(0, Parse(oActivity, sLine));
            }
            foreach (string sName in new[] { "m_bFR", "m_bIris", "m_bEnroll", "m_bRFP", "m_bSkipLogin", "m_bNewUI", "m_bSearchQueue", "m_bEnhancedTestModeAllowed" })
            {
                // The field name is the failure message, so a switch that stays off is named in
                // the report.
                Assert.True((bool)Field(oActivity, sName), sName);
            }

            // Any other value, an empty one too, turns a switch off; a later line wins.
            Assert.Equal(0, Parse(oActivity, "FR: enabled"));
            Assert.Equal(0, Parse(oActivity, "Skip Login:"));
            Assert.False((bool)Field(oActivity, "m_bFR"));
            Assert.False((bool)Field(oActivity, "m_bSkipLogin"));

            // Text values keep their case and start after the colon; a line without a colon
            // changes nothing.
            Assert.Equal(0, Parse(oActivity, "Iris URL: http://Host/irsu/irsu.asmx"));
            // The URL has colons of its own, so the line splits at its first colon only.
            Assert.Equal("http://Host/irsu/irsu.asmx", Field(oActivity, "m_sIrisURL"));
            // Leading spaces and the space before the colon are ignored.
            Assert.Equal(0, Parse(oActivity, "  Iris URL : http://Host2/irsu/irsu.asmx"));
            Assert.Equal("http://Host2/irsu/irsu.asmx", Field(oActivity, "m_sIrisURL"));
            Assert.Equal(0, Parse(oActivity, "Iris URL"));
            Assert.Equal("http://Host2/irsu/irsu.asmx", Field(oActivity, "m_sIrisURL"));
        }

        [Fact]
        public void BadNumberIsAnErrorAndLeavesTheValue()
        {
            MainActivity oActivity = new MainActivity();
            Assert.Equal(0, Parse(oActivity, "Num Required User Fingers: 2"));
            // "two" is not a number, so the call returns 1, keeps the earlier 2 and names the
            // method in m_sLastError.
            Assert.Equal(1, Parse(oActivity, "Num Required User Fingers: two"));
            Assert.Equal(2, Field(oActivity, "m_iNumRequiredUserEnrolledFingers"));
            Assert.Contains("parseSettingsLine", (string)Field(oActivity, "m_sLastError"));
        }
    }
}
