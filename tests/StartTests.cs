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
            // Quit calls Application.Exit, so this runs on a thread of its own.
            Ui.OnNewThread(() =>
            {
                Ui.Answer(f => f is formEnterLicense && (bLicenceDialog = true) && Ui.Click(f, "_buttonQuit"));
                form = new formMain();
            });

            Assert.True(bLicenceDialog);
            Assert.Null(Ui.Field<TreeView>(form, "_treeSitesView"));
            Assert.True(form.IsDisposed);
        }
    }
}
