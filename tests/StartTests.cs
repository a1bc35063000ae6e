/*
 * Checks the startup state: English menu and toolbar texts, and the channel form shown as an MDI
 * child of the main window. It also checks that the status label changes by itself within about
 * 2.5 seconds.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    [Collection("app")]
    public class StartTests
    {
        private readonly AppFixture app;
        public StartTests(AppFixture app) { this.app = app; }

        [Fact]
        public void MainFormShowsEnglishMenusToolbarStatusAndChannelForm()
        {
            var menu = AppFixture.Get<MenuStrip>(app.Main, "menuStrip1");
            Assert.Equal("File", menu.Items["ToolStripMenuItem_File"].Text);
            Assert.Equal("Program", menu.Items["ToolStripMenuItem_Program"].Text);
            Assert.Equal("Write", AppFixture.Get<ToolStrip>(app.Main, "toolStrip1").Items["toolStripButton_Write2"].Text);
            Assert.True(app.Main.ChInfoFm.Visible);
            Assert.Same(app.Main, app.Main.ChInfoFm.MdiParent);
            Assert.Equal("Channel information", app.Main.ChInfoFm.Text);

            var clock = AppFixture.Get<ToolStripStatusLabel>(app.Main, "toolStripStatusLabel_VersionInfo");
            string before = clock.Text;
            // Messages are pumped while waiting, so the form's timer can tick on this thread and
            // update the label.
            for (int i = 0; i < 25; i++) { Thread.Sleep(100); Application.DoEvents(); }
            Assert.NotEqual(before, clock.Text);
        }
    }
}
