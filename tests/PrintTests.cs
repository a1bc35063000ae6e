/*
 * Prints the default channels, with one edited frequency, to a PDF printer whose files land in
 * ~/PDF, and finds the new file. The test checks that it has one page and contains the channel
 * row, a switch line, the squelch setting and today's date.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BR180.Tests
{
    [Collection("app")]
    public class PrintTests
    {
        private readonly AppFixture app;
        public PrintTests(AppFixture app) { this.app = app; }

        /* 打印到 CUPS 的 PDF 打印机（.ci/run 建立），PDF 落在 ~/PDF */
        [Fact]
        public void PrintGivesOnePageWithChannelTableSwitchesSettingsAndDate()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(dir);
            string[] before = Directory.GetFiles(dir);
            app.Click("ToolStripMenuItem_Default");
            AppFixture.Type(AppFixture.Get<DataGridView>(app.Main.ChInfoFm, "dataGridView1"), 2, 1, "455.5");

            // Queued before the click, the handler accepts the print dialog.
            AppFixture.WhenModalShows(f => ((Button)f.AcceptButton).PerformClick());
            app.Click("toolStripMenuItem_Print");
            string pdf = null;
            // Polls up to 60 times at 500 ms, about 30 seconds, for a file not present before
            // printing.
            for (int i = 0; i < 60 && pdf == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.GetFiles(dir).Except(before).FirstOrDefault();
            }
            Assert.NotNull(pdf);
            // The extra second gives the printer time to finish writing the file.
            Thread.Sleep(1000);

            Assert.Matches(@"Pages:\s+1\n", AppFixture.Run("pdfinfo", pdf));
            string text = AppFixture.Run("pdftotext", "-layout " + pdf + " -");
            // -layout keeps the columns on one line, so the whole row, numbered 3 for grid row 2,
            // matches in one pattern.
            Assert.Matches(@"3\s+455\.5000\s+OFF\s+High\s+Wide", text);
            Assert.Contains("[ ] Roger tone", text);
            Assert.Contains("Squelch: 5", text);
            // The date is expected in the current culture's short format.
            Assert.Contains(DateTime.Now.ToString("d"), text);
        }
    }
}
