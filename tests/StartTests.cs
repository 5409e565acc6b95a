using System.Windows.Forms;
using Athena_Desktop_Cralwer;
using Xunit;

namespace Athena.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithNoLicenceStoredTheLicenceDialogOpensAndQuitLeavesTheMainWindowUnbuilt()
        {
            Ui.ClearStoredLicense();
            bool bLicenceDialog = false;
            formMain form = null;
            // Quit calls Application.Exit, whose quit message goes to the main form of the thread's
            // loop: this runs in a loop of its own on a thread of its own.
            Ui.OnNewThread(() =>
            {
                var host = new Form();
                host.Load += (s, e) =>
                {
                    Ui.Answer(f => f is formEnterLicense && (bLicenceDialog = true) && Ui.Click(f, "_buttonQuit"));
                    form = new formMain();
                };
                Application.Run(host);
            });

            Assert.True(bLicenceDialog);
            Assert.Null(Ui.Field<TreeView>(form, "_treeSitesView"));
            Assert.True(form.IsDisposed);
        }
    }
}
