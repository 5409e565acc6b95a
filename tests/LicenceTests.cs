using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Athena_Desktop_Cralwer;
using Xunit;
using Zenvavo.Applications.Aegis.Components.LicenseManager;

namespace Athena.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// A static constructor runs once, before the first instance is made, so this setup covers
        /// every test in the class.
        /// </summary>
        static LicenceTests()
        {
            Ui.UseTestConfig();
        }

        [Fact]
        public void TheServerRefusesATypedOrEmptyKeyTheDialogStaysOpenAndQuitCancels()
        {
            // Starting with no stored licence lets the final check show that neither refused key
            // was saved.
            Ui.ClearStoredLicense();
            var messages = new List<string>();
            bool bStillOpen = false;
            // The steps are a typed key and OK, a message, an empty key and OK, another message,
            // then Quit. The assignment in the last step records whether the dialog was still
            // showing and, being part of the condition, lets Quit be clicked only if it was.
            using (var dialog = new formEnterLicense())
            using (Ui.Answer(
                f => f == dialog && Ui.Type(f, "_textKey", "ABCD-1234 EFGH") && Ui.Click(f, "_buttonOK"),
                Ui.MessageBox(messages.Add),
                f => f == dialog && Ui.Type(f, "_textKey", "") && Ui.Click(f, "_buttonOK"),
                Ui.MessageBox(messages.Add),
                f => f == dialog && (bStillOpen = f.Visible) && Ui.Click(f, "_buttonQuit")))
            {
                // Quit closes the dialog with Cancel.
                Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
            }

            Assert.Equal(2, messages.Count);
            // Both refusals give the same message, whether the key was typed or empty.
            Assert.All(messages, m => Assert.Contains("invalid or has expired", m));
            Assert.True(bStillOpen);
            Assert.Null(Ui.StoredLicense());
        }

        [Fact]
        public void ATrialRequestIsRefusedTheDialogStaysOpenAndCancelClosesIt()
        {
            string sMessage = null;
            bool bStillOpen = false;
            // The trial form is filled and confirmed and the message recorded. The trial form's
            // visibility is then recorded before Cancel, and the licence dialog is quit.
            using (var dialog = new formEnterLicense())
            using (Ui.Answer(
                f => f == dialog && Ui.Click(f, "_buttonTrial"),
                f => f is formRequestTrial && Ui.Type(f, "_textName", "Ann Example") && Ui.Type(f, "_textEmail", "ann@example.com") && Ui.Click(f, "_buttonOK"),
                Ui.MessageBox(m => sMessage = m),
                f => f is formRequestTrial && (bStillOpen = f.Visible) && Ui.Click(f, "_buttonCancel"),
                f => f == dialog && Ui.Click(f, "_buttonQuit")))
            {
                dialog.ShowDialog();
            }

            Assert.Contains("can not currently contact the license server", sMessage);
            Assert.True(bStillOpen);
        }

        [Fact]
        public void WithThisVersionPublishedTheUpdateDialogClosesWithCancel()
        {
            string sReleases = Environment.GetEnvironmentVariable("AEGIS_RELEASES");
            string sVersion = typeof(formMain).Assembly.GetName().Version.ToString();
            File.WriteAllText(Path.Combine(sReleases, "Zenvavo.Applications.Athena-" + sVersion + ".msi"), "installer");

            using (var dialog = new formUpdate())
            using (Ui.Answer())
            {
                // With nothing newer published, the dialog ends with Cancel.
                Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
            }
        }

        // The stand-in serves the installer over https and without a content length.
        [Fact]
        public void WithANewerVersionPublishedTheInstallerIsDownloadedOverHttpsAndTheDialogClosesWithOk()
        {
            string sRelease = Path.Combine(Environment.GetEnvironmentVariable("AEGIS_RELEASES"), "Zenvavo.Applications.Athena-99.0.0.0.msi");
            byte[] arrInstaller = System.Text.Encoding.ASCII.GetBytes("the newer installer");
            File.WriteAllBytes(sRelease, arrInstaller);
            // Installers already in the temporary folder are recorded so that the download can be
            // found by difference.
            var before = Directory.GetFiles(Path.GetTempPath(), "*.msi");
            try
            {
                using (var dialog = new formUpdate())
                using (Ui.Answer())
                {
                    Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                }
            }
            finally
            {
                // The release is removed even on failure, so other tests never see it as the
                // latest.
                File.Delete(sRelease);
            }

            string sDownload = Directory.GetFiles(Path.GetTempPath(), "*.msi").Except(before).Single();
            Assert.Equal(arrInstaller, File.ReadAllBytes(sDownload));
            File.Delete(sDownload);
        }

        [Fact]
        public void ADownloadThatCannotReachItsServerClosesTheUpdateDialogWithCancel()
        {
            using (var dialog = new formUpdate())
            {
                // With the timer stopped and the URL set by reflection, only the step below starts
                // the update. It aims at port 1 on the local host, where the download is expected
                // to fail.
                Ui.Field<Timer>(dialog, "_timerCheck").Stop();
                typeof(formUpdate).GetField("_sUpdateUrl", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, "localhost:1/releases/none.msi");
                var started = DateTime.Now;
                using (Ui.Answer(f => f == dialog && Ui.Call(f, "PerformUpdate") == null))
                {
                    Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
                }
                // The failure must come back well within 30 seconds.
                Assert.True(DateTime.Now - started < TimeSpan.FromSeconds(30));
            }
        }

        [Fact]
        public void WithNoLicenceConfiguredCheckLicenseRefusesNamingTheComponentAndHost()
        {
            // With no licence configured, the check throws a configuration error naming both the
            // component and the host it was asked about.
            var error = Assert.Throws<ConfigurationErrorsException>(() => LicenseClient.CheckLicense("Athena.Crawler", "www.example.com"));

            Assert.Contains("Calling Component: Athena.Crawler", error.Message);
            Assert.Contains("Calling Domain: www.example.com", error.Message);
        }

        [Fact]
        public void TheLibrarysClientReachesTheServerWhichRefusesTheKey()
        {
            var client = new Zenvavo.Applications.Aegis.Components.LicenseManager.ServerLicenseValidator.LicenseValidator();

            Assert.Equal("http://localhost:8731/LicenseValidator.asmx", client.Url);
            Assert.False(client.ValidateLicense("ABCD-1234"));
            // The static helper also returns false, without throwing.
            Assert.False(LicenseClient.ServerValidateLicense("ABCD-1234"));
        }

        [Fact]
        public void ALicenceKeepsEveryFieldThroughToStringAndFromString()
        {
            var licence = new License
            {
                Domains = new List<string> { "www.example.com", "*.example.org" },
                Components = new List<string> { "Athena.Crawler" },
                StartDate = new DateTime(2026, 1, 2, 3, 4, 5),
                ExpiryDate = new DateTime(2027, 6, 7, 8, 9, 10),
                IssuedToCompany = "Example Ltd",
                IssuedByCompany = "Zenvavo Limited",
                IssuedToApplicationName = "Athena",
                IssuedToApplicationId = "Zenvavo.Applications.Athena",
                EnforceServerCheck = true
            };

            // Each field is compared after the trip through text; the dates are compared exactly,
            // so the text form must keep their seconds.
            var copy = License.FromString(licence.ToString());

            Assert.Equal(licence.Domains, copy.Domains);
            Assert.Equal(licence.Components, copy.Components);
            Assert.Equal(licence.StartDate, copy.StartDate);
            Assert.Equal(licence.ExpiryDate, copy.ExpiryDate);
            Assert.Equal("Example Ltd", copy.IssuedToCompany);
            Assert.Equal("Zenvavo Limited", copy.IssuedByCompany);
            Assert.Equal("Athena", copy.IssuedToApplicationName);
            Assert.Equal("Zenvavo.Applications.Athena", copy.IssuedToApplicationId);
            Assert.True(copy.EnforceServerCheck);
        }
    }
}
