using Xunit;

namespace Tests
{
    // Jobs 1-5: start-up, server configuration and registration, first run, login.
    public class StartJobTests
    {
        [Fact]
        public void FirstRunThenLoginReachesTheMainList()
        {
            using (AppSession oSession = new AppSession())
            {
                Assert.Contains("URL saved.", oSession.FirstRun("G2"));
                string sOut = oSession.Run("wait 3\ntype txtUsername admin\ntype txtPassword admin\ntap btnSignIn\nwait 4", "MOBILEID_BOARD", "1");
                Assert.Contains("LoginActivity", sOut);
                Assert.Contains("tabs 0* \"Switch to Fingerprint\"", sOut);
            }
        }
    }
}
